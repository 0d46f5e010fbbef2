using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

/// <summary>
/// 领取许可接口
/// </summary>
[ServiceContractAttribute(Namespace = "http://ObleTia.WelnoRex6.LicenseClientManager", ConfigurationName = "ILicenseClient")]
[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface ILicenseClient
{
    /// <summary>
    /// 获取用户信息
    /// </summary>
    /// <returns>返回UserInfo结构</returns>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetUserInfo", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetUserInfoResponse")]
    obletia.welnorex6.licenseclientmanager.UserInfo GetUserInfo();

    /// <summary>
    /// 获取密钥信息
    /// </summary>
    /// <returns>LicenseInfo结构</returns>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetLicenseInfo", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetLicenseInfoResponse")]
    obletia.welnorex6.licenseclientmanager.LicenseInfo GetLicenseInfo();

    /// <summary>
    /// 设置用户信息
    /// </summary>
    /// <param name="userName">用户名</param>
    /// <param name="companyName">公司名</param>
    /// <param name="networkLicense">是否网络许可证</param>
    /// <param name="userID">网络许可证用户名</param>
    /// <param name="password">网络许可证密码</param>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/SetUserInfo", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/SetUserInfoResponse")]
    [FaultContractAttribute(typeof(obletia.welnorex6.licenseclientmanager.LicenseClientFault), Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/SetUserInfoLicenseClientFaultFault", Name = "LicenseClientFault")]
    void SetUserInfo(string userName, string companyName, bool networkLicense, string userID, string password);

    /// <summary>
    /// 请求网络许可证
    /// </summary>
    /// <param name="version">客户端版本</param>
    /// <param name="ipaddress">请求许可证的IP地址</param>
    /// <param name="computerName">请求许可证的客户的计算机名称</param>
    /// <param name="domainUserName">请求许可证客户的域用户名</param>
    /// <param name="processID">请求许可证进程的PID</param>
    /// <param name="always">是否永久</param>
    /// <returns>LicenseInfo结构</returns>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetNetworkLicense", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetNetworkLicenseResponse")]
    [FaultContractAttribute(typeof(obletia.welnorex6.licenseclientmanager.LicenseClientFault), Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetNetworkLicenseLicenseClientFaultFault", Name = "LicenseClientFault")]
    obletia.welnorex6.licenseclientmanager.LicenseInfo GetNetworkLicense(string version, string ipaddress, string computerName, string domainUserName, int processID, bool always);

    /// <summary>
    /// 获取许可证状态
    /// </summary>
    /// <returns>返回LicenseStatus</returns>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetLicenseStatus", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/GetLicenseStatusResponse")]
    obletia.welnorex6.licenseclientmanager.LicenseStatus GetLicenseStatus();

    /// <summary>
    /// 释放许可证
    /// </summary>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/ReleaseLicense", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClient/ReleaseLicenseResponse")]
    void ReleaseLicense();
}

/// <summary> 
/// 客户端设置接口
/// </summary>
[ServiceContractAttribute(Namespace = "http://ObleTia.WelnoRex6.LicenseClientManager", ConfigurationName = "ILicenseClientSettings")]
[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface ILicenseClientSettings
{
    /// <summary>
    /// 获得客户端设置
    /// </summary>
    /// <returns>返回LicenseServerInfo结构</returns>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClientSettings/GetSettings", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClientSettings/GetSettingsResponse")]
    obletia.welnorex6.licenseclientmanager.LicenseServerInfo GetSettings();

    /// <summary>
    /// 设置许可证服务信息
    /// </summary>
    /// <param name="serverInfo">许可证服务信息结构</param>
    /// <returns>返回TRUE成功，返回FALSE失败</returns>
    [OperationContractAttribute(Action = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClientSettings/SetSettings", ReplyAction = "http://ObleTia.WelnoRex6.LicenseClientManager/ILicenseClientSettings/SetSettingsResponse")]
    bool SetSettings(obletia.welnorex6.licenseclientmanager.LicenseServerInfo serverInfo);
}
