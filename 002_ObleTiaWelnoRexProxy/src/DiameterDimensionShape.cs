/*
 * Describes a diameter dimension as an abstract class derived from DimensionShape. Every property
 * has a getter and a setter tagged with HostMember. Most properties come in start/end pairs: the
 * two points, whether each end's dimension line is shown, each end's arrow type and size, and each
 * end's outside length. The rest control how the measured length is formatted: the unit format, a
 * scale, a rounding value, the separate-text type and the AddRPhi flag. Each accessor body throws
 * NotImplementedException, so values come only from an override or the host binding, and no setter
 * here changes any other property.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// Unlike CircleShape and ArcShape, this class extends DimensionShape rather than BasicShape.
    /// It therefore has none of BasicShape's Color, Linetype or Linewidth members unless
    /// DimensionShape supplies them.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DiameterDimensionShape")]
    public abstract class DiameterDimensionShape : ObleTia.WelnoRex.Proxy.DimensionShape
    {
        /// <summary>
        /// StartPoint and EndPoint are read-write Point2d values. Setting one does not move the
        /// other in this class.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d StartPoint
        {
            [HostMember("StartPoint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("StartPoint", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d EndPoint
        {
            [HostMember("EndPoint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EndPoint", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ShowStartDimensionLine and ShowEndDimensionLine are separate bools, so either end's line
        /// can be hidden on its own.
        /// </summary>
        public virtual bool ShowStartDimensionLine
        {
            [HostMember("ShowStartDimensionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ShowStartDimensionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ShowEndDimensionLine
        {
            [HostMember("ShowEndDimensionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ShowEndDimensionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Arrow type and arrow size are kept per end. StartArrowType with StartArrowSize and
        /// EndArrowType with EndArrowSize can hold different values, whereas BalloonSettings has
        /// only one ArrowType and one ArrowSize.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ArrowType StartArrowType
        {
            [HostMember("StartArrowType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("StartArrowType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ArrowType EndArrowType
        {
            [HostMember("EndArrowType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EndArrowType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The arrow sizes are doubles. Each end's size is independent of the other end's size and
        /// of its arrow type.
        /// </summary>
        public virtual double StartArrowSize
        {
            [HostMember("StartArrowSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("StartArrowSize", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double EndArrowSize
        {
            [HostMember("EndArrowSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EndArrowSize", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// StartOutsideLength and EndOutsideLength are independent doubles, one per end.
        /// </summary>
        public virtual double StartOutsideLength
        {
            [HostMember("StartOutsideLength", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("StartOutsideLength", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double EndOutsideLength
        {
            [HostMember("EndOutsideLength", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EndOutsideLength", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// LengthUnitFormatType takes a LengthUnitFormatType value and works alongside LengthScale
        /// and LengthRound in shaping how the length is shown.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LengthUnitFormatType LengthUnitFormatType
        {
            [HostMember("LengthUnitFormatType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LengthUnitFormatType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// LengthScale and LengthRound are read-write doubles. Neither one changes when the other
        /// is set.
        /// </summary>
        public virtual double LengthScale
        {
            [HostMember("LengthScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LengthScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double LengthRound
        {
            [HostMember("LengthRound", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LengthRound", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The property is named SeparateText but is typed DimensionSeparateTextType. Both
        /// HostMember strings use SeparateText, the property name.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionSeparateTextType SeparateText
        {
            [HostMember("SeparateText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("SeparateText", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// AddRPhi is a bool. Its name and HostMember string are used exactly as written, and both
        /// accessors must keep the same spelling.
        /// </summary>
        public virtual bool AddRPhi
        {
            [HostMember("AddRPhi", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AddRPhi", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
