namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ImageShape")]
    public abstract class ImageShape : ObleTia.WelnoRex.Proxy.Shape
    {
    }
}
