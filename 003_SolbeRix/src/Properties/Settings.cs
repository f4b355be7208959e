using System.Configuration;

namespace SolbeRix.Properties
{
    // Mono's settings provider reads the config file of the entry assembly, and a hosted AppDomain (a test
    // runner's) has none; once a SOAP proxy exists, GetSection there no longer sees this domain's file either.
    // So the applicationSettings values are read from this domain's own config file.
    internal sealed partial class Settings
    {
        public override object this[string propertyName]
        {
            get
            {
                ClientSettingsSection section = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSection("applicationSettings/" + typeof(Settings).FullName) as ClientSettingsSection;
                SettingElement element = section == null ? null : section.Settings.Get(propertyName);
                return element == null ? base[propertyName] : element.Value.ValueXml.InnerText;
            }
            set
            {
                base[propertyName] = value;
            }
        }
    }
}
