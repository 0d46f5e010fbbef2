/* Stand-in for RcLicense, the native licence checker the licence client services call through
 * DllImport("RcLicense.dll"). It holds no key, so it accepts no licence: no user ID has a licence
 * type, none is a network licence ID, and no user ID/password pair is valid. The strings come as
 * UTF-8 (CharSet.Auto on Mono/Unix) or UTF-16 (Windows); they are never read, so either form does. */

int GetLicenseUserIDType(const void *userid)
{
    (void)userid;
    return 0;
}

int IsNetworkLicenseUserID(const void *userid)
{
    (void)userid;
    return 0;
}

int IsValidLicense(const void *userid, const void *password, const void *username)
{
    (void)userid; (void)password; (void)username;
    return 0;
}
