/*
 * Abstract Shape proxy tied to a host type, declaring no members.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.HatchShape")]
    public abstract class HatchShape : ObleTia.WelnoRex.Proxy.Shape
    {
    }
}
