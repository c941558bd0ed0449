/*
 * Holds one query condition: the validator type to check a value with, the database operator text
 * and the operand value. Conditions are meant to be collected in arrays. With the parameterless
 * constructor all three members start null, and the properties can set them later.
 */
using System;

namespace BriveNex
{
    /// <summary>
    /// The conditions that will be stored in a Condition[]  can be used to operate objects or datareader,dataset,
    /// </summary>
    public class Condition
    {
        public Condition()
        { }

        /// <summary>
        /// Stores the three parts exactly as given and checks none of them, so a null operator or
        /// value is kept.
        /// </summary>
        public Condition(Type dataValidatorType, string dbOperator, object value)
        {
            this.dataValidatorType = dataValidatorType;
            this.dbOperator = dbOperator;
            this.value = value;
        }

        /// <summary>
        /// dataValidator type
        /// </summary>
        public Type DataValidatorType
        {
            get { return dataValidatorType; }
            set { dataValidatorType = value; }
        }

        /// <summary>
        /// DataBase operators such as  = ,like 
        /// </summary>
        public string DbOperator
        {
            get { return dbOperator; }
            set { dbOperator = value; }
        }

        /// <summary>
        /// conditions value
        /// </summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private Type dataValidatorType;
        private object value;
        private string dbOperator;

    }
}
