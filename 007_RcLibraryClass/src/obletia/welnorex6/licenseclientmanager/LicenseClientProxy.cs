namespace obletia.welnorex6.licenseclientmanager
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "UserInfo", Namespace = "http://ObleTia.WelnoRex6.LicenseClientManager")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class UserInfo : System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string CompanyNameField;
        private bool IsNetworkLicenseField;
        private string UserNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CompanyName
        {
            get { return CompanyNameField; }
            set { CompanyNameField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool IsNetworkLicense
        {
            get { return IsNetworkLicenseField; }
            set { IsNetworkLicenseField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string UserName
        {
            get { return UserNameField; }
            set { UserNameField = value; }
        }

        public UserInfo()
        {
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "LicenseInfo", Namespace = "http://ObleTia.WelnoRex6.LicenseClientManager")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class LicenseInfo : System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string GuidField;
        private string PasswordField;
        private string UserIDField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Guid
        {
            get { return GuidField; }
            set { GuidField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Password
        {
            get { return PasswordField; }
            set { PasswordField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string UserID
        {
            get { return UserIDField; }
            set { UserIDField = value; }
        }

        public LicenseInfo()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LicenseClientFault", Namespace = "http://ObleTia.WelnoRex6.LicenseClientManager")]
    [System.Diagnostics.DebuggerStepThrough]
    public class LicenseClientFault : System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private LicenseStatus StatusField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public LicenseStatus Status
        {
            get { return StatusField; }
            set { StatusField = value; }
        }

        public LicenseClientFault()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LicenseServerInfo", Namespace = "http://ObleTia.WelnoRex6.LicenseClientManager")]
    public class LicenseServerInfo : System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string PortNumberField;
        private string ServerNameField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string PortNumber
        {
            get { return PortNumberField; }
            set { PortNumberField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ServerName
        {
            get { return ServerNameField; }
            set { ServerNameField = value; }
        }

        public LicenseServerInfo()
        {
        }
    }
}

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
public class LicenseClientClient : System.ServiceModel.ClientBase<ILicenseClient>, ILicenseClient
{
    public LicenseClientClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    public LicenseClientClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public LicenseClientClient(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public LicenseClientClient(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public LicenseClientClient()
    {
    }

    public obletia.welnorex6.licenseclientmanager.UserInfo GetUserInfo()
    {
        return Channel.GetUserInfo();
    }

    public obletia.welnorex6.licenseclientmanager.LicenseInfo GetLicenseInfo()
    {
        return Channel.GetLicenseInfo();
    }

    public void SetUserInfo(string userName, string companyName, bool networkLicense, string userID, string password)
    {
        Channel.SetUserInfo(userName, companyName, networkLicense, userID, password);
    }

    public obletia.welnorex6.licenseclientmanager.LicenseInfo GetNetworkLicense(string version, string ipaddress, string computerName, string domainUserName, int processID, bool always)
    {
        return Channel.GetNetworkLicense(version, ipaddress, computerName, domainUserName, processID, always);
    }

    public obletia.welnorex6.licenseclientmanager.LicenseStatus GetLicenseStatus()
    {
        return Channel.GetLicenseStatus();
    }

    public void ReleaseLicense()
    {
        Channel.ReleaseLicense();
    }
}

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
public class LicenseClientSettingsClient : System.ServiceModel.ClientBase<ILicenseClientSettings>, ILicenseClientSettings
{
    public LicenseClientSettingsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    public LicenseClientSettingsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public LicenseClientSettingsClient(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public LicenseClientSettingsClient(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public LicenseClientSettingsClient()
    {
    }

    public obletia.welnorex6.licenseclientmanager.LicenseServerInfo GetSettings()
    {
        return Channel.GetSettings();
    }

    public bool SetSettings(obletia.welnorex6.licenseclientmanager.LicenseServerInfo serverInfo)
    {
        return Channel.SetSettings(serverInfo);
    }
}
