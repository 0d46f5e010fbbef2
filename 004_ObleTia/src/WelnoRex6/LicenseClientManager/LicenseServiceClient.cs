/*
 * Defines the WCF wire contracts for a license client. These are serializable types for server
 * settings and fault details, a status enum, and two service interfaces that exchange them.
 * SetUserInfo and GetNetworkLicense can report failure as a typed fault that carries a
 * LicenseStatus. Every data and service contract here uses one XML namespace, so both ends must
 * agree on it for messages to match.
 */
namespace ObleTia.WelnoRex6.LicenseClientManager
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    

    
    /// <summary>
    /// Both fields start as empty strings, so an instance whose properties are never set serializes
    /// empty text rather than null.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public class LicenseServerInfo : object
    {
        
        /// <summary>
        /// Held as a string, so no numeric or range check happens here, and any text is carried as
        /// is.
        /// </summary>
        private string PortNumberField = "";
        
        private string ServerNameField = "";
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PortNumber {
            get {
                return this.PortNumberField;
            }
            set {
                this.PortNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                this.ServerNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Used as the detail of a typed fault by the operations that declare it, so the caller reads
    /// Status to learn the reason for the failure.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public class LicenseClientFault
    {
        
        /// <summary>
        /// If it is never assigned, it keeps the enum default of 0, which is Ok.
        /// </summary>
        private LicenseStatus status;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LicenseStatus Status {
            get {
                return this.status;
            }
            set {
                this.status = value;
            }
        }
    }
    
    /// <summary>
    /// EnumMember makes each member travel by its name, so renaming a member breaks agreement with
    /// the other side. The explicit numbers fall into bands (0–2, 10–12, 100–104, 110) and matter
    /// where code casts to or from int.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public enum LicenseStatus : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseFull = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseEmpty = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerConnectionError = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistryAccessError = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidLicense = 12,
        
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
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Release = 110,
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public interface ILicenseClient
    {
        
        [System.ServiceModel.OperationContractAttribute()]
        ObleTia.WelnoRex6.LicenseClientManager.UserInfo GetUserInfo();
        
        [System.ServiceModel.OperationContractAttribute()]
        ObleTia.WelnoRex6.LicenseClientManager.LicenseInfo GetLicenseInfo();
        
        /// <summary>
        /// Declares LicenseClientFault, so a failure reaches the caller as a typed fault with a
        /// status rather than as a bare error.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(ObleTia.WelnoRex6.LicenseClientManager.LicenseClientFault))]
        void SetUserInfo(string userName, string companyName, bool networkLicense, string userID, string password);
        
        /// <summary>
        /// On success it returns license details, and on failure the service can send a
        /// LicenseClientFault whose Status gives the reason.
        /// </summary>
        [System.ServiceModel.FaultContractAttribute(typeof(ObleTia.WelnoRex6.LicenseClientManager.LicenseClientFault))]
        [System.ServiceModel.OperationContractAttribute()]
        ObleTia.WelnoRex6.LicenseClientManager.LicenseInfo GetNetworkLicense(string version, string ipaddress, string computerName, string domainUserName, int processID, bool always);
        
        [System.ServiceModel.OperationContractAttribute()]
        ObleTia.WelnoRex6.LicenseClientManager.LicenseStatus GetLicenseStatus();
        
        [System.ServiceModel.OperationContractAttribute()]
        void ReleaseLicense();
    }
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public interface ILicenseClientSettings
    {

        [System.ServiceModel.OperationContractAttribute()]
        ObleTia.WelnoRex6.LicenseClientManager.LicenseServerInfo GetSettings();

        /// <summary>
        /// No fault contract is declared, so the returned bool is the only declared signal of the
        /// outcome.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool SetSettings(ObleTia.WelnoRex6.LicenseClientManager.LicenseServerInfo serverInfo);
    }
   
}
