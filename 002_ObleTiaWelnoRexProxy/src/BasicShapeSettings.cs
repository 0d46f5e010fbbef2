/*
 * Holds the default colour, line type and line width for basic shapes as an abstract class derived
 * from ShapeSettings. Each of its three properties has a getter and a setter tagged with
 * HostMember, and each accessor throws NotImplementedException in this base class. The item types
 * match those used by BasicShape and BalloonSettings.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// BalloonSettings derives from the same ShapeSettings base but does not inherit these three
    /// members. It declares its own members with the same names.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.BasicShapeSettings")]
    public abstract class BasicShapeSettings : ObleTia.WelnoRex.Proxy.ShapeSettings
    {
        public virtual ObleTia.WelnoRex.Proxy.ColorItem Color
        {
            [HostMember("Color", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Color", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Linetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Linewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
