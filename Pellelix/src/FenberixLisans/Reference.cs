namespace Pellelix.FenberixLisans {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FenberixLisans.IFenberixLisansService")]
    public interface IFenberixLisansService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/LicenseControl", ReplyAction="http://tempuri.org/IFenberixLisansService/LicenseControlResponse")]
        Pellelix.FenberixLisans.Result LicenseControl(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/LicenseControl", ReplyAction="http://tempuri.org/IFenberixLisansService/LicenseControlResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans.Result> LicenseControlAsync(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/LicenseControlDate", ReplyAction="http://tempuri.org/IFenberixLisansService/LicenseControlDateResponse")]
        Pellelix.FenberixLisans.Result LicenseControlDate(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/LicenseControlDate", ReplyAction="http://tempuri.org/IFenberixLisansService/LicenseControlDateResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans.Result> LicenseControlDateAsync(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/VersionControl", ReplyAction="http://tempuri.org/IFenberixLisansService/VersionControlResponse")]
        Pellelix.FenberixLisans.VersionResult VersionControl(string applicationCode, string versionNumber);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/VersionControl", ReplyAction="http://tempuri.org/IFenberixLisansService/VersionControlResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans.VersionResult> VersionControlAsync(string applicationCode, string versionNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/GetLicense", ReplyAction="http://tempuri.org/IFenberixLisansService/GetLicenseResponse")]
        Pellelix.FenberixLisans._Lannezo_Lic_License_Result GetLicense(string customerName, string password, string applicationCode);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/GetLicense", ReplyAction="http://tempuri.org/IFenberixLisansService/GetLicenseResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans._Lannezo_Lic_License_Result> GetLicenseAsync(string customerName, string password, string applicationCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/VersionControlCustomerCode", ReplyAction="http://tempuri.org/IFenberixLisansService/VersionControlCustomerCodeResponse")]
        Pellelix.FenberixLisans.VersionResult VersionControlCustomerCode(string applicationCode, string versionNumber, string customerCode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/VersionControlCustomerCode", ReplyAction="http://tempuri.org/IFenberixLisansService/VersionControlCustomerCodeResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans.VersionResult> VersionControlCustomerCodeAsync(string applicationCode, string versionNumber, string customerCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/CustomerVersionUpdate", ReplyAction="http://tempuri.org/IFenberixLisansService/CustomerVersionUpdateResponse")]
        Pellelix.FenberixLisans.VersionResult CustomerVersionUpdate(string applicationCode, string versionNumber, string customerCode);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/CustomerVersionUpdate", ReplyAction="http://tempuri.org/IFenberixLisansService/CustomerVersionUpdateResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans.VersionResult> CustomerVersionUpdateAsync(string applicationCode, string versionNumber, string customerCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/GetVersionsList", ReplyAction="http://tempuri.org/IFenberixLisansService/GetVersionsListResponse")]
        Pellelix.FenberixLisans.Result GetVersionsList(string applicationCode);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFenberixLisansService/GetVersionsList", ReplyAction="http://tempuri.org/IFenberixLisansService/GetVersionsListResponse")]
        System.Threading.Tasks.Task<Pellelix.FenberixLisans.Result> GetVersionsListAsync(string applicationCode);
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FenberixLisansServiceClient : System.ServiceModel.ClientBase<Pellelix.FenberixLisans.IFenberixLisansService>, Pellelix.FenberixLisans.IFenberixLisansService {
        
        /// <remarks/>
        public FenberixLisansServiceClient() {
        }
        
        /// <remarks/>
        public FenberixLisansServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public FenberixLisansServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FenberixLisansServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FenberixLisansServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans.Result LicenseControl(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName) {
            return base.Channel.LicenseControl(customerName, password, applicationCode, macAddress, hddNo, description, localIP, externalIP, machineName);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans.Result> LicenseControlAsync(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName) {
            return base.Channel.LicenseControlAsync(customerName, password, applicationCode, macAddress, hddNo, description, localIP, externalIP, machineName);
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans.Result LicenseControlDate(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName) {
            return base.Channel.LicenseControlDate(customerName, password, applicationCode, macAddress, hddNo, description, localIP, externalIP, machineName);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans.Result> LicenseControlDateAsync(string customerName, string password, string applicationCode, string macAddress, string hddNo, string description, string localIP, string externalIP, string machineName) {
            return base.Channel.LicenseControlDateAsync(customerName, password, applicationCode, macAddress, hddNo, description, localIP, externalIP, machineName);
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans.VersionResult VersionControl(string applicationCode, string versionNumber) {
            return base.Channel.VersionControl(applicationCode, versionNumber);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans.VersionResult> VersionControlAsync(string applicationCode, string versionNumber) {
            return base.Channel.VersionControlAsync(applicationCode, versionNumber);
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans._Lannezo_Lic_License_Result GetLicense(string customerName, string password, string applicationCode) {
            return base.Channel.GetLicense(customerName, password, applicationCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans._Lannezo_Lic_License_Result> GetLicenseAsync(string customerName, string password, string applicationCode) {
            return base.Channel.GetLicenseAsync(customerName, password, applicationCode);
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans.VersionResult VersionControlCustomerCode(string applicationCode, string versionNumber, string customerCode) {
            return base.Channel.VersionControlCustomerCode(applicationCode, versionNumber, customerCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans.VersionResult> VersionControlCustomerCodeAsync(string applicationCode, string versionNumber, string customerCode) {
            return base.Channel.VersionControlCustomerCodeAsync(applicationCode, versionNumber, customerCode);
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans.VersionResult CustomerVersionUpdate(string applicationCode, string versionNumber, string customerCode) {
            return base.Channel.CustomerVersionUpdate(applicationCode, versionNumber, customerCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans.VersionResult> CustomerVersionUpdateAsync(string applicationCode, string versionNumber, string customerCode) {
            return base.Channel.CustomerVersionUpdateAsync(applicationCode, versionNumber, customerCode);
        }
        
        /// <remarks/>
        public Pellelix.FenberixLisans.Result GetVersionsList(string applicationCode) {
            return base.Channel.GetVersionsList(applicationCode);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Pellelix.FenberixLisans.Result> GetVersionsListAsync(string applicationCode) {
            return base.Channel.GetVersionsListAsync(applicationCode);
        }
    }
}
