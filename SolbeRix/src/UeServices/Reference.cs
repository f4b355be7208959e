namespace SolbeRix.UeServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void AddUeUserStartCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void AddUeHardwareStatCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void AddUeSoftwareStatCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RecruitUserInfoServicesSoap", Namespace="http://recruit.example/ueservices/")]
    public partial class RecruitUserInfoServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public RecruitUserInfoServices() {
            this.Url = global::SolbeRix.Properties.Settings.Default.SolbeRix_UeServices_RecruitUserInfoServices;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://recruit.example/ueservices/AddUeUserStart", RequestNamespace="http://recruit.example/ueservices/", ResponseNamespace="http://recruit.example/ueservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUeUserStart(long userID, string ip) {
            this.Invoke("AddUeUserStart", new object[] {
                        userID,
                        ip});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://recruit.example/ueservices/AddUeHardwareStat", RequestNamespace="http://recruit.example/ueservices/", ResponseNamespace="http://recruit.example/ueservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUeHardwareStat(long userID, string cpu, string memoryGB, string diskGB, string os) {
            this.Invoke("AddUeHardwareStat", new object[] {
                        userID,
                        cpu,
                        memoryGB,
                        diskGB,
                        os});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://recruit.example/ueservices/AddUeSoftwareStat", RequestNamespace="http://recruit.example/ueservices/", ResponseNamespace="http://recruit.example/ueservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUeSoftwareStat(long userID, int resumeCount, int unclassifiedCount, int tabCount, string tabNames, int secondsRunning, string ip) {
            this.Invoke("AddUeSoftwareStat", new object[] {
                        userID,
                        resumeCount,
                        unclassifiedCount,
                        tabCount,
                        tabNames,
                        secondsRunning,
                        ip});
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
