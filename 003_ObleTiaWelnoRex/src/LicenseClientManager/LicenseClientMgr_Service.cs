/*
 * Declares the WCF contracts for the license client manager: a status enum, a serializable server
 * address, a fault payload, and two service interfaces. One interface reads and writes the license
 * server settings; the other covers user information, network license acquisition, status queries
 * and release. Every contract shares one XML namespace, and data contract serialization matches
 * types by that namespace plus member names, so both ends must agree on it. Callers that get a
 * fault from SetUserInfo or GetNetworkLicense read its Status to learn the cause.
 */
using Microsoft.Win32;
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ObleTia.WelnoRex.LicenseClientManager
{
    /// <summary>
    /// Values are explicit and grouped by range (0–2, 10–12, 100–110), so a new member needs its
    /// own explicit number to leave existing values unchanged.
    /// </summary>
    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public enum LicenseStatus
    {
        [EnumMember]
        Ok = 0,
        [EnumMember]
        LicenseFull = 1,
        [EnumMember]
        LicenseEmpty = 2,

        [EnumMember]
        ServerConnectionError = 10,
        [EnumMember]
        RegistryAccessError = 11,
        [EnumMember]
        InvalidLicense = 12,

        [EnumMember]
        Timeout = 100,
        [EnumMember]
        Removed = 101,
        [EnumMember]
        ForceRelease = 102,
        [EnumMember]
        NotFound = 103,
        [EnumMember]
        GenericError = 104,
        [EnumMember]
        Release = 110,
    }

    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public class LicenseServerInfo
    {
        /// <summary>
        /// Both fields start empty rather than null, so unset values serialize as empty strings.
        /// </summary>
        String serverName = "";
        String portNumber = "";

        [DataMember]
        public String ServerName
        {
            get
            {
                return serverName;
            }
            set
            {
                serverName = value;
            }
        }

        [DataMember]
        public String PortNumber
        {
            get
            {
                return portNumber;
            }
            set
            {
                portNumber = value;
            }
        }
    }


    [ServiceContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public interface ILicenseClientSettings
    {
        [OperationContract]
        LicenseServerInfo GetSettings();

        [OperationContract]
        bool SetSettings(LicenseServerInfo serverInfo);
    }


    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public class LicenseClientFault
    {
        /// <summary>
        /// Carries only a status code, so the fault's cause is limited to LicenseStatus values.
        /// </summary>
        private LicenseStatus status;

        [DataMember]
        public LicenseStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
    }

    [ServiceContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public interface ILicenseClient
    {

        [OperationContract]
        UserInfo GetUserInfo();


        [OperationContract]
        LicenseInfo GetLicenseInfo();


        /// <summary>
        /// Only this operation and GetNetworkLicense declare LicenseClientFault, so only they can
        /// return a typed fault with a status.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(LicenseClientFault))]
        void SetUserInfo(String userName, String companyName, bool networkLicense, String userID, String password);


        [OperationContract]
        [FaultContract(typeof(LicenseClientFault))]
        LicenseInfo GetNetworkLicense(String version, String ipaddress, String computerName, String domainUserName, Int32 processID, bool always);

        /// <summary>
        /// Reports status as a return value rather than through a fault.
        /// </summary>
        [OperationContract]
        LicenseStatus GetLicenseStatus();

        [OperationContract]
        void ReleaseLicense();
    }
}
