/*
 * Maps a host group shape type to a proxy class that adds no members beyond those of Shape.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawGroupShape")]
    public abstract class DrawGroupShape : ObleTia.WelnoRex.Proxy.Shape
    {
    }
}
