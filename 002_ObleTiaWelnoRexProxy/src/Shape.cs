/*
 * Defines the abstract base for host shapes, which are marshalled by reference and disposable. It
 * offers read-only identity and ownership properties, plus methods to move, rotate, scale, copy,
 * clone and delete a shape. Properties bind with GetProperty and methods with InvokeMethod, always
 * with Instance | Public. Every body throws NotImplementedException, so behaviour comes only from
 * the host members named in the attributes. The class has no fields, and it enforces no order
 * between its calls.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Shape")]
    public abstract class Shape : System.MarshalByRefObject, System.IDisposable
    {
        /// <summary>
        /// Dispose satisfies IDisposable, so a using block calls it; it is bound to its own host
        /// method, separate from Delete.
        /// </summary>
        [HostMember("Dispose", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Dispose()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// RecordID and Number are distinct int getters bound to different host members, and this
        /// class does not relate one to the other.
        /// </summary>
        public virtual int RecordID
        {
            [HostMember("RecordID", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int Number
        {
            [HostMember("Number", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ShapeAttributeCollection Attributes
        {
            [HostMember("Attributes", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Drawing Drawing
        {
            [HostMember("Drawing", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Layer returns the layer object while LayerID returns an int through a separate host
        /// getter; neither is derived from the other in this class.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Layer Layer
        {
            [HostMember("Layer", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int LayerID
        {
            [HostMember("LayerID", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool IsTemporary
        {
            [HostMember("IsTemporary", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Move, Rotate and Scale all return void, so any new position or size has to be read back
        /// through other members rather than taken from a result.
        /// </summary>
        [HostMember("Move", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Move(ObleTia.WelnoRex.Proxy.Geometry.Point2d point1, ObleTia.WelnoRex.Proxy.Geometry.Point2d point2)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("Rotate", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Rotate(ObleTia.WelnoRex.Proxy.Geometry.Point2d point, double angle)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Scale takes separate X and Y factors as doubles; this class does not check them for zero
        /// or negative values.
        /// </summary>
        [HostMember("Scale", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Scale(ObleTia.WelnoRex.Proxy.Geometry.Point2d point, double scaleX, double scaleY)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Copy and Clone have the same signature yet bind to different host methods, so switching
        /// a call between them changes which host operation runs.
        /// </summary>
        [HostMember("Copy", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Shape Copy()
        {
            throw new System.NotImplementedException();
        }

        [HostMember("Delete", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void Delete()
        {
            throw new System.NotImplementedException();
        }

        [HostMember("Clone", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Shape Clone()
        {
            throw new System.NotImplementedException();
        }
    }
}
