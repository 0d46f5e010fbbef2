/*
 * Declares the WCF user and license data contracts, whose string members start out empty, and the
 * single-instance service behind ILicenseClient and ILicenseClientSettings. Reads, user updates,
 * release and settings calls are forwarded to the shared service object. GetNetworkLicense fetches
 * a grant through AcquireLicense2 when none is held or always is true, and converts failures into
 * FaultException<LicenseClientFault>. It then records the caller's process and returns the stored
 * license.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;

namespace ObleTia.WelnoRex6.LicenseClientManager
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public class UserInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; } = "";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName { get; set; } = "";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNetworkLicense { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://ObleTia.WelnoRex6.LicenseClientManager")]
    public class LicenseInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID { get; set; } = "";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; } = "";

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; } = "";
    }

    // the one instance hosted by OpenServiceHost; every operation goes to the Windows service
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class LicenseClientService : ILicenseClient, ILicenseClientSettings
    {
        /// <summary>
        /// Must be assigned before any call; each operation dereferences it without a null check.
        /// </summary>
        public LicenseClientWindowsService service;

        public UserInfo GetUserInfo()
        {
            return service.UserInfo;
        }

        public LicenseInfo GetLicenseInfo()
        {
            return service.LicenseInfo;
        }

        public void SetUserInfo(string userName, string companyName, bool networkLicense, string userID, string password)
        {
            service.SetUserInfo(userName, companyName, networkLicense, userID, password);
        }

        /// <summary>
        /// Example: when a license is already held, calls from processes 100 and 200 with always
        /// false make no server call and add both processes.
        /// </summary>
        public LicenseInfo GetNetworkLicense(string version, string ipaddress, string computerName, string domainUserName, int processID, bool always)
        {
            // a held license is shared by the calling processes; always asks the server anew
            if ((service.LicenseInfo == null) || (always == true))
            {
                // The release runs before the server is contacted, so it happens even if the
                // request then fails.
                service.ReleaseLicense(LicenseStatus.Release);
                LicenseServerClient licenseServer = null;
                LicenseClientFault fault = new LicenseClientFault();
                try
                {
                    licenseServer = service.GetLicenseServerClient();
                    // AcquireLicense2 gets the stored user and company names plus the caller's
                    // version, address and names.
                    obletia.welnorex.licenseservermanager.LicenseInfo info = licenseServer.AcquireLicense2(version, ipaddress, computerName, domainUserName, service.UserInfo.UserName, service.UserInfo.CompanyName);
                    service.SetLicense(info.UserID, info.Password, info.Guid);
                }
                catch (FaultException<obletia.welnorex.licenseservermanager.LicenseServerFault> e)
                {
                    // A numeric cast between the server's LicenseStatus and this one; the server's
                    // Reason text is passed on unchanged.
                    fault.Status = (LicenseStatus)e.Detail.Status;
                    throw new FaultException<LicenseClientFault>(fault, e.Reason);
                }
                catch (Exception e)
                {
                    // Connection failures, a null reply and any other exception are all reported
                    // as ServerConnectionError.
                    fault.Status = LicenseStatus.ServerConnectionError;
                    throw new FaultException<LicenseClientFault>(fault, new FaultReason(e.Message));
                }
                finally
                {
                    // A faulted client is not closed, because Close would throw here and replace
                    // the fault that is being raised.
                    if ((licenseServer != null) && (licenseServer.State != CommunicationState.Faulted))
                        licenseServer.Close();
                }
            }

            // the watchdog releases the license once every recorded process has exited
            Process process = null;
            try
            {
                // The ArgumentException for an unknown ID is ignored, so the list can receive
                // null.
                process = Process.GetProcessById(processID);
            }
            catch (ArgumentException)
            {
            }
            service.processes.Add(process);
            return service.LicenseInfo;
        }

        public LicenseStatus GetLicenseStatus()
        {
            return service.LicenseStatus;
        }

        public void ReleaseLicense()
        {
            service.ReleaseLicense(LicenseStatus.Release);
        }

        public LicenseServerInfo GetSettings()
        {
            LicenseServerInfo serverInfo = new LicenseServerInfo();
            serverInfo.ServerName = service.ServerName;
            serverInfo.PortNumber = service.PortNumber;
            return serverInfo;
        }

        /// <summary>
        /// serverInfo is dereferenced directly, so a null argument throws here.
        /// </summary>
        public bool SetSettings(LicenseServerInfo serverInfo)
        {
            return service.SetOptions(serverInfo.ServerName, serverInfo.PortNumber);
        }
    }
}
