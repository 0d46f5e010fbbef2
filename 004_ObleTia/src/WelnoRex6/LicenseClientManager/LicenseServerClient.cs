/*
 * Thin typed WCF client: each ILicenseServer method calls the matching operation on the channel
 * that ClientBase opens for the constructor's binding and address. It adds no state, retries or
 * error handling, so faults reach the caller as thrown.
 */
namespace ObleTia.WelnoRex6.LicenseClientManager
{
    // WCF client of the license server; GetLicenseServerClient builds one per call.
    public class LicenseServerClient : System.ServiceModel.ClientBase<ILicenseServer>, ILicenseServer
    {
        /// <summary>
        /// The endpoint comes only from these arguments, not from configuration.
        /// </summary>
        public LicenseServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense(string ipaddress, string computerName, string domainUserName, string userName, string companyName)
        {
            return base.Channel.AcquireLicense(ipaddress, computerName, domainUserName, userName, companyName);
        }

        public bool ReleaseLicense(string guid)
        {
            return base.Channel.ReleaseLicense(guid);
        }

        public obletia.welnorex.licenseservermanager.LicenseStatus NotifyClient(string guid)
        {
            return base.Channel.NotifyClient(guid);
        }

        /// <summary>
        /// Same as AcquireLicense with a version argument first; GetNetworkLicense calls this one,
        /// not AcquireLicense.
        /// </summary>
        public obletia.welnorex.licenseservermanager.LicenseInfo AcquireLicense2(string version, string ipaddress, string computerName, string domainUserName, string userName, string companyName)
        {
            return base.Channel.AcquireLicense2(version, ipaddress, computerName, domainUserName, userName, companyName);
        }
    }
}
