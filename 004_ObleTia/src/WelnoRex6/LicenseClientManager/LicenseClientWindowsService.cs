/*
 * Runs a Windows service that holds at most one license at a time. The license is either a local
 * license checked through the native RcLicense.dll or a network license identified by a Guid and
 * kept alive with a remote server over net.tcp. OnStart reads the server settings and user info
 * from HKLM, which can set a local license, then opens a named pipe host and starts a timer. Every
 * ten seconds the timer prunes the tracked processes and, for a held network license, notifies the
 * server, releasing the license when no process remains or the reply is not Ok. The hosted
 * LicenseClientService gets a reference to this object, whose public members share licenseInfo,
 * licenseStatus, userInfo and the cached server address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceProcess;
using System.Timers;
using Microsoft.Win32;

namespace ObleTia.WelnoRex6.LicenseClientManager
{
    public class LicenseClientWindowsService : ServiceBase
    {
        protected const string serverServiceAddressFormat = "net.tcp://{0}:{1}/WelnoRex/LicenseServer";

        /// <summary>
        /// Kept as a string because the port is stored in the registry as a string value and
        /// compared as text in SetOptions.
        /// </summary>
        protected const string defaultPortNumber = "14050";
        /// <summary>
        /// Timer interval in milliseconds, so the server is notified every 10 seconds.
        /// </summary>
        protected const int serverServiceTimerPeriod = 10000;

        // setting of the license client HTTP service base address.
        protected const string serverServiceHttpBaseAddress = "http://localhost:8001/WelnoRex6/LicenseClient";

        // setting of the license client Named Pipe service base address.
        protected const string clientRelativeAddress = "LicenseClient";
        protected const string settingsRelativeAddress = "LicenseClientSettings";

        // license server registry key name
        protected const string licenseServerRegistryKey = @"Software\ObleTia\ObleTia CAD Professional\6.0\LicenseServer\";
        // user info registry key name
        protected const string userInfoRegistryKey = @"Software\ObleTia\ObleTia CAD Professional\6.0\UserInfo\";

        /// <summary>
        /// Becomes Ok in SetLicense and takes the status passed to ReleaseLicense, so after a
        /// release it records why the license was dropped.
        /// </summary>
        protected LicenseStatus licenseStatus = LicenseStatus.Release;

        private IContainer components;

        /// <summary>
        /// Null means no license is held: ReleaseLicense returns early and TimerElapsed skips the
        /// server notification while it is null.
        /// </summary>
        protected LicenseInfo licenseInfo;
        protected Timer timer;
        protected ServiceHost serviceHost;
        protected UserInfo userInfo = new UserInfo();

        public string ServerName
        {
            get
            {
                return serverName;
            }
        }

        public string PortNumber
        {
            get
            {
                return portNumber;
            }
        }

        public LicenseInfo LicenseInfo
        {
            get
            {
                return licenseInfo;
            }
        }

        public UserInfo UserInfo
        {
            get
            {
                return userInfo;
            }
        }

        public LicenseStatus LicenseStatus
        {
            get
            {
                return licenseStatus;
            }
        }

        protected string serverName = "";
        protected string portNumber = defaultPortNumber;
        /// <summary>
        /// Cached server URL; an empty value makes GetLicenseServerClient rebuild it, which is why
        /// LoadOptions and SetOptions clear it after changing the name or port.
        /// </summary>
        protected string serverServiceAddress = "";

        protected string clientServiceBaseAddress = @"net.pipe://localhost/WelnoRex6/";

        /// <summary>
        /// Pruned by TimerElapsed of null and exited entries; an empty list while a network license
        /// is held releases that license on the next tick.
        /// </summary>
        public List<Process> processes;



        public LicenseClientWindowsService()
        {
            InitializeComponent();
        }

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
            this.ServiceName = "WelnoRex6LicenseClient";
        }


        /// <summary>
        /// Settings and user info are loaded before the host opens and before the timer starts, so
        /// a local license found in the registry is already set when clients first connect.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            processes = new List<Process>();

            // load options 
            LoadOptions();
            LoadUserInfo();

            // create the license client service host
            OpenServiceHost();

            // set and run the timer function
            timer = new Timer();
            // The timer keeps firing every interval because AutoReset is true, and it only starts
            // once Enabled is set on the last line.
            timer.Elapsed += new ElapsedEventHandler(TimerElapsed);
            timer.Interval = serverServiceTimerPeriod;
            timer.AutoReset = true;
            timer.Enabled = true;
        }

        /// <summary>
        /// The license is released while the host is still open, so a network license is returned
        /// to the server before the pipe endpoints go away.
        /// </summary>
        protected override void OnStop()
        {
            // release license
            ReleaseLicense(LicenseStatus.Release);

            // close the service host.
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }

        /// <summary>
        /// Does the same as OnStop when the machine shuts down; CanShutdown is set in
        /// InitializeComponent so this is called.
        /// </summary>
        protected override void OnShutdown()
        {
            // release license
            ReleaseLicense(LicenseStatus.Release);

            // close the service host.
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }

        protected void TimerElapsed(object sender, ElapsedEventArgs args)
        {
            if (processes != null)
            {
                // Walks the list backwards so RemoveAt does not shift an unvisited entry into the
                // current index.
                for (int i = processes.Count - 1; i >= 0; i--)
                {
                    Process process = processes[i];
                    if ((process == null) || (process.HasExited == true))
                        processes.RemoveAt(i);
                }
            }

            if ((userInfo.IsNetworkLicense == true) && (licenseInfo != null))
            {
                // No live process is left to use the network license, so it is returned to the
                // server with status Release.
                if ((processes == null) || (processes.Count == 0))
                {
                    ReleaseLicense(LicenseStatus.Release);
                    return;
                }

                LicenseServerClient licenseServer = null;
                // Starts as GenericError so that a null client, which makes no call, still counts
                // as a failure and releases the license.
                LicenseStatus result = LicenseStatus.GenericError;
                try
                {
                    licenseServer = GetLicenseServerClient();
                    if (licenseServer != null)
                        result = (LicenseStatus)licenseServer.NotifyClient(licenseInfo.Guid);
                }
                catch (Exception e)
                {
                    if ((licenseServer != null) && (licenseServer.State != CommunicationState.Faulted))
                        licenseServer.Close();
                    string msg = e.Message.ToString();
                    // Any exception from creating the client or the call is reported as
                    // ServerConnectionError; the finally block then releases the license with that
                    // status.
                    result = LicenseStatus.ServerConnectionError;
                }
                finally
                {
                    if ((licenseServer != null) && (licenseServer.State != CommunicationState.Faulted))
                        licenseServer.Close();
                    // Any reply other than Ok drops the license, and ReleaseLicense stores that
                    // reply in licenseStatus for clients to read.
                    if (result != LicenseStatus.Ok)
                        ReleaseLicense(result);
                }

            }

        }

        /// <summary>
        /// A nonzero return from IsValidLicense is treated as valid by both callers below.
        /// </summary>
        [DllImport("RcLicense.dll", CharSet = CharSet.Auto)]
        static extern int IsValidLicense(string userid, string password, string username);
        [DllImport("RcLicense.dll", CharSet = CharSet.Auto)]
        static extern int IsNetworkLicenseUserID(String userid);
        /// <summary>
        /// Returns a numeric type for a user ID; only the codes listed in LoadUserInfo and
        /// SetUserInfo pass on to the password check.
        /// </summary>
        [DllImport("RcLicense.dll", CharSet = CharSet.Auto)]
        static extern int GetLicenseUserIDType(String userid);

        /// <summary>
        /// Closes any earlier host, then hosts one LicenseClientService instance that holds a back
        /// reference to this service, on two named pipe endpoints with transport security turned
        /// off.
        /// </summary>
        protected void OpenServiceHost()
        {
            // close the service host.
            if (serviceHost != null)
                serviceHost.Close();

            // create the service host.
            LicenseClientService licenseClient = new LicenseClientService();
            licenseClient.service = this;

            serviceHost = new ServiceHost(licenseClient);

            serviceHost.AddServiceEndpoint(typeof(ILicenseClient),
                new NetNamedPipeBinding(NetNamedPipeSecurityMode.None),
                clientServiceBaseAddress + clientRelativeAddress);
            serviceHost.AddServiceEndpoint(typeof(ILicenseClientSettings),
                new NetNamedPipeBinding(NetNamedPipeSecurityMode.None),
                clientServiceBaseAddress + settingsRelativeAddress);
            serviceHost.Open();



        }

        /// <summary>
        /// Builds the server URL only once per change of settings: it is formatted only when the
        /// cache is empty and both the name and the port are set, otherwise the cached value is
        /// used as is. The binding settings come from the configuration entry named Binding0.
        /// Callers must close the returned client.
        /// </summary>
        public LicenseServerClient GetLicenseServerClient()
        {
            if ((String.IsNullOrEmpty(serverServiceAddress) == true) && ((String.IsNullOrEmpty(serverName) == false) && (String.IsNullOrEmpty(portNumber) == false)))
            {
                serverServiceAddress = String.Format(serverServiceAddressFormat, serverName, portNumber);
            }

            EndpointAddress endpoint = new EndpointAddress(serverServiceAddress);
            NetTcpBinding binding = new NetTcpBinding(@"Binding0");
            return new LicenseServerClient(binding, endpoint);
        }

        /// <summary>
        /// Reads HKLM values and accepts them only when they are string values. Any exception, such
        /// as a missing key or value, ends the method: fields already read are kept, the rest keep
        /// their defaults, and the cached address is not cleared.
        /// </summary>
        protected void LoadOptions()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(licenseServerRegistryKey);
                if (key.GetValueKind("ServerName") == RegistryValueKind.String)
                    serverName = (string)key.GetValue("ServerName", "");
                if (key.GetValueKind("Port") == RegistryValueKind.String)
                {
                    portNumber = (string)key.GetValue("Port", defaultPortNumber);
                }
                serverServiceAddress = "";
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it. Registry errors are sent back to WCF callers
        /// as a typed fault with RegistryAccessError rather than a plain exception.
        /// </summary>
        public Boolean SaveOptions()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(licenseServerRegistryKey);
                key.SetValue("ServerName", serverName, RegistryValueKind.String);
                key.SetValue("Port", portNumber, RegistryValueKind.String);
            }
            catch (Exception e)
            {
                string msg = e.Message.ToString();
                LicenseClientFault fault = new LicenseClientFault();
                fault.Status = LicenseStatus.RegistryAccessError;
                throw new FaultException<LicenseClientFault>(fault, new FaultReason(msg));
            }
            return true;
        }

        /// <summary>
        /// Only the port is checked, e.g. "abc" or "70000" returns false and changes nothing.
        /// Values are saved only when they differ as strings, so "014050" and "14050" count as a
        /// change.
        /// </summary>
        public Boolean SetOptions(string serverName, string portNumber)
        {
            int port;
            if ((int.TryParse(portNumber, out port) == false) ||
                (port < 0) || (port > 65535))
            {
                return false;
            }

            if ((this.serverName != serverName) || (this.portNumber != portNumber))
            {
                this.serverName = serverName;
                this.portNumber = portNumber;
                // Clearing the cache makes the next GetLicenseServerClient build the URL from the
                // new name and port.
                this.serverServiceAddress = "";
                // The fields are already updated when this runs, so if it throws a fault the new
                // values stay in memory unsaved.
                SaveOptions();
            }

            return true;
        }

        /// <summary>
        /// Reads in stages. A failure opening the key or reading the names stops everything. A
        /// failure reading LicenseType is ignored and the current network flag is kept. For a local
        /// license the stored ID and password are checked through the native library, and
        /// SetLicense is called with an empty Guid when they pass.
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
                    userInfo.UserName = (string)key.GetValue("UserName", "");
                if (key.GetValueKind("CompanyName") == RegistryValueKind.String)
                    userInfo.CompanyName = (string)key.GetValue("CompanyName", "");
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
                    // 2 marks a network license and any other DWord a local one, matching the 2 or
                    // 1 that SaveUserInfo writes.
                    userInfo.IsNetworkLicense = (licenseType == 2) ? true : false;
                }
            }
            catch
            {
            }


            try
            {
                string userID = "";
                string password = "";
                if (userInfo.IsNetworkLicense == false)
                {
                    if (key.GetValueKind("UserID") == RegistryValueKind.String)
                        userID = (string)key.GetValue("UserID", "");
                    if (key.GetValueKind("Password") == RegistryValueKind.String)
                        password = (string)key.GetValue("Password", "");
                }


                // Network licenses are not acquired here; they only get a licenseInfo through
                // SetLicense when that is called with a Guid.
                if (userInfo.IsNetworkLicense == false)
                {
                    int type = GetLicenseUserIDType(userID);
                    if ((type == 11) || (type == 12) ||
                        (type == 22) || (type == 23) ||
                        (type == 30) || (type == 31) ||
                        (type == 40) || (type == 41))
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
                return;
            }
        }

        /// <summary>
        /// Writes the stored ID and password only for a local license that is currently held;
        /// otherwise empty strings overwrite them, so a network license or a released license
        /// clears the stored credentials.
        /// </summary>
        public Boolean SaveUserInfo()
        {
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(userInfoRegistryKey);
                key.SetValue("UserName", userInfo.UserName, RegistryValueKind.String);
                key.SetValue("CompanyName", userInfo.CompanyName, RegistryValueKind.String);
                key.SetValue("LicenseType", (userInfo.IsNetworkLicense) ? 2 : 1, RegistryValueKind.DWord);

                string userID = "";
                string password = "";
                if ((userInfo.IsNetworkLicense == false) && (licenseInfo != null))
                {
                    userID = licenseInfo.UserID;
                    password = licenseInfo.Password;
                }
                key.SetValue("UserID", userID, RegistryValueKind.String);
                key.SetValue("Password", password, RegistryValueKind.String);
            }
            catch (Exception e)
            {
                string msg = e.Message.ToString();
                LicenseClientFault fault = new LicenseClientFault();
                fault.Status = LicenseStatus.RegistryAccessError;
                throw new FaultException<LicenseClientFault>(fault, new FaultReason(msg));
            }
            return true;
        }

        /// <summary>
        /// Switching between local and network releases the current license first. For a local
        /// license, an empty ID and password release it, while any other pair must pass the type
        /// and validity checks or an InvalidLicense fault is thrown before userInfo changes, so
        /// nothing is saved.
        /// </summary>
        public void SetUserInfo(string userName, string companyName, bool networkLicense,
            string userID, string password)
        {
            // check license
            if (networkLicense != userInfo.IsNetworkLicense)
            {
                // release license information
                ReleaseLicense(LicenseStatus.Release);
            }

            if (networkLicense == false)    // local license
            {
                // no license is set.
                if (string.IsNullOrEmpty(userID) && string.IsNullOrEmpty(password))
                {
                    ReleaseLicense(LicenseStatus.Release);
                }
                else
                {
                    bool valid = false;

                    int type = GetLicenseUserIDType(userID);
                    if ((type == 11) || (type == 12) ||
                        (type == 22) || (type == 23) ||
                        (type == 30) || (type == 31) ||
                        (type == 40) || (type == 41))
                    {
                        // Validation uses the new userName argument, not the one currently stored
                        // in userInfo.
                        if (IsValidLicense(userID, password, userName) != 0)
                        {
                            valid = true;
                        }
                    }

                    if (valid == true)
                    {
                        // set license
                        SetLicense(userID, password, "");
                    }
                    else
                    {
                        // invalid license
                        LicenseClientFault fault = new LicenseClientFault();
                        fault.Status = LicenseStatus.InvalidLicense;
                        throw new FaultException<LicenseClientFault>(fault, new FaultReason(""));
                    }

                }
            }

            // Reached for network licenses without any server call, so a network license is only
            // recorded here, not acquired.
            userInfo.UserName = userName;
            userInfo.CompanyName = companyName;
            userInfo.IsNetworkLicense = networkLicense;

            SaveUserInfo();
        }

        /// <summary>
        /// Always replaces any held license and sets status Ok; local licenses pass an empty Guid.
        /// </summary>
        public Boolean SetLicense(string userid, string password, string guid)
        {
            licenseInfo = new LicenseInfo();
            licenseInfo.UserID = userid;
            licenseInfo.Password = password;
            licenseInfo.Guid = guid;
            licenseStatus = LicenseStatus.Ok;
            return true;
        }

        /// <summary>
        /// Does nothing when no license is held, so licenseStatus keeps its earlier value. For a
        /// network license the server is asked to release the Guid, and any error is ignored, so
        /// the local state is always cleared afterwards.
        /// </summary>
        public void ReleaseLicense(LicenseStatus status)
        {
            if (licenseInfo == null)
                return;

            if (userInfo.IsNetworkLicense == true)
            {
                LicenseServerClient licenseServer = null;
                try
                {
                    licenseServer = GetLicenseServerClient();
                    if (licenseServer != null)
                        licenseServer.ReleaseLicense(licenseInfo.Guid);
                }
                catch
                {
                }
                finally
                {
                    if ((licenseServer != null) && (licenseServer.State != CommunicationState.Faulted))
                        licenseServer.Close();
                }
            }

            // clear stored license information
            licenseInfo = null;
            // Records the reason, e.g. Release on stop or ServerConnectionError from the timer.
            licenseStatus = status;
        }
    }
}
