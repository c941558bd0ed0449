namespace DaltaVik.Properties {
    using System.Configuration;

    // The settings class's own code part, beside the generated Settings.Designer.cs.
    internal sealed partial class Settings {

        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        // Mono's LocalFileSettingsProvider writes an empty value for every setting whose value
        // was never assigned (it still holds its default), and reads it back empty the next time
        // (a blank string, Color.Empty). Assigning each value to itself before the save makes the
        // provider serialize it through its converter. On .NET Framework this changes nothing.
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }

    // Provider of PrinterSetting: keeps the printer chosen in the print dialog for the running
    // session and writes nothing. PrinterSettings can't be stored by the file provider under Mono
    // (binary: PrinterResolutionCollection is not serializable; XML: an invalid Duplex value).
    internal sealed class SessionSettingsProvider : SettingsProvider {

        public override string ApplicationName {
            get { return "DaltaVik"; }
            set { }
        }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config) {
            base.Initialize(string.IsNullOrEmpty(name) ? "SessionSettingsProvider" : name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection) {
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection) {
                values.Add(new SettingsPropertyValue(property));
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection) {
        }
    }
}
