using System.Reflection;
using System.Runtime.InteropServices;
using obletia.welnorex6.licenseclientmanager;
using Xunit;

namespace Tests
{
    // Its error box goes to the program's application (module state), so it runs with the host's tests.
    [Collection("Host")]
    public class LicenseManagerTests
    {
        // The program's LicenseManager, its address at 344 of the application object, holds the GCHandle of
        // its v6 LicenseServiceClient at 4. No v6 client service is reachable here (no service controller on
        // Mono, no WCF client over net.pipe), so every call refuses and the licence stays refused.
        [Fact]
        public unsafe void WithoutTheClientServiceTheLicenceIsRefused()
        {
            var client = new RcLicenseService.LicenseServiceClient();
            LicenseManager* manager = (LicenseManager*)NativeModel.New("LicenseManager");
            *(int*)((byte*)manager + 4) = GCHandle.ToIntPtr(GCHandle.Alloc(client)).ToInt32();
            CDJ2App* app = (CDJ2App*)Module1.@new(1024u);
            *(int*)((byte*)app + 344) = (int)manager;
            manager = Module1.GetLicenseManager(app);

            Assert.Equal(0, Module1.LicenseManagerEnsureClientService(manager, null));
            Assert.Equal(LicenseStatus.ServerConnectionError, client.GetLicenseStatus());
            Assert.Equal("ServerConnectionError", typeof(RcLicenseService.LicenseServiceClient)
                .GetField("errorStatusText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client));
            Assert.Equal(0, Module1.LicenseManagerIsValidLicense(manager));
            Assert.Equal((LicenseType)0, Module1.LicenseManagerGetLicenseType(manager));
            Assert.Equal(0, Module1.LicenseManagerSetServerSettings(manager, (ComHandle*)Module1.@new(4u), (ComHandle*)Module1.@new(4u), 1));
            Assert.Equal(0, Module1.LicenseManagerIsValidLicense(manager));
            Assert.Equal(LicenseStatus.ServerConnectionError, client.GetLicenseStatus());
        }
    }
}
