/*
 * Forwards each ILicenseServer operation unchanged to the ClientBase channel built for the binding
 * and address given at construction, and keeps no state of its own. A ClientBase that has faulted
 * can't be reopened, so after a failure a new instance is needed.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ObleTia.WelnoRex.LicenseClientManager
{
    /// <summary>
    /// WCF client of the licence server; GetLicenseServerClient builds one per call.
    /// </summary>
    public class LicenseServerClient : ClientBase<ILicenseServer>, ILicenseServer
    {
        public LicenseServerClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Takes no version, unlike AcquireLicense2, which is the form the client service calls.
        /// </summary>
        public obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense(string ipaddress, string computerName, string domainUserName, string userName, string companyName)
        {
            return Channel.AcquireLicense(ipaddress, computerName, domainUserName, userName, companyName);
        }

        public bool ReleaseLicense(string guid)
        {
            return Channel.ReleaseLicense(guid);
        }

        public obletia.welnorex.licenseservermanager.LicenseStatus NotifyClient(string guid)
        {
            return Channel.NotifyClient(guid);
        }

        public obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense2(string version, string ipaddress, string computerName, string domainUserName, string userName, string companyName)
        {
            return Channel.AcquireLicense2(version, ipaddress, computerName, domainUserName, userName, companyName);
        }
    }
}
