/*
 * Abstract proxy for a host shape type; it adds nothing to BasicShape.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.EllipseArcShape")]
    public abstract class EllipseArcShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
    }
}
