namespace ObleTia.WelnoRex.LicenseClientManager
{
    using System.ServiceProcess;

    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new LicenseClientWindowsService()
            };
            // Blocks until the service stops, and works only when started by the Service Control
            // Manager.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
