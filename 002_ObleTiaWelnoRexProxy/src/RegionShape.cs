/*
 * Describes a region as an abstract Shape subclass whose single read-only Shapes property hands
 * out the RegionShapeItemCollection through which its member Shape objects are read.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.RegionShape")]
    public abstract class RegionShape : ObleTia.WelnoRex.Proxy.Shape
    {
        public virtual ObleTia.WelnoRex.Proxy.RegionShapeItemCollection Shapes
        {
            [HostMember("Shapes", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
