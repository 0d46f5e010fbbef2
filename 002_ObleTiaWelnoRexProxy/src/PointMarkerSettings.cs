/*
 * Abstract proxy deriving from ShapeSettings and bound to a host type, with no members of its own.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PointMarkerSettings")]
    public abstract class PointMarkerSettings : ObleTia.WelnoRex.Proxy.ShapeSettings
    {
    }
}
