namespace SolbeRix.Helper.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://recruit.example/Service/UserSev.asmx")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SolbeRix_Helper_WebReference_UserSev {
            get {
                return ((string)(this["SolbeRix_Helper_WebReference_UserSev"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://recruit.example/Service/CVCollectorErrorHandler.asmx")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SolbeRix_Helper_MelsatixErrorService_CVCollectorErrorHandler {
            get {
                return ((string)(this["SolbeRix_Helper_MelsatixErrorService_CVCollectorErrorHandler"]));
            }
        }
    }
}
