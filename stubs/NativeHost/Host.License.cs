// Stand-in for MFC's AfxMessageBox as the module's v6 licence client (RcLicenseService) shows its
// errors: the box goes to the application's DoMessageBox, which CDJ2App overrides
// (ShowMessageBoxOverride: no box while Application.DisplayAlerts is off, else CWinApp's plain
// DoMessageBox). Without an application no box is shown. No dialog is drawn here.
internal unsafe partial class Module1
{
    internal static unsafe int AfxMessageBox(char* lpszText, uint nType, uint nIDHelp)
    {
        CDJ2App* app = GetApp();
        return app != null ? ShowMessageBoxOverride(app, lpszText, nType, nIDHelp) : 0;
    }
}
