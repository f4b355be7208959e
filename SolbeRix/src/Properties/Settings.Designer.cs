namespace SolbeRix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://recruit.example/Service/RecruitUserInfoServices.asmx")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SolbeRix_UeServices_RecruitUserInfoServices {
            get {
                return ((string)(this["SolbeRix_UeServices_RecruitUserInfoServices"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example/update/SolbeRixUpdate.xml")]
        public string RemoteVersionXML {
            get {
                return ((string)(this["RemoteVersionXML"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example/update/SolbeRixUpdate.exe")]
        public string RemoteUpdateExe {
            get {
                return ((string)(this["RemoteUpdateExe"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.ip138.com/ip2city.asp")]
        public string IpLookupUrl {
            get {
                return ((string)(this["IpLookupUrl"]));
            }
        }
    }
}
