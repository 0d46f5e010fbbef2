/*
 * Talks to a local license client service over an unsecured named-pipe WCF binding and caches the
 * last license status with its error texts. SetUserInfo and ReleaseLicense each call
 * EnsureClientService first, then build a fresh proxy, make their calls and close it unless it is
 * faulted. Failures become a LicenseStatus plus message strings through SetLicenseStatus and, when
 * asked, are shown through ShowErrorMessage; methods return 1 for success and 0 for failure. A
 * timer drives ClientServiceTimer every 30 seconds; StartClientWatcher creates or restarts it and
 * StopClientWatcher pauses it without disposing it.
 */
using obletia.welnorex6.licenseclientmanager;

namespace RcLicenseService
{
internal partial class LicenseServiceClient
{
/// <summary>
/// Created lazily by StartClientWatcher and reused afterwards; StopClientWatcher only pauses it.
/// </summary>
private System.Threading.Timer clientSvcTimer = null;
/// <summary>
/// Stays Release until a call records a status.
/// </summary>
private obletia.welnorex6.licenseclientmanager.LicenseStatus licenseStatus = obletia.welnorex6.licenseclientmanager.LicenseStatus.Release;
private string errorStatusText = null;
private string errorDetailStatusText = null;

const string ClientServiceAddress = "net.pipe://localhost/WelnoRex6/LicenseClient";
const string ClientServiceSettingsAddress = "net.pipe://localhost/WelnoRex6/LicenseClientSettings";
/// <summary>
/// Milliseconds; also the due time when an existing timer is restarted.
/// </summary>
const int ClientServiceTimerPeriod = 30 * 1000; // 30 sec
const string ClientServiceName = "WelnoRex6LicenseClient";

public LicenseServiceClient()
{
}

/// <summary>
/// The four native strings are converted to managed strings, isNWLicense becomes a bool where any
/// non-zero value means true, and a non-zero showError shows failures to the user.
/// </summary>
public unsafe int SetUserInfo(ATL.ComHandle* userName, ATL.ComHandle* companyName, int isNWLicense,
            ATL.ComHandle* userID, ATL.ComHandle* password, int showError) {
    LicenseClientClient client = null;

    // make sure the client service is available before sending the user info
    if (EnsureClientService(0, null, showError) == 0) {
        return 0;
    }

    // Create the client object
    client = GetLicenseClient();
    if (client == null) {
        return 0;
    }

    try {
        // Invoke the SetUserInfo service operation.
        bool isNW = false;
        if (isNWLicense != 0) {
            isNW = true;
        }

        client.SetUserInfo(new string(NativeMethods.GetString((ATL.ComponentNameView*) userName)), 
              new string(NativeMethods.GetString((ATL.ComponentNameView*) companyName)), isNW, 
              new string(NativeMethods.GetString((ATL.ComponentNameView*) userID)), new string(NativeMethods.GetString((ATL.ComponentNameView*) password)));

        // For a non-network license the periodic watcher is paused once the user info is accepted.
        if (isNWLicense == 0) {
            StopClientWatcher();
        }

        //... status update
        LicenseStatus status = client.GetLicenseStatus();
        // A successful round trip stores the service's status and clears both error texts.
        SetLicenseStatus(status, null, null);
    }

    catch (System.ServiceModel.FaultException<LicenseClientFault> e)
    {
        // close the client
        if (client.State != System.ServiceModel.CommunicationState.Faulted)
            client.Close();

        // The fault's detail status is mapped to the first message and the fault reason becomes
        // the detail message.
        string msg1 = null; string msg2 = null;
        GetErrorMessage(e, ref msg1, ref msg2);

        // set error status
        SetLicenseStatus(e.Detail.Status, msg1, msg2);
        if (showError != 0) {
            ShowErrorMessage(msg1, msg2);
        }

        return 0;
    }
    catch (System.Exception e)
    {
        // close the client
        if (client.State != System.ServiceModel.CommunicationState.Faulted)
            client.Close();

        string msg = GetErrorMessage(e);
        // Any other exception is recorded as ServerConnectionError with the exception text.
        SetLicenseStatus(LicenseStatus.ServerConnectionError, msg, null);

        if (showError != 0) {
            ShowErrorMessage(msg, null);
        }

        return 0;

    }
    finally
    {
        // Close the client
        if (client.State != System.ServiceModel.CommunicationState.Faulted)
            client.Close();
    }

    // Reached only when no exception escaped the service calls.
    return 1;
}

public LicenseStatus GetLicenseStatus()
{
    return licenseStatus;
}

LicenseClientClient GetLicenseClient()
{
    // A new proxy is built on every call; the caller closes it.
    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(ClientServiceAddress);
    return (new LicenseClientClient(new System.ServiceModel.NetNamedPipeBinding(System.ServiceModel.NetNamedPipeSecurityMode.None),
                    endpointAddress));
}

LicenseClientSettingsClient GetLicenseSettingsClient()
{
    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(ClientServiceSettingsAddress);
    return (new LicenseClientSettingsClient(new System.ServiceModel.NetNamedPipeBinding(System.ServiceModel.NetNamedPipeSecurityMode.None),
                    endpointAddress));
}
	
/// <summary>
/// Calls EnsureClientService with 1 as its last argument, where SetUserInfo passes its showError
/// flag.
/// </summary>
unsafe int ReleaseLicense()
{
    // try to connect to service
    // return an error if the service cannot be reached
    if (EnsureClientService(0, null, 1) == 0) {
        return 0;
    }

    LicenseClientClient client = null;

    // Create the client object
    client = GetLicenseClient();
    if (client == null) {
        return 0;
    }

    try {
        // Any exception from the release call is swallowed, so the method returns 1 whenever the
        // service was reachable and a proxy was created.
        client.ReleaseLicense();

    } catch (System.Exception) {
    } finally {
        // Close the client
        if (client.State != System.ServiceModel.CommunicationState.Faulted)
            client.Close();
    }

    return 1;
}

int StartClientWatcher()
{
    System.Threading.Timer timer = this.clientSvcTimer;
    if (timer == null) {
        // First tick after 5 ms, then every 30 seconds; the instance itself is passed as the
        // callback state.
        this.clientSvcTimer = new System.Threading.Timer(this.ClientServiceTimer, this, 
                                      5, ClientServiceTimerPeriod);

    } else {
        // Restarting an existing timer waits a full period before the first tick.
        timer.Change(ClientServiceTimerPeriod, ClientServiceTimerPeriod);
    }

    return 1;    
}

int StopClientWatcher()
{
    System.Threading.Timer timer = this.clientSvcTimer;

    if (timer != null) {
        // -1 for both values disables the timer without disposing it, so StartClientWatcher can
        // restart it.
        timer.Change(-1, -1);
    }

    return 1;
}

void SetLicenseStatus(LicenseStatus status, string msg, string msg2)
{
    licenseStatus = status;
    errorStatusText = msg;
    errorDetailStatusText = msg2;
}

/// <summary>
/// Leaves msg1 or msg2 unchanged when the fault, its detail or its reason is null.
/// </summary>
static void GetErrorMessage(System.ServiceModel.FaultException<LicenseClientFault> e, ref string msg1, ref string msg2)
{
    if (e != null) {
        if (e.Detail != null) {
            LicenseStatus status = e.Detail.Status;
            msg1 = GetStatusErrorMessage(status);
        }

        if (e.Reason != null) {
            msg2 = e.Reason.ToString();
        }
    }
}

/// <summary>
/// Example: Message "Failed" with an inner exception yields "Failed", a newline, " (", the inner
/// exception's full ToString text and ")"; a null exception yields an empty string.
/// </summary>
static string GetErrorMessage(System.Exception e)
{
    string msg = "";
    if (e != null) {
        msg = e.Message.ToString();
        if (e.InnerException != null) {
            msg += "\n (";
            msg += e.InnerException.ToString();
            msg += ")";
        }
    }

    return msg;
}

static int IsAdmin()
{
    System.OperatingSystem os = System.Environment.OSVersion;
    // On NT-family Windows with a major version below 6 the user is reported as admin without a
    // role check.
    if (os.Platform == System.PlatformID.Win32NT && os.Version.Major < 6) {
        return 1;
    }

    System.Security.Principal.WindowsPrincipal pricipal = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent());

    // Otherwise membership in the built-in Administrators group decides.
    if (pricipal.IsInRole(@"BUILTIN\Administrators")) {
        return 1;
    }

    return 0;
}
}
}
