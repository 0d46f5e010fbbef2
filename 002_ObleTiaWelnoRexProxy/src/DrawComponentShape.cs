/*
 * Declares a proxy for a host shape type that adds a master reference, a 2D point, an angle,
 * per-axis scale, a uniform scale call and a master id to the members inherited from Shape. Each
 * accessor and the one method carry a HostMember attribute that names the host member and the
 * reflection operation (get, set or invoke) it stands for. The C# bodies hold no logic and throw
 * NotImplementedException if they run. The class keeps no fields, so there is no state shared
 * between members and no call order to respect here.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// The HostType string is the key that links this abstract class to its host type, so it must
    /// stay exactly as written. Deriving from Shape brings along whatever that proxy declares.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DrawComponentShape")]
    public abstract class DrawComponentShape : ObleTia.WelnoRex.Proxy.Shape
    {
        public virtual ObleTia.WelnoRex.Proxy.MasterDrawComponent Master
        {
            // The getter and setter each carry their own attribute, GetProperty or SetProperty, so
            // reading and writing map to separate host accessors. Instance plus Public limit the
            // match to public instance members, and the same pairing repeats for every property
            // below.
            [HostMember("Master", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Master", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Point is typed as the proxy's Geometry.Point2d, not a pair of doubles, so callers pass
        /// and receive that proxy type.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d Point
        {
            [HostMember("Point", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Point", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Angle, ScaleX and ScaleY are plain doubles; the proxy imposes no unit, range or sign, so
        /// zero or negative values are not rejected at this layer.
        /// </summary>
        public virtual double Angle
        {
            [HostMember("Angle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Angle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double ScaleX
        {
            [HostMember("ScaleX", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ScaleX", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double ScaleY
        {
            [HostMember("ScaleY", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ScaleY", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Unlike the properties, this member is bound with InvokeMethod because it is a method
        /// call on the host. It takes one double, and nothing in this class ties it to ScaleX or
        /// ScaleY.
        /// </summary>
        [HostMember("SetScale", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void SetScale(double scale)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// MasterID is an int declared apart from Master; no accessor here reads or updates the
        /// other, so the proxy itself does not keep them in step.
        /// </summary>
        public virtual int MasterID
        {
            [HostMember("MasterID", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("MasterID", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
