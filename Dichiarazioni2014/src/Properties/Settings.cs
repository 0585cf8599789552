namespace Dichiarazioni2014.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves a setting still at its default (or never read) as an empty value, which the next
            // start reads back (e.g. PathPacchettiCreati = "", CodRecapito = ""); assigned once, it is saved with its value.
            SettingsSaving += (s, e) => { foreach (global::System.Configuration.SettingsPropertyValue v in PropertyValues) v.PropertyValue = v.PropertyValue; };
        }
    }
}
