/*
 * Proxy for the host's angular dimension shape; HostType names the host type, adding no members to
 * DimensionShape.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.AngularDimensionShape")]
    public abstract class AngularDimensionShape : ObleTia.WelnoRex.Proxy.DimensionShape
    {
    }
}
