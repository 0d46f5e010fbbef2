/*
 * Tests the licence client Windows service of two program versions, with one closed generic
 * subclass for each, by starting it inside its own AppDomain and driving it through a
 * LicenseClientDriver created there. The constructor creates the driver, which loads the service
 * by its assembly-qualified name and runs OnStart. Dispose runs OnStop, so each test gets a
 * freshly started service. The driver reaches the service's non-public members by reflection and
 * its hosted singleton through dynamic, and it hands only plain values back across the domain
 * boundary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    // one collection: Mono's configuration and registry code is not safe against parallel first use
    [Collection("LicenseClient")]
    public class LicenseClient5Tests : LicenseClientTests<ObleTia.WelnoRex.LicenseClientManager.LicenseClientWindowsService>
    {
        public LicenseClient5Tests() : base("5.0", "net.pipe://localhost/WelnoRex/") { }
    }

    [Collection("LicenseClient")]
    public class LicenseClient6Tests : LicenseClientTests<ObleTia.WelnoRex6.LicenseClientManager.LicenseClientWindowsService>
    {
        public LicenseClient6Tests() : base("6.0", "net.pipe://localhost/WelnoRex6/") { }
    }

    // Each test starts the service (OnStart, as mono-service does) in a domain set up like the service's
    // exe: its folder (libRcLicense.so; xunit runs tests from a shadow copy) and its exe.config ("Binding0").
    public abstract class LicenseClientTests<TService> : IDisposable
    {
        readonly string version, pipeBase;
        readonly LicenseClientDriver driver;

        protected LicenseClientTests(string version, string pipeBase)
        {
            this.version = version;
            this.pipeBase = pipeBase;
            // domain is a static field of the generic class, so each TService gets its own domain,
            // created before the first constructor runs; because the driver derives from
            // MarshalByRefObject, only a proxy comes back here.
            driver = (LicenseClientDriver)domain.CreateInstanceAndUnwrap(typeof(LicenseClientDriver).Assembly.FullName, typeof(LicenseClientDriver).FullName);
            driver.Start(typeof(TService).AssemblyQualifiedName);
        }

        // one domain for each service, never unloaded: Mono 6.8 may crash unloading a domain that ran WCF
        static readonly AppDomain domain = AppDomain.CreateDomain(typeof(TService).FullName, null, new AppDomainSetup {
            ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(TService).Assembly.GetName().Name + ".exe.config") });

        public void Dispose()
        {
            driver.Stop();
        }

        [Fact]
        public void OnStartOpensEndpointsAndTimer()
        {
            // Endpoints are listed only while the host is Opened, in the order LicenseClient then
            // LicenseClientSettings under the version's pipe base.
            Assert.Equal(new[] { pipeBase + "LicenseClient", pipeBase + "LicenseClientSettings" }, driver.OpenEndpoints());
            Assert.True(driver.TimerEnabled);
        }

        [Fact]
        public void LocalLicenseIsRefused()
        {
            Assert.Equal("InvalidLicense", driver.SetUserInfo(false, "ID-0001", "password"));
            Assert.False(driver.HasLicense);
        }

        [Fact]
        public void SettingsRefuseBadPortsAndStayInRegistry()
        {
            // Port 14050 is kept. 70000 lies above the 65535 TCP maximum and abc is not a number,
            // so both are refused, and afterwards the registry under the version's key still holds
            // the first pair.
            Assert.True(driver.SetSettings("localhost", "14050"));
            Assert.False(driver.SetSettings("localhost", "70000"));
            Assert.False(driver.SetSettings("localhost", "abc"));
            string key = @"Software\ObleTia\ObleTia CAD Professional\" + version + @"\LicenseServer\";
            Assert.Equal("localhost", driver.RegistryValue(key, "ServerName"));
            Assert.Equal("14050", driver.RegistryValue(key, "Port"));
        }

        [Fact]
        public void WatchdogDropsExitedProcesses()
        {
            Assert.Equal(1, driver.ProcessesLeftAfterWatch());
        }

        [Fact]
        public void NetworkLicenseIsRefusedByTheServer()
        {
            // Listening on port 0 lets the system pick a free port, and the listener is stopped so
            // that the refusing server can open on that number.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            ServiceHost server = LicenseServer.RefusingLicenseServer.Open("localhost", port);
            try
            {
                Assert.True(driver.SetSettings("localhost", port));
                Assert.Equal("Ok", driver.SetUserInfo(true, "", ""));
                Assert.Equal("LicenseEmpty", driver.GetNetworkLicense());
                Assert.False(driver.HasLicense);
            }
            finally
            {
                server.Close();
            }
        }
    }

    // Drives one service inside its domain. Mono cannot open a client channel over net.pipe, so it
    // calls the LicenseClientService the service hosts there (ServiceHost.SingletonInstance) directly.
    public class LicenseClientDriver : MarshalByRefObject
    {
        object service;
        dynamic client;

        object Call(string name, params object[] args)
        {
            return service.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, args);
        }

        object Field(string name)
        {
            return service.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
        }

        /// <summary>
        /// Returns Ok when the call throws nothing, or else the Status of the fault's Detail.
        /// Detail is read through dynamic because it belongs to the generic FaultException
        /// subclass. Any other exception passes through.
        /// </summary>
        static string Status(Action call)
        {
            try
            {
                call();
                return "Ok";
            }
            catch (FaultException e)
            {
                return ((dynamic)e).Detail.Status.ToString();
            }
        }

        public void Start(string serviceType)
        {
            service = Activator.CreateInstance(Type.GetType(serviceType));
            // The string array is wrapped in an object array because a string[] passed alone would
            // bind as the params array itself, and OnStart would then get no argument.
            Call("OnStart", new object[] { new string[0] });
            client = ((ServiceHost)Field("serviceHost")).SingletonInstance;
        }

        public void Stop()
        {
            Call("OnStop");
        }

        public string[] OpenEndpoints()
        {
            ServiceHost host = (ServiceHost)Field("serviceHost");
            return host.State != CommunicationState.Opened ? new string[0] : host.Description.Endpoints.Select(e => e.Address.Uri.ToString()).ToArray();
        }

        public bool TimerEnabled
        {
            get { return ((System.Timers.Timer)Field("timer")).Enabled; }
        }

        public bool HasLicense
        {
            get { return client.GetLicenseInfo() != null; }
        }

        public string SetUserInfo(bool networkLicense, string userID, string password)
        {
            return Status(() => { client.SetUserInfo("user", "company", networkLicense, userID, password); });
        }

        public bool SetSettings(string serverName, string portNumber)
        {
            // Reads the current settings object, changes only the server and the port, and writes
            // the object back; the service's own result tells whether it accepted the values.
            dynamic info = client.GetSettings();
            info.ServerName = serverName;
            info.PortNumber = portNumber;
            return client.SetSettings(info);
        }

        // records an exited process and this one, then runs the timer's watch once
        public int ProcessesLeftAfterWatch()
        {
            // The true command exits at once, so WaitForExit makes sure the first entry has exited
            // before the watch runs. processes is looked up with default binding flags, so unlike
            // the fields read through Field it must be public.
            Process exited = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false });
            exited.WaitForExit();
            List<Process> processes = (List<Process>)service.GetType().GetField("processes").GetValue(service);
            processes.Add(exited);
            processes.Add(Process.GetCurrentProcess());
            Call("TimerElapsed", null, null);
            return processes.Count;
        }

        // read in the service's domain: Mono caches registry keys per domain and writes them out later
        public object RegistryValue(string key, string name)
        {
            return Registry.LocalMachine.OpenSubKey(key).GetValue(name);
        }

        public string GetNetworkLicense()
        {
            // Asks for a network licence for the current process and maps the server's fault to
            // its status name, such as LicenseEmpty.
            return Status(() => { client.GetNetworkLicense("1", "127.0.0.1", "computer", "user", Process.GetCurrentProcess().Id, false); });
        }
    }
}
