using System.ServiceProcess;

namespace ObleTia.WelnoRex6.LicenseClientManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // The service must be started by the Windows service control manager, not run
            // directly.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new LicenseClientWindowsService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
