namespace SolbeRix.Properties
{
    // Under Mono a hosted AppDomain (a test runner's) does not see its config file through the settings
    // provider, so the values are read from this domain's own file, as the helper's settings are.
    internal sealed partial class Settings
    {
        public override object this[string propertyName]
        {
            get { return SolbeRix.Helper.Properties.DomainSettings.Value(typeof(Settings), propertyName) ?? base[propertyName]; }
            set { base[propertyName] = value; }
        }
    }
}
