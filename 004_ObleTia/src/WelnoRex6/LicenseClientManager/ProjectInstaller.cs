/*
 * Registers the license client as a Windows service named like the ServiceBase, running as
 * LocalSystem with automatic start, and starts it right after installation.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace ObleTia.WelnoRex6.LicenseClientManager
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

        public ProjectInstaller()
        {
            InitializeComponent();
        }
        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {
            ServiceController sc = new ServiceController(serviceInstaller1.ServiceName);
            // Starts the service only if it is stopped and waits up to ten seconds for Running; a
            // start failure is ignored so installation still completes.
            if (sc.Status == ServiceControllerStatus.Stopped)
            {
                try
                {
                    sc.Start();
                    sc.WaitForStatus(
                        ServiceControllerStatus.Running,
                        new System.TimeSpan(0, 0, 10));
                }
                catch (System.InvalidOperationException)
                {
                }
            }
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
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.serviceInstaller1 = new ServiceInstaller();
            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            this.serviceInstaller1.Description = "ObleTia CAD 6 License Client";
            this.serviceInstaller1.DisplayName = "ObleTia CAD 6 License Client";
            this.serviceInstaller1.ServiceName = "WelnoRex6LicenseClient";
            this.serviceInstaller1.StartType = ServiceStartMode.Automatic;
            this.serviceInstaller1.AfterInstall += new InstallEventHandler(this.serviceInstaller1_AfterInstall);
            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller1,
                this.serviceInstaller1});
        }
    }
}
