using obletia.welnorex6.licenseclientmanager;

namespace RcLicenseService
{
internal partial class LicenseServiceClient
{
/// <summary>
/// Returns 1 when the client service runs. With boot set, a stopped service is started first,
/// with the command line as its start arguments. A service that cannot be reached is recorded
/// as a connection error.
/// </summary>
public unsafe int EnsureClientService(int boot, char* cmdLine, int showError)
{
    if (IsClientServiceRunning()) {
        return 1;
    }

    if (boot != 0) {
        string arguments = cmdLine != null ? new string(cmdLine) : null;
        if (BootClientService(arguments) != 0) {
            return 1;
        }
    }

    string msg = GetStatusErrorMessage(LicenseStatus.ServerConnectionError);
    SetLicenseStatus(LicenseStatus.ServerConnectionError, msg, null);
    if (showError != 0) {
        ShowErrorMessage(msg, null);
    }
    return 0;
}

public int BootClientService()
{
    return BootClientService(null);
}

/// <summary>
/// Starts the Windows service and waits for it to run. Only an administrator may start it, so
/// for anyone else this returns 0 unless it already runs.
/// </summary>
int BootClientService(string arguments)
{
    if (IsClientServiceRunning()) {
        return 1;
    }
    if (IsAdmin() == 0) {
        return 0;
    }

    try {
        using (System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(ClientServiceName)) {
            if (string.IsNullOrEmpty(arguments)) {
                service.Start();
            } else {
                service.Start(new string[] { arguments });
            }
            service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, System.TimeSpan.FromMilliseconds(ClientServiceTimerPeriod));
        }
    } catch (System.Exception) {
        return 0;
    }

    return IsClientServiceRunning() ? 1 : 0;
}

/// <summary>
/// A missing service, or a system without service control, counts as not running.
/// </summary>
static bool IsClientServiceRunning()
{
    try {
        using (System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(ClientServiceName)) {
            return service.Status == System.ServiceProcess.ServiceControllerStatus.Running;
        }
    } catch (System.Exception) {
        return false;
    }
}

/// <summary>
/// The program's licence type follows the service's status: only an accepted licence is a
/// regular one.
/// </summary>
public LicenseType GetLicenseType()
{
    if (licenseStatus == LicenseStatus.Ok) {
        return LicenseType.LTT_REGULAR_LICENSE;
    }
    return (LicenseType)0;
}

/// <summary>
/// Hands the licence server's name and port to the client service. Returns 1 when the service
/// took them, 0 otherwise; a failure records a status and message as SetUserInfo does.
/// </summary>
public unsafe int SetSettings(ComHandle* serverName, ComHandle* portNumber, int showError)
{
    if (EnsureClientService(0, null, showError) == 0) {
        return 0;
    }

    LicenseClientSettingsClient client = GetLicenseSettingsClient();
    try {
        LicenseServerInfo info = new LicenseServerInfo();
        info.ServerName = new string(NativeMethods.GetString((ATL.ComponentNameView*) serverName));
        info.PortNumber = new string(NativeMethods.GetString((ATL.ComponentNameView*) portNumber));
        if (!client.SetSettings(info)) {
            string msg = GetStatusErrorMessage(LicenseStatus.GenericError);
            SetLicenseStatus(LicenseStatus.GenericError, msg, null);
            if (showError != 0) {
                ShowErrorMessage(msg, null);
            }
            return 0;
        }
    } catch (System.Exception e) {
        string msg = GetErrorMessage(e);
        SetLicenseStatus(LicenseStatus.ServerConnectionError, msg, null);
        if (showError != 0) {
            ShowErrorMessage(msg, null);
        }
        return 0;
    } finally {
        if (client.State != System.ServiceModel.CommunicationState.Faulted)
            client.Close();
    }

    return 1;
}

/// <summary>
/// Timer callback of the network licence watcher: reads the service's status into the cache.
/// </summary>
unsafe void ClientServiceTimer(object state)
{
    if (EnsureClientService(0, null, 0) == 0) {
        return;
    }

    LicenseClientClient client = GetLicenseClient();
    try {
        SetLicenseStatus(client.GetLicenseStatus(), null, null);
    } catch (System.ServiceModel.FaultException<LicenseClientFault> e) {
        string msg1 = null; string msg2 = null;
        GetErrorMessage(e, ref msg1, ref msg2);
        SetLicenseStatus(e.Detail.Status, msg1, msg2);
    } catch (System.Exception e) {
        SetLicenseStatus(LicenseStatus.ServerConnectionError, GetErrorMessage(e), null);
    } finally {
        if (client.State != System.ServiceModel.CommunicationState.Faulted)
            client.Close();
    }
}

/// <summary>
/// The status is named as the service names it.
/// </summary>
static string GetStatusErrorMessage(LicenseStatus status)
{
    return status.ToString();
}

/// <summary>
/// Shown through the program's message box (AfxMessageBox: MB_OK | MB_ICONERROR), as its other
/// errors are.
/// </summary>
static unsafe void ShowErrorMessage(string msg, string msg2)
{
    string text = msg ?? "";
    if (msg2 != null) {
        text += "\n" + msg2;
    }
    fixed (char* p = text) {
        Module1.AfxMessageBox(p, 0x10u, 0u);
    }
}
}
}
