/*
 * Abstract BasicShape proxy bound to its host type, declaring no members of its own.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.EllipseShape")]
    public abstract class EllipseShape : ObleTia.WelnoRex.Proxy.BasicShape
    {
    }
}
