/*
 * Runs a Windows service that holds the local license state for client applications and keeps it
 * in step with a license server. On start it reads the server settings and user details from HKLM
 * registry keys, and may validate a stored standalone license through the native library. It then
 * opens a named-pipe WCF host whose LicenseClientService object calls back into this instance. A
 * 10-second timer prunes exited processes from the shared list. For a network license, each tick
 * also pings the server with the license GUID, and the license is released when no processes
 * remain or the server answers anything but Ok. The setter methods validate their input, update
 * fields and write them back to the registry, turning registry failures into typed WCF faults.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceProcess;
using System.Timers;
using Microsoft.Win32;


namespace ObleTia.WelnoRex.LicenseClientManager
{
    public class LicenseClientWindowsService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Composite format where {0} is the server name and {1} the port; GetLicenseServerClient
        /// fills it in.
        /// </summary>
        protected const string serverServiceAddressFormat = "net.tcp://{0}:{1}/WelnoRex/LicenseServer";
        protected const string defaultPortNumber = "14050";
        /// <summary>
        /// Timer interval in milliseconds, so the server check runs every 10 seconds.
        /// </summary>
        protected const int serverServiceTimerPeriod = 10000;

        protected const string serverServiceHttpBaseAddress = "http://localhost:8001/WelnoRex/LicenseClient";
        protected const string clientRelativeAddress = "LicenseClient";
        protected const string settingsRelativeAddress = "LicenseClientSettings";

        protected const string licenseServerRegistryKey = @"Software\ObleTia\ObleTia CAD Professional\5.0\LicenseServer\";
        protected const string userInfoRegistryKey = @"Software\ObleTia\ObleTia CAD Professional\5.0\UserInfo\";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Status reported to clients; SetLicense sets it to Ok, and ReleaseLicense overwrites it
        /// with the reason the license was dropped.
        /// </summary>
        protected LicenseStatus licenseStatus = LicenseStatus.Release;
        /// <summary>
        /// Null means no license is held; ReleaseLicense and the timer check this before doing any
        /// work.
        /// </summary>
        protected LicenseInfo licenseInfo;
        protected UserInfo userInfo = new UserInfo();
        protected string serverName = "";
        protected string portNumber = defaultPortNumber;

        /// <summary>
        /// Cached server endpoint; an empty value makes GetLicenseServerClient rebuild it from
        /// serverName and portNumber, so every settings change clears it.
        /// </summary>
        protected string serverServiceAddress = "";
        protected string clientServiceBaseAddress = "net.pipe://localhost/WelnoRex/";

        protected System.Timers.Timer timer = null;
        protected ServiceHost serviceHost = null;

        /// <summary>
        /// Processes counted as license users; the list is created in OnStart and pruned by
        /// TimerElapsed, and a network license is released once the list is empty.
        /// </summary>
        public List<Process> processes;

        /// <summary>
        /// Native license checks; the code treats a nonzero IsValidLicense result as a valid
        /// license and accepts only certain type codes from GetLicenseUserIDType.
        /// </summary>
        [DllImport("RcLicense.dll", CharSet = CharSet.Auto)]
        private static extern int IsValidLicense(string userid, string password, string username);

        [DllImport("RcLicense.dll", CharSet = CharSet.Auto)]
        private static extern int IsNetworkLicenseUserID(string userid);

        [DllImport("RcLicense.dll", CharSet = CharSet.Auto)]
        private static extern int GetLicenseUserIDType(string userid);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoLog = false;
            this.CanShutdown = true;
            this.ServiceName = "WelnoRex5LicenseClient";
        }

        public string ServerName
        {
            get { return serverName; }
        }
        
        public string PortNumber
        {
            get { return portNumber; }
        }

        public LicenseInfo LicenseInfo
        {
            get { return licenseInfo; }
        }

        public UserInfo UserInfo
        {
            get { return userInfo; }
        }

        public LicenseStatus LicenseStatus
        {
            get { return licenseStatus; }
        }

        public LicenseClientWindowsService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings and user info are loaded before the host opens, so the first pipe call sees
        /// them; the timer starts last, after the process list exists.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            processes = new List<Process>();

            LoadOptions();
            LoadUserInfo();
            OpenServiceHost();

            timer = new System.Timers.Timer();
            timer.Elapsed += new ElapsedEventHandler(TimerElapsed);
            timer.Interval = serverServiceTimerPeriod;
            timer.AutoReset = true;
            timer.Enabled = true;
        }

        protected override void OnStop()
        {
            // Returns a held network license to the server and clears the local state before the
            // pipe host is closed.
            ReleaseLicense(LicenseStatus.Release);
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }

        protected override void OnShutdown()
        {
            // Same teardown as OnStop, run when Windows shuts down because CanShutdown is set in
            // InitializeComponent.
            ReleaseLicense(LicenseStatus.Release);
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }

        protected void TimerElapsed(object sender, ElapsedEventArgs args)
        {
            // clean up process list
            if (processes != null)
            {
                // Walks the list backwards so RemoveAt does not shift entries that have not been
                // visited yet.
                for (int i = processes.Count - 1; i >= 0; i--)
                {
                    Process p = processes[i];
                    if (p == null || p.HasExited)
                    {
                        processes.RemoveAt(i);
                    }
                }
            }
            // Only a held network license needs a server check; a standalone license is left
            // alone.
            if (userInfo.IsNetworkLicense && licenseInfo != null)
            {
                // No live process remains, so the license is handed back and the status becomes
                // Release.
                if (processes == null || processes.Count == 0)
                {
                    ReleaseLicense(LicenseStatus.Release);
                    return;
                }
                LicenseServerClient client = null;
                // Starts as GenericError so that a null client also leads to a release.
                LicenseStatus status = LicenseStatus.GenericError;
                try
                {
                    client = GetLicenseServerClient();
                    if (client != null)
                    {
                        // The server's reply is cast to LicenseStatus; any value other than Ok
                        // releases the license and keeps that value as the stored reason.
                        status = (LicenseStatus)client.NotifyClient(licenseInfo.Guid);
                    }
                }
                catch (Exception ex)
                {
                    if (client != null && client.State != CommunicationState.Faulted)
                    {
                        client.Close();
                    }

                    string s = ex.Message.ToString();
                    // Any communication failure is recorded as ServerConnectionError, and the
                    // finally block then drops the license.
                    status = LicenseStatus.ServerConnectionError;
                }
                finally
                {
                    if (client != null && client.State != CommunicationState.Faulted)
                    {
                        client.Close();
                    }
                    if (status != LicenseStatus.Ok)
                    {
                        ReleaseLicense(status);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces any existing host with a new one that wraps a single LicenseClientService
        /// instance holding a back-reference to this service. It exposes ILicenseClient and
        /// ILicenseClientSettings on two named-pipe endpoints with security mode None.
        /// </summary>
        protected void OpenServiceHost()
        {
            if (serviceHost != null)
            {
                serviceHost.Close();
            }
            LicenseClientService service = new LicenseClientService();
            service.service = this;
            //
            serviceHost = new ServiceHost(service);
            serviceHost.AddServiceEndpoint(typeof(ILicenseClient), new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), clientServiceBaseAddress + clientRelativeAddress);
            serviceHost.AddServiceEndpoint(typeof(ILicenseClientSettings), new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), clientServiceBaseAddress + settingsRelativeAddress);
            //
            serviceHost.Open();
        }

        /// <summary>
        /// Builds a fresh proxy on each call. The address is composed once and reused until
        /// LoadOptions or SetOptions clears it. The binding settings come from the configuration
        /// entry named Binding0, and callers here close the proxy unless it is faulted.
        /// </summary>
        public LicenseServerClient GetLicenseServerClient()
        {
            if (String.IsNullOrEmpty(serverServiceAddress) && !String.IsNullOrEmpty(serverName) && !String.IsNullOrEmpty(portNumber))
            {
                serverServiceAddress = String.Format(serverServiceAddressFormat, serverName, portNumber);
            }
            EndpointAddress address = new EndpointAddress(serverServiceAddress);
            NetTcpBinding binding = new NetTcpBinding("Binding0");
            return new LicenseServerClient(binding, address);
        }

        /// <summary>
        /// Reads ServerName and Port from HKLM, but only values stored as strings. An exception,
        /// such as a missing key (OpenSubKey returns null) or a missing value, skips the remaining
        /// steps and leaves the current or default values in place.
        /// </summary>
        protected void LoadOptions()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(licenseServerRegistryKey);
                if (key.GetValueKind("ServerName") == RegistryValueKind.String)
                {
                    serverName = (String)key.GetValue("ServerName", "");
                }
                if (key.GetValueKind("Port") == RegistryValueKind.String)
                {
                    portNumber = (String)key.GetValue("Port", defaultPortNumber);
                }
                serverServiceAddress = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the server settings to HKLM and rethrows any registry error as
        /// FaultException&lt;LicenseClientFault&gt; with RegistryAccessError, so WCF callers
        /// receive a typed fault.
        /// </summary>
        public bool SaveOptions()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(licenseServerRegistryKey);
                key.SetValue("ServerName", serverName, RegistryValueKind.String);
                key.SetValue("Port", portNumber, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                string s = ex.Message.ToString();

                LicenseClientFault licenseClientFault = new LicenseClientFault();
                licenseClientFault.Status = LicenseStatus.RegistryAccessError;
                FaultReason reason = new FaultReason(s);
                FaultException<LicenseClientFault> faultException = new FaultException<LicenseClientFault>(licenseClientFault, reason);
                throw faultException;
            }
            return true;
        }

        /// <summary>
        /// Returns false for a non-numeric port or one outside 0..65535, for example "abc" or
        /// "70000"; identical settings return true without writing anything. The port is kept as
        /// the original string.
        /// </summary>
        public bool SetOptions(string serverName, string portNumber)
        {
            int port = 0;
            if (!Int32.TryParse(portNumber, out port))
            {
                return false;
            }
            if (port < 0 || port > 65535)
            {
                return false;
            }
            if (this.serverName != serverName || this.portNumber != portNumber)
            {
                this.serverName = serverName;
                this.portNumber = portNumber;
                // Forces the next GetLicenseServerClient call to rebuild the address.
                this.serverServiceAddress = "";
                // A registry failure surfaces here as a fault after the fields have already been
                // updated.
                this.SaveOptions();
            }
            return true;
        }

        /// <summary>
        /// Loads user details from HKLM in stages. A missing key or name value ends loading early,
        /// while errors in LicenseType or the credentials are each ignored on their own.
        /// </summary>
        protected void LoadUserInfo()
        {
            RegistryKey key;
            try
            {
                key = Registry.LocalMachine.OpenSubKey(userInfoRegistryKey);
            }
            catch
            {
                return;
            }
            try
            {
                if (key.GetValueKind("UserName") == RegistryValueKind.String)
                {
                    userInfo.UserName = (String)key.GetValue("UserName", "");
                }
                if (key.GetValueKind("CompanyName") == RegistryValueKind.String)
                {
                    userInfo.CompanyName = (String)key.GetValue("CompanyName", "");
                }
            }
            catch
            {
                return;
            }
            try
            {
                if (key.GetValueKind("LicenseType") == RegistryValueKind.DWord)
                {
                    int licenseType = (int)key.GetValue("LicenseType");
                    // A DWord of 2 marks a network license, which matches what SaveUserInfo
                    // writes.
                    userInfo.IsNetworkLicense = (licenseType == 2);
                }
            }
            catch
            {
            }
            try
            {
                string userID = "";
                string password = "";
                // Stored credentials are used only for a standalone license.
                if (!userInfo.IsNetworkLicense)
                {
                    if (key.GetValueKind("UserID") == RegistryValueKind.String)
                    {
                        userID = (String)key.GetValue("UserID", "");
                    }
                    if (key.GetValueKind("Password") == RegistryValueKind.String)
                    {
                        password = (String)key.GetValue("Password", "");
                    }
                }
                if (!userInfo.IsNetworkLicense)
                {
                    int retVal = GetLicenseUserIDType(userID);
                    // Only these type codes go on to the password check; a valid pair becomes the
                    // held license with an empty GUID.
                    if (retVal == 11 || retVal == 12 || retVal == 20 || retVal == 21 ||
                        retVal == 22 || retVal == 23 || retVal == 30 || retVal == 31)
                    {
                        if (IsValidLicense(userID, password, userInfo.UserName) != 0)
                        {
                            SetLicense(userID, password, "");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Persists the user details and, for a held standalone license, its user ID and password;
        /// otherwise both are written as empty strings. LicenseType is stored as 2 for network and
        /// 1 for standalone.
        /// </summary>
        public bool SaveUserInfo()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(userInfoRegistryKey);
                key.SetValue("UserName", userInfo.UserName, RegistryValueKind.String);
                key.SetValue("CompanyName", userInfo.CompanyName, RegistryValueKind.String);
                key.SetValue("LicenseType", userInfo.IsNetworkLicense ? 2 : 1, RegistryValueKind.DWord);
                string userID = "";
                string password = "";
                if (!userInfo.IsNetworkLicense && licenseInfo != null)
                {
                    userID = licenseInfo.UserID;
                    password = licenseInfo.Password;
                }
                key.SetValue("UserID", userID, RegistryValueKind.String);
                key.SetValue("Password", password, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                string s = ex.Message.ToString();

                LicenseClientFault licenseClientFault = new LicenseClientFault();
                licenseClientFault.Status = LicenseStatus.RegistryAccessError;
                FaultReason reason = new FaultReason(s);
                FaultException<LicenseClientFault> faultException = new FaultException<LicenseClientFault>(licenseClientFault, reason);
                throw faultException;
            }
            return true;
        }

        /// <summary>
        /// Applies user settings sent by a client. Validation happens before any user field
        /// changes, so an invalid standalone license throws InvalidLicense and leaves the user
        /// fields and registry untouched.
        /// </summary>
        public void SetUserInfo(string userName, string companyName, bool networkLicense, string userID, string password)
        {
            // first, lose the current license
            if (networkLicense != userInfo.IsNetworkLicense)
            {
                // Runs while userInfo still holds the old mode, so a network license is returned
                // to the server before the switch to standalone.
                ReleaseLicense(LicenseStatus.Release);
            }
            if (!networkLicense)
            {
                // check the license
                if (String.IsNullOrEmpty(userID) && String.IsNullOrEmpty(password))
                {
                    // An empty user ID and password mean no standalone license is held.
                    ReleaseLicense(LicenseStatus.Release);
                }
                else
                {
                    bool validLicense = false;
                    int licenseType = GetLicenseUserIDType(userID);
                    if (licenseType == 11 || licenseType == 12 || licenseType == 20 || licenseType == 21 ||
                        licenseType == 22 || licenseType == 23 || licenseType == 30 || licenseType == 31)
                    {
                        // Validated against the new user name, not the stored one.
                        if (IsValidLicense(userID, password, userName) != 0)
                        {
                            validLicense = true;
                        }
                    }
                    if (validLicense)
                    {
                        SetLicense(userID, password, "");
                    }
                    else
                    {
                        LicenseClientFault licenseClientFault = new LicenseClientFault();
                        licenseClientFault.Status = LicenseStatus.InvalidLicense;
                        FaultReason reason = new FaultReason("");
                        FaultException<LicenseClientFault> faultException = new FaultException<LicenseClientFault>(licenseClientFault, reason);
                        throw faultException;
                    }
                }
            }
            userInfo.UserName = userName;
            userInfo.CompanyName = companyName;
            userInfo.IsNetworkLicense = networkLicense;
            // Registry errors here reach the caller as a RegistryAccessError fault.
            SaveUserInfo();
        }

        /// <summary>
        /// The only place in this class that creates licenseInfo. It marks the status Ok without
        /// validating anything itself, and the callers here check the license beforehand. A
        /// standalone license uses an empty GUID.
        /// </summary>
        public bool SetLicense(string userid, string password, string guid)
        {
            licenseInfo = new LicenseInfo();
            licenseInfo.UserID = userid;
            licenseInfo.Password = password;
            licenseInfo.Guid = guid;
            licenseStatus = LicenseStatus.Ok;
            return true;
        }

        /// <summary>
        /// Does nothing when no license is held, so the given status is not recorded in that case.
        /// For a network license it tells the server, ignoring any error, and then clears
        /// licenseInfo and stores the status as the reason.
        /// </summary>
        public void ReleaseLicense(LicenseStatus status)
        {
            if (licenseInfo == null)
            {
                return;
            }
            if (userInfo.IsNetworkLicense)
            {
                LicenseServerClient client = null;
                try
                {
                    client = GetLicenseServerClient();
                    if (client != null)
                    {
                        client.ReleaseLicense(licenseInfo.Guid);
                    }
                }
                catch
                {
                }
                finally
                {
                    if (client != null && client.State != CommunicationState.Faulted)
                    {
                        client.Close();
                    }
                }
            }
            licenseInfo = null;
            licenseStatus = status;
        }
    }
}
