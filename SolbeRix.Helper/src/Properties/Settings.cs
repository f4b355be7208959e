using System.Configuration;

namespace SolbeRix.Helper.Properties
{
    // Mono's settings provider reads the config file of the entry assembly, and a hosted AppDomain (a test
    // runner's) has none; once a SOAP proxy exists, GetSection there no longer sees this domain's file either.
    // So the applicationSettings values are read from this domain's own config file.
    internal sealed partial class Settings
    {
        public override object this[string propertyName]
        {
            get { return DomainSettings.Value(typeof(Settings), propertyName) ?? base[propertyName]; }
            set { base[propertyName] = value; }
        }
    }

    /// <summary>
    /// The applicationSettings value of a settings class, read from this domain's own config file;
    /// null when the file does not set it.
    /// </summary>
    public static class DomainSettings
    {
        public static string Value(System.Type settings, string propertyName)
        {
            ClientSettingsSection section = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("applicationSettings/" + settings.FullName) as ClientSettingsSection;
            SettingElement element = section == null ? null : section.Settings.Get(propertyName);
            return element == null ? null : element.Value.ValueXml.InnerText;
        }
    }
}
