namespace obletia.welnorex6.licenseclientmanager
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    /// 许可证状态
    /// </summary>
    [DataContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager", Name="LicenseStatus")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum LicenseStatus
    {
        
        /// <summary>
        /// 网络许可证不存在
        /// </summary>
        [EnumMemberAttribute()]
        NotFound = 103,
        
        /// <summary>
        /// 网络许可证强制popup
        /// </summary>
        [EnumMemberAttribute()]
        ForceRelease = 102,
        
        /// <summary>
        /// 网络许可证popup
        /// </summary>
        [EnumMemberAttribute()]
        Removed = 101,

        /// <summary>
        /// 许可证错误
        /// </summary>
        [EnumMemberAttribute()]
        InvalidLicense = 12,

        /// <summary>
        /// 访问注册表错误
        /// </summary>
        [EnumMemberAttribute()]
        RegistryAccessError = 11,
        
        /// <summary>
        /// 连接服务器错误
        /// </summary>
        [EnumMemberAttribute()]
        ServerConnectionError = 10,
        
        /// <summary>
        /// 许可证已无
        /// </summary>
        [EnumMemberAttribute()]
        LicenseEmpty = 2,
        
        /// <summary>
        /// 许可证已满
        /// </summary>
        [EnumMemberAttribute()]
        LicenseFull = 1,

        /// <summary>
        /// 常规错误
        /// </summary>
        [EnumMemberAttribute()]
        GenericError = 104,

        /// <summary>
        /// 正常
        /// </summary>
        [EnumMemberAttribute()]
        Ok = 0,

        /// <summary>
        /// 释放许可证较
        /// </summary>
        [EnumMemberAttribute()]
        Release = 110,

        /// <summary>
        /// 网络许可证超时
        /// </summary>
        [EnumMemberAttribute()]
        Timeout = 100,
    }
}
