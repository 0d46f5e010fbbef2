/*
 * Installs the license client as a Windows service that runs under LocalSystem and starts
 * automatically, then starts it right after installation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ObleTia.WelnoRex.LicenseClientManager
{
    /// <summary>
    /// RunInstaller(true) lets installation tools such as InstallUtil find this installer.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components = null;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller serviceInstaller1;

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
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.Description = "ObleTia CAD 5 License Client";
            this.serviceInstaller1.DisplayName = "ObleTia CAD 5 License Client";
            this.serviceInstaller1.ServiceName = "WelnoRex5LicenseClient";
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.serviceInstaller1.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.serviceInstaller1_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller1,
            this.serviceInstaller1});

        }
        
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the newly installed service is stopped, starts it and waits up to 10 seconds for
        /// Running; an InvalidOperationException from the start is ignored.
        /// </summary>
        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {
            ServiceController sc = new ServiceController(this.serviceInstaller1.ServiceName);

            if (sc.Status == ServiceControllerStatus.Stopped)
            {
                // Start the service if it is stopped
                try
                {
                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 10));
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
    }
}
