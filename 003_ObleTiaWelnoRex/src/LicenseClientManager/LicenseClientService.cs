/*
 * Defines the WCF data contracts for user and licence details, and a single-instance service that
 * answers each call from the shared LicenseClientWindowsService object. Most operations pass
 * straight through to it. GetNetworkLicense is the only one that talks to the licence server: when
 * no grant is held, or the caller asks for a new one, it requests a grant through a
 * LicenseServerClient, stores it with SetLicense and turns any failure into a LicenseClientFault
 * with a LicenseStatus. It then records the caller's process and returns the held licence. Every
 * operation dereferences service, so that field must be assigned before calls arrive.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ObleTia.WelnoRex.LicenseClientManager
{
    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public class UserInfo
    {
        /// <summary>
        /// A UserInfo made with new starts with empty strings and false, never null.
        /// </summary>
        String userName = "";
        String companyName = "";
        bool isNetworkLicense = false;

        [DataMember]
        public String UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }

        [DataMember]
        public String CompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }

        [DataMember]
        public bool IsNetworkLicense
        {
            get
            {
                return isNetworkLicense;
            }
            set
            {
                isNetworkLicense = value;
            }
        }
    }

    [DataContract(Namespace = "http://ObleTia.WelnoRex.LicenseClientManager")]
    public class LicenseInfo
    {
        String userID = "";
        String password = "";
        String guid = "";

        [DataMember]
        public String UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        [DataMember]
        public String Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        [DataMember]
        public String Guid
        {
            get
            {
                return guid;
            }
            set
            {
                guid = value;
            }
        }
    }

    /// <summary>
    /// The one instance hosted by OpenServiceHost; every operation goes to the Windows service in
    /// <see cref="service"/>.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class LicenseClientService : ILicenseClient, ILicenseClientSettings
    {
        /// <summary>
        /// Holds the user info, current licence, server settings and process list that the methods
        /// below read and change.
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

        public void SetUserInfo(String userName, String companyName, bool networkLicense, String userID, String password)
        {
            service.SetUserInfo(userName, companyName, networkLicense, userID, password);
        }

        /// <summary>
        /// Trace: when LicenseInfo is null, the call goes to the server; a second call with always
        /// false skips straight to recording its process; a call with always true releases and
        /// re-acquires.
        /// </summary>
        public LicenseInfo GetNetworkLicense(String version, String ipaddress, String computerName, String domainUserName, Int32 processID, bool always)
        {
            // a held licence is shared by the calling processes; always asks the server anew
            if (service.LicenseInfo == null || always)
            {
                // The held grant is released before the new request is made, not after it
                // succeeds.
                service.ReleaseLicense(LicenseStatus.Release);
                LicenseServerClient client = null;
                // Created up front so that both catch blocks can fill in Status and throw it as
                // the fault detail.
                LicenseClientFault licenseClientFault = new LicenseClientFault();
                try
                {
                    client = service.GetLicenseServerClient();
                    // The user and company names come from the stored UserInfo, not from the
                    // caller.
                    obletia.welnorex.licenseservermanager.LicenseInfo info = client.AcquireLicense2(version, ipaddress, computerName, domainUserName, service.UserInfo.UserName, service.UserInfo.CompanyName);
                    service.SetLicense(info.UserID, info.Password, info.Guid);
                }
                catch (FaultException<obletia.welnorex.licenseservermanager.LicenseServerFault> ex)
                {
                    // The cast keeps the number, so it names the same status only while both
                    // LicenseStatus enums share their values.
                    licenseClientFault.Status = (LicenseStatus)ex.Detail.Status;
                    throw new FaultException<LicenseClientFault>(licenseClientFault, ex.Reason);
                }
                catch (Exception ex)
                {
                    // Any other error, including one from GetLicenseServerClient or SetLicense or
                    // a null reply, becomes ServerConnectionError with the exception message.
                    licenseClientFault.Status = LicenseStatus.ServerConnectionError;
                    throw new FaultException<LicenseClientFault>(licenseClientFault, new FaultReason(ex.Message));
                }
                finally
                {
                    // Close on a faulted channel throws, so it is skipped in that case; this block
                    // runs after success and after both throws.
                    if (client != null && client.State != CommunicationState.Faulted)
                    {
                        client.Close();
                    }
                }
            }
            // the watchdog releases the licence once every recorded process has exited
            Process process = null;
            try
            {
                // An ID with no running process throws ArgumentException, which is swallowed here,
                // so process stays null and null is added to the list.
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
            // A fresh object is built on each call, so edits to it reach the service only through
            // SetSettings.
            LicenseServerInfo serverInfo = new LicenseServerInfo();
            serverInfo.ServerName = service.ServerName;
            serverInfo.PortNumber = service.PortNumber;
            return serverInfo;
        }

        public bool SetSettings(LicenseServerInfo serverInfo)
        {
            return service.SetOptions(serverInfo.ServerName, serverInfo.PortNumber);
        }
    }
}
