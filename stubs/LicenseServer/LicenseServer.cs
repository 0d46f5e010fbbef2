// Stand-in for the licence server that the licence client services (003, 004) reach over net.tcp at
// net.tcp://<host>:<port>/WelnoRex/LicenseServer (ILicenseServer). It holds no licences, so it grants
// none: AcquireLicense/AcquireLicense2 answer a LicenseServerFault (LicenseEmpty), NotifyClient knows
// no grant (NotFound) and ReleaseLicense releases nothing (false).
// Run: mono LicenseServer.exe [host] [port]   (default localhost 14050); Ctrl-C stops it.
using System;
using System.ServiceModel;
using System.Threading;
using obletia.welnorex.licenseservermanager;

namespace LicenseServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class RefusingLicenseServer : ILicenseServer
    {
        public static ServiceHost Open(string host, string port)
        {
            ServiceHost serviceHost = new ServiceHost(new RefusingLicenseServer());
            serviceHost.AddServiceEndpoint(typeof(ILicenseServer), new NetTcpBinding(),
                String.Format("net.tcp://{0}:{1}/WelnoRex/LicenseServer", host, port));
            serviceHost.Open();
            return serviceHost;
        }

        public LicenseInfo AcquireLicense(string ipaddress, string computerName, string domainUserName, string userName, string companyName)
        {
            return AcquireLicense2("", ipaddress, computerName, domainUserName, userName, companyName);
        }

        public LicenseInfo AcquireLicense2(string version, string ipaddress, string computerName, string domainUserName, string userName, string companyName)
        {
            Console.WriteLine("refused a licence to {0}@{1} ({2}, {3})", domainUserName, computerName, ipaddress, userName);
            LicenseServerFault fault = new LicenseServerFault();
            fault.Status = LicenseStatus.LicenseEmpty;
            throw new FaultException<LicenseServerFault>(fault, new FaultReason("no licence is free"));
        }

        public LicenseStatus NotifyClient(string guid)
        {
            return LicenseStatus.NotFound;
        }

        public bool ReleaseLicense(string guid)
        {
            return false;
        }

        static void Main(string[] args)
        {
            ServiceHost serviceHost = Open(args.Length > 0 ? args[0] : "localhost", args.Length > 1 ? args[1] : "14050");
            Console.WriteLine("listening on {0}", serviceHost.Description.Endpoints[0].Address);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            serviceHost.Close();
        }
    }
}
