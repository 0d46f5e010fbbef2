using Microsoft.Win32;
using ObleTia.WelnoRex.LicenseClientManager;
using System;
using System.Configuration.Install;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceProcess;
using System.Threading;

namespace obletia.welnorex.licenseservermanager
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseServerManager")]
    public enum LicenseServerManagerErrorCode
    {
        [EnumMember]
        InvalidLicense = 1,
        [EnumMember]
        AlreadyExists = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseServerManager")]
    public enum LicenseStatus
    {
        [EnumMember]
        Ok = 0,
        [EnumMember]
        LicenseFull = 1,
        [EnumMember]
        LicenseEmpty = 2,
        [EnumMember]
        Timeout = 100,
        [EnumMember]
        Removed = 101,
        [EnumMember]
        ForceRelease = 102,
        [EnumMember]
        NotFound = 103,
        [EnumMember]
        GenericError = 104
    }
}


[ServiceContract(Namespace = "http://ObleTia.WelnoRex.LicenseServerManager", ConfigurationName = "ILicenseServerManager")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface ILicenseServerManager
{
    [OperationContract]
    obletia.welnorex.licenseservermanager.LicenseInfo[] GetLicenseList();

    [OperationContract]
    obletia.welnorex.licenseservermanager.LicenseInfo GetLicense(String userId);


    [OperationContract]
    [FaultContract(typeof(obletia.welnorex.licenseservermanager.LicenseServerManagerFault))]
    void AddLicense(String userId, String password);

    [OperationContract]
    bool RemoveLicense(String userId);

    [OperationContract]
    bool ForceReleaseLicense(String userId);

    [OperationContract]
    String GetPortNumber();

    [OperationContract]
    bool SetPortNumber(String portNumber);
}

[ServiceContract(Namespace="http://ObleTia.WelnoRex.LicenseServerManager", ConfigurationName="ILicenseServer")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface ILicenseServer
{
    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicenseRespon" +
        "se")]
    [System.ServiceModel.FaultContractAttribute(typeof(obletia.welnorex.licenseservermanager.LicenseServerFault), Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicenseLicenseServ" +
        "erFaultFault", Name="LicenseServerFault")]
    obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense(string ipaddress, string computerName, string domainUserName, string userName, string companyName);

    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/ReleaseLicense", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/ReleaseLicenseRespon" +
        "se")]
    bool ReleaseLicense(string guid);

    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/NotifyClient", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/NotifyClientRespons" +
        "e")]
    obletia.welnorex.licenseservermanager.LicenseStatus NotifyClient(string guid);

    [System.ServiceModel.OperationContractAttribute(Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense2", ReplyAction="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense2Re" +
        "sponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(obletia.welnorex.licenseservermanager.LicenseServerFault), Action="http://ObleTia.WelnoRex.LicenseServerManager/ILicenseServer/AcquireLicense2LicenseSe" +
        "rverFaultFault", Name="LicenseServerFault")]
    obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense2(string version, string ipaddress, string computerName, string domainUserName, string userName, string companyName);
}
