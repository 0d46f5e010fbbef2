/*
 * Checks that UpdateBaseType rewrites only the exact old proxy Application base type, and gives
 * null class and assembly names for any other input.
 */
using Microsoft.VisualStudio.Tools.Applications.DesignTime;
using Xunit;

namespace Tests
{
    // The add-in project upgrade rules (006).
    public class UpgradeHelperTests
    {
        [Theory]
        [InlineData("ObleTia.WelnoRex.Proxy.Application", "ObleTia.WelnoRex.Proxy.ApplicationEntryPoint")]
        [InlineData("ObleTia.WelnoRex.Proxy.application", null)]
        [InlineData("ObleTia.WelnoRex.Application", null)]
        public void UpdateBaseTypeMapsOnlyTheOldProxyApplication(string oldBaseType, string newClass)
        {
            IVstaUpgradeHelper helper = new ObleTia.WelnoRex.VstaUpgradeHelper.VstaUpgradeHelper();

            var updated = helper.UpdateBaseType(oldBaseType);

            Assert.Equal(newClass, updated.ClassName);
            // An assembly name is expected only when a class name is returned.
            Assert.Equal(newClass == null ? null : "Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint", updated.AssemblyName);
        }
    }
}
