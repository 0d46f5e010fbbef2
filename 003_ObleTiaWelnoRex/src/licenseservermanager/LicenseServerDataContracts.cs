using System;
using System.Runtime.Serialization;

namespace obletia.welnorex.licenseservermanager
{
    /// <summary>
    /// A licence handed out by the licence server; Guid names the grant in NotifyClient and
    /// ReleaseLicense.
    /// </summary>
    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseServerManager")]
    public class LicenseInfo
    {
        [DataMember]
        public String UserID { get; set; }

        [DataMember]
        public String Password { get; set; }

        [DataMember]
        public String Guid { get; set; }
    }

    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseServerManager")]
    public class LicenseServerFault
    {
        [DataMember]
        public LicenseStatus Status { get; set; }
    }

    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseServerManager")]
    public class LicenseServerManagerFault
    {
        [DataMember]
        public LicenseServerManagerErrorCode ErrorCode { get; set; }
    }
}
