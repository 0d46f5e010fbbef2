namespace obletia.welnorex.licenseservermanager
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseServerManagerErrorCode", Namespace="http://ObleTia.WelnoRex.LicenseServerManager")]
    
    public enum LicenseServerManagerErrorCode : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidLicense = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyExists = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseStatus", Namespace="http://ObleTia.WelnoRex.LicenseServerManager")]
    
    public enum LicenseStatus : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseFull = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseEmpty = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timeout = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForceRelease = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 103,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericError = 104,
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ObleTia.WelnoRex.LicenseServerManager", ConfigurationName="ILicenseServerManager")]
public interface ILicenseServerManager
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/GetLicenseList", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/GetLicenseListResponse")]
    obletia.welnorex.licenseservermanager.LicenseInfo[] GetLicenseList();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/GetLicense", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/GetLicenseResponse")]
    obletia.welnorex.licenseservermanager.LicenseInfo GetLicense(string userId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/AddLicense", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/AddLicenseResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(obletia.welnorex.licenseservermanager.LicenseServerManagerFault), Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/AddLicenseLicenseServerManagerFau" +
        "ltFault", Name="LicenseServerManagerFault")]
    void AddLicense(string userId, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/RemoveLicense", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/RemoveLicenseResponse")]
    bool RemoveLicense(string userId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/ForceReleaseLicense", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/ForceReleaseLicenseResponse")]
    bool ForceReleaseLicense(string userId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/GetPortNumber", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/GetPortNumberRe" +
        "sponse")]
    string GetPortNumber();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/SetPortNumber", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServerManager/SetPortNumberResponse")]
    bool SetPortNumber(string portNumber);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ObleTia.WelnoRex.LicenseServerManager", ConfigurationName="ILicenseServer")]
public interface ILicenseServer
{

	[System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense",
        ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicenseResponse")]
	[System.ServiceModel.FaultContractAttribute(typeof(obletia.welnorex.licenseservermanager.LicenseServerFault), Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicenseLicenseServerFaultFault",
        Name="LicenseServerFault")]
	obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense(string ipaddress, string computerName, string domainUserName, string userName, string companyName);
	
	[System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/ReleaseLicense",
        ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/ReleaseLicenseResponse")]
	bool ReleaseLicense(string guid);

	[System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/NotifyClient",
        ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/NotifyClientResponse")]
	obletia.welnorex.licenseservermanager.LicenseStatus NotifyClient(string guid);
	
	[System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense2",
        ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense2Response")]
    [System.ServiceModel.FaultContractAttribute(typeof(obletia.welnorex.licenseservermanager.LicenseServerFault), Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense2LicenseServerFaultFault",
        Name="LicenseServerFault")]
	obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense2(string version, string ipaddress, string computerName, string domainUserName, string userName, string companyName);
}
