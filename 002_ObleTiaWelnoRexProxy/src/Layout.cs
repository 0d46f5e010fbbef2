/*
 * Declares the proxy for a host layout as an abstract MarshalByRefObject whose members are each
 * tagged with HostMember, which gives the host member name and the reflection BindingFlags for the
 * call: GetProperty, SetProperty or InvokeMethod, each combined with Instance and Public. HostType
 * ties the class as a whole to a host type. Every member body shown throws
 * NotImplementedException, so a value only comes back through a subclass that overrides the
 * virtual member. Point2d and Shape values pass through the paired world and local transform
 * methods, while Document, Drawing and RegionShape link a layout to other proxy objects.
 */
using System;
using System.Runtime.Remoting;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;


namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// The string given to HostType is the link to a host type, and it is not derived from the
    /// class name; renaming this class or its namespace leaves that link unchanged, and only
    /// editing this string moves it.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Layout")]
    public abstract class Layout : MarshalByRefObject
    {
        
        /// <summary>
        /// ID has only a getter, so the host ID can be read through this proxy but never assigned.
        /// </summary>
        public virtual Int32 ID
        {
            // HostMember sits on each accessor rather than on the property. That lets a getter and
            // a setter carry different flags: GetProperty here, and SetProperty on the setters
            // further down.
            [HostMember("ID", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                // A caller that reaches this base body gets NotImplementedException rather than a
                // default such as zero; only an override returns a real ID.
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// Both accessors name the same host member, "Name", so only the GetProperty or SetProperty
		/// flag tells a read from a write.
		/// </summary>
		public virtual String Name
        {
            [HostMember("Name", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Name", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// Unlike ID, Index has a tagged setter as well as a getter. Nothing here checks the range
		/// of an assigned value, so a negative or out-of-range index is passed on to whatever
		/// override handles it.
		/// </summary>
		public virtual System.Int32 Index
        {
            [HostMember("Index", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Index", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// Document is read-only and returns another proxy type rather than a plain value.
		/// </summary>
		public virtual Document Document
        {
            [HostMember("Document", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
		
        /// <summary>
        /// Origin has both accessors tagged, so the point is read or assigned as a whole Point2d
        /// value through this property.
        /// </summary>
        public virtual Point2d Origin
        {
            [HostMember("Origin", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Origin", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// ScaleX and the scale properties that follow are Double values, each with its own get and
		/// set members. No relation among a scale, its numerator and its denominator is kept in
		/// this class, and no check stops a zero denominator; any such rule rests with the
		/// overriding code.
		/// </summary>
		public virtual System.Double ScaleX
        {
            [HostMember("ScaleX", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ScaleX", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		public virtual System.Double ScaleY
        {
            [HostMember("ScaleY", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ScaleY", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// The denominator and numerator for each axis are separate host members, so assigning one
		/// of them here does not touch the other.
		/// </summary>
		public virtual System.Double ScaleXDenominator
        {
            [HostMember("ScaleXDenominator", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ScaleXDenominator", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		public virtual System.Double ScaleXNumerator
        {
            [HostMember("ScaleXNumerator", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ScaleXNumerator", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		public virtual System.Double ScaleYDenominator
        {
            [HostMember("ScaleYDenominator", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ScaleYDenominator", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		public virtual System.Double ScaleYNumerator
        {
            [HostMember("ScaleYNumerator", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("ScaleYNumerator", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// EnableScaleY is a Boolean with both accessors tagged. This class does not tie it to
		/// ScaleY or the Y numerator and denominator.
		/// </summary>
		public virtual System.Boolean EnableScaleY
        {
            [HostMember("EnableScaleY", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("EnableScaleY", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// Angle is a plain Double with no range check or unit conversion in this class.
		/// </summary>
		public virtual System.Double Angle
        {
            [HostMember("Angle", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Angle", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// Drawing and ParentDrawing both return a Drawing and are both read-only, but they map to
		/// different host members. An override may therefore return different objects for the two.
		/// </summary>
		public virtual Drawing Drawing
        {
            [HostMember("Drawing", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
		public virtual Drawing ParentDrawing
        {
            [HostMember("ParentDrawing", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// IsCurrent has no setter, so this proxy cannot make a layout current by assigning it.
		/// </summary>
		public virtual System.Boolean IsCurrent
        {
            [HostMember("IsCurrent", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
        }
        
		/// <summary>
		/// Region is typed as RegionShape, not the wider Shape used by the transform methods, and
		/// can be both read and assigned.
		/// </summary>
		public virtual RegionShape Region
        {
            [HostMember("Region", BindingFlags = (BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public))]
            get
            {
                throw new System.NotImplementedException();
            }
            [HostMember("Region", BindingFlags = (BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))]
            set
            {
                throw new System.NotImplementedException();
            }
        }

        

        /// <summary>
        /// The transform methods come in opposite pairs, world to local and local to world, for a
        /// single point, a point array, a single shape and a shape array; each is tagged
        /// InvokeMethod. This body throws before it looks at its argument, so what a null point
        /// yields is up to the override.
        /// </summary>
        [HostMember("TransformPointWorldToLocal", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Point2d TransformPointWorldToLocal(Point2d point)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("TransformPointLocalToWorld", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Point2d TransformPointLocalToWorld(Point2d point)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// The array forms take and return Point2d[]. This class makes no promise about whether the
        /// result has the input's length or is a new array.
        /// </summary>
        [HostMember("TransformPointsWorldToLocal", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Point2d[] TransformPointsWorldToLocal(Point2d[] points)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("TransformPointsLocalToWorld", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Point2d[] TransformPointsLocalToWorld(Point2d[] points)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Shape transforms take and return the base Shape type, so a caller that needs a more
        /// specific shape must cast the result.
        /// </summary>
        [HostMember("TransformShapeWorldToLocal", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Shape TransformShapeWorldToLocal(Shape shape)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("TransformShapeLocalToWorld", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Shape TransformShapeLocalToWorld(Shape shape)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// As with the point arrays, what happens to a null or empty shapes array is decided by the
        /// override; this body throws on every input.
        /// </summary>
        [HostMember("TransformShapesWorldToLocal", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Shape[] TransformShapesWorldToLocal(Shape[] shapes)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("TransformShapesLocalToWorld", BindingFlags = (BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public))]
        public virtual Shape[] TransformShapesLocalToWorld(Shape[] shapes)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// With the class abstract and this constructor protected, only a subclass can create an
        /// instance, and the empty body runs nothing beyond the MarshalByRefObject constructor.
        /// </summary>
        protected Layout()
        {
        }
    }
}
