/*
 * Stores named string attributes in a NameValueCollection and moves them to and from a
 * SerializerData that holds keys and values as two strings, with SerializeManager doing both
 * conversions.
 */
using System;
using System.Collections.Specialized;

namespace BriveNex
{
    [Serializable]
    public class ExtendedAttributes
    {
        private NameValueCollection extendedAttributes = new NameValueCollection();

        public ExtendedAttributes()
        {
        }

        public string GetValue(string name)
        {
            // The collection ignores case by default and returns null for a name never set or
            // since removed.
            return extendedAttributes[name];
        }

        public void SetValue(string name, string value)
        {
            // Null or empty deletes the name instead of storing it, so Count counts only names
            // that hold text.
            if (String.IsNullOrEmpty(value))
                extendedAttributes.Remove(name);
            else
                extendedAttributes[name] = value;
        }

        public int Count
        {
            get { return extendedAttributes.Count; }
        }

        public SerializerData GetSerializerData()
        {
            SerializerData result = new SerializerData();

            string keys = null;
            string values = null;

            SerializeManager.ConvertFromNameValueCollection(this.extendedAttributes, ref keys, ref values);

            result.Keys   = keys;
            result.Values = values;

            return result;
        }

        public void SetSerializerData(SerializerData data)
        {
            // Replaces the whole collection; a null data argument throws here.
            this.extendedAttributes = SerializeManager.ConvertToNameValueCollection(data.Keys, data.Values);
        }
    }
}
