/*
 * Declares an abstract proxy base class for linear dimension shapes, made only of public virtual
 * properties whose accessors each carry a HostMemberAttribute from
 * Microsoft.VisualStudio.Tools.Applications naming a member and a set of reflection binding flags.
 * The class-level HostTypeAttribute pairs the class with one host type string. On this class every
 * getter returns its type's default value and every setter returns without storing the value, so
 * the class keeps no state and no call order matters. Because the class is abstract and every
 * member is virtual, real instances are of derived types such as ParallelDimensionShape, which
 * adds nothing of its own and inherits all of these members unchanged.
 */
namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// LinearDimensionShape serves as a proxy for the ObleTia.WelnoRex.LinearDimensionShape type.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinearDimensi" +
        "onShape")]
    public abstract class LinearDimensionShape : ObleTia.WelnoRex.Proxy.DimensionShape
    {
        
        /// <summary>
        /// StartPoint and EndPoint are the only properties typed as Geometry.Point2d. Nothing in
        /// this class relates the two points to each other or to ProjectionLineLength, so changing
        /// one never affects another through these accessors.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d StartPoint
        {
            // GetProperty (4096), Instance (4) and Public (16) combine to 4116, the flag set
            // System.Reflection uses to look up a public instance property getter; every getter
            // attribute in this class uses exactly this combination, and its name string always
            // matches the property it decorates.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartPoint", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                // default(Point2d) is null if Point2d is a reference type and a zero-filled value
                // if it is a struct, so a caller reading this from an instance whose type does not
                // override it must be ready for either.
                return default(ObleTia.WelnoRex.Proxy.Geometry.Point2d);
            }
            // Swapping GetProperty for SetProperty (8192) gives 8192 + 4 + 16 = 8212, the value
            // every setter attribute here uses; the name string repeats the getter's so both
            // accessors address the same member name.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartPoint", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // The incoming value is dropped, so on an instance without an override, setting
                // StartPoint and then reading it back still yields default(Point2d).
                return;
            }
        }
        
        /// <summary>
        /// Mirrors StartPoint: same type, same flag pair and the same discard-on-set behaviour, so
        /// the two can be changed together when either signature changes.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d EndPoint
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndPoint", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                // Gives the same default as StartPoint's getter, so on a base instance both ends
                // read as the same value and any length taken between them comes out as zero.
                return default(ObleTia.WelnoRex.Proxy.Geometry.Point2d);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndPoint", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// No range check is made; negative, NaN or infinite values pass into the setter and are
        /// ignored alike, and the getter reports 0.0 whatever was assigned.
        /// </summary>
        public virtual double ProjectionLineLength
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLength", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLength", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// No unit or normalisation is applied here: assigning 90.0 or 450.0 makes no difference,
        /// since the setter discards both and the getter returns 0.0.
        /// </summary>
        public virtual double ProjectionAngle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionAngle", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionAngle", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Independent of ProjectionAngle in this class; neither accessor reads or adjusts the
        /// other, so keeping the two angles consistent is left to whatever overrides them.
        /// </summary>
        public virtual double DimensionAngle
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimensionAngle", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimensionAngle", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Reads false on a base instance, so both ShowStartDimensionLine and ShowEndDimensionLine
        /// report the same hidden-looking state until a derived type supplies values.
        /// </summary>
        public virtual bool ShowStartDimensionLine
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowStartDimensionLine", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowStartDimensionLine", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Paired with ShowStartDimensionLine; the two flags are kept as separate members with
        /// separate attribute names, so each end is addressed on its own.
        /// </summary>
        public virtual bool ShowEndDimensionLine
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowEndDimensionLine", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowEndDimensionLine", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// default(ArrowType) is the zero value if ArrowType is an enum, or null if it is a class;
        /// the proxy type from this namespace is used rather than a host type.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ArrowType StartArrowType
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartArrowType", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.ArrowType);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartArrowType", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as StartArrowType; the start and end arrow settings are separate members,
        /// so setting one never changes the other here.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ArrowType EndArrowType
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndArrowType", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.ArrowType);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndArrowType", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// StartArrowSize and EndArrowSize are plain doubles with no minimum, so 0.0, the value the
        /// getter returns, cannot be told apart from an explicitly assigned zero.
        /// </summary>
        public virtual double StartArrowSize
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartArrowSize", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartArrowSize", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Reading EndArrowSize after assigning 2.5 still gives 0.0 on this class, because the
        /// setter body only returns.
        /// </summary>
        public virtual double EndArrowSize
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndArrowSize", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndArrowSize", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// A single position setting, unlike the arrow types and sizes, which come in start and end
        /// pairs; its getter returns default(DimensionArrowPosition).
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionArrowPosition ArrowPosition
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ArrowPosition", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.DimensionArrowPosition);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ArrowPosition", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// StartOutsideLength and EndOutsideLength follow the same start/end pairing as the arrow
        /// sizes and carry no range or sign rule in this class.
        /// </summary>
        public virtual double StartOutsideLength
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartOutsideLength", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartOutsideLength", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// The attribute names and flags match StartOutsideLength except for the member name, so
        /// renaming one property means editing its two attribute strings as well.
        /// </summary>
        public virtual double EndOutsideLength
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndOutsideLength", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndOutsideLength", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// ProjectionLineMode shares its name with its type
        /// ObleTia.WelnoRex.Proxy.ProjectionLineMode. Inside this class the unqualified name would
        /// refer to the property, so the type is written fully qualified.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ProjectionLineMode ProjectionLineMode
        {
            // The attribute string stays the bare name "ProjectionLineMode" while the type is
            // fully qualified; the string names the member, not its type.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineMode", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.ProjectionLineMode);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineMode", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// StartProjectionLineOffset, EndProjectionLineOffset and the two extension properties are
        /// four independent doubles; none derives from another or from ProjectionLineLength here.
        /// </summary>
        public virtual double StartProjectionLineOffset
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartProjectionLineOffset", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartProjectionLineOffset", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Matches StartProjectionLineOffset in type and flags; an assigned value such as -1.0 is
        /// not clamped, it is simply discarded.
        /// </summary>
        public virtual double EndProjectionLineOffset
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndProjectionLineOffset", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndProjectionLineOffset", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Also a plain double with a 0.0 default, so on a base instance offset and extension both
        /// read as zero at each end.
        /// </summary>
        public virtual double StartProjectionLineExtension
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartProjectionLineExtension", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("StartProjectionLineExtension", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Last of the four start/end projection-line doubles; its accessors use the same 4116 and
        /// 8212 flag values as the rest.
        /// </summary>
        public virtual double EndProjectionLineExtension
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndProjectionLineExtension", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("EndProjectionLineExtension", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Reads false by default; ShowStartProjectionLine and ShowEndProjectionLine are separate
        /// from ShowStartDimensionLine and ShowEndDimensionLine and share no storage with them.
        /// </summary>
        public virtual bool ShowStartProjectionLine
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowStartProjectionLine", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowStartProjectionLine", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Paired with ShowStartProjectionLine under the same get/set flag scheme.
        /// </summary>
        public virtual bool ShowEndProjectionLine
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowEndProjectionLine", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowEndProjectionLine", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Like ProjectionLineMode, this property has the same name as its type, so inside the
        /// class the type must stay fully qualified or the name would resolve to the property.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LengthUnitFormatType LengthUnitFormatType
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LengthUnitFormatType", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.LengthUnitFormatType);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LengthUnitFormatType", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Reads 0.0 on this class: multiplying a length of 250.0 by it gives 0.0, and dividing
        /// 250.0 by it gives positive infinity rather than an exception, since both operands are
        /// doubles.
        /// </summary>
        public virtual double LengthScale
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LengthScale", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LengthScale", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// A double with no checks; a caller cannot tell from a 0.0 reading whether rounding is off
        /// or the value was never supplied.
        /// </summary>
        public virtual double LengthRound
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LengthRound", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(double);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LengthRound", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Unlike ProjectionLineMode and LengthUnitFormatType, the property name differs from its
        /// type DimensionSeparateTextType, so no qualification is needed to avoid shadowing.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionSeparateTextType SeparateText
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SeparateText", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.DimensionSeparateTextType);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SeparateText", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// UseProjectionLineColor and ProjectionLineColor are separate members; nothing here makes
        /// one depend on the other, so toggling this flag does not change what ProjectionLineColor
        /// returns.
        /// </summary>
        public virtual bool UseProjectionLineColor
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseProjectionLineColor", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseProjectionLineColor", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Returns default(ColorItem), null if ColorItem is a reference type, so code reading it
        /// from a base instance should not assume an object is present.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem ProjectionLineColor
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineColor", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.ColorItem);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineColor", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Follows the same use-flag plus item pairing as the colour properties, again with no link
        /// between the two in this class.
        /// </summary>
        public virtual bool UseProjectionLineLinetype
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseProjectionLineLinetype", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseProjectionLineLinetype", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Returns default(LinetypeItem); like the other item-typed properties it is a proxy type,
        /// not a host type.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem ProjectionLineLinetype
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinetype", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.LinetypeItem);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinetype", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Third use-flag in the colour, linetype and linewidth group, defaulting to false like the
        /// other two.
        /// </summary>
        public virtual bool UseProjectionLineLinewidth
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseProjectionLineLinewidth", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(bool);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseProjectionLineLinewidth", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Completes the linewidth pair; assigning a LinewidthItem here stores nothing, so a later
        /// read still gives the type's default.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem ProjectionLineLinewidth
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinewidth", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(ObleTia.WelnoRex.Proxy.LinewidthItem);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinewidth", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// The three integer "Number" properties default to 0, and since 0 is also a valid int, a
        /// zero read here cannot be told apart from an assigned zero.
        /// </summary>
        public virtual int ProjectionLineColorNumber
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineColorNumber", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(int);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineColorNumber", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Sits beside ProjectionLineLinetype and UseProjectionLineLinetype but is declared and
        /// bound separately, so setting one leaves the others unchanged here.
        /// </summary>
        public virtual int ProjectionLineLinetypeNumber
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinetypeNumber", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(int);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinetypeNumber", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
        
        /// <summary>
        /// Last member of the class; it uses the same 4116 get and 8212 set flag values as every
        /// other property, which ParallelDimensionShape inherits as they are.
        /// </summary>
        public virtual int ProjectionLineLinewidthNumber
        {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinewidthNumber", BindingFlags=(System.Reflection.BindingFlags.GetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            get
            {
                return default(int);
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ProjectionLineLinewidthNumber", BindingFlags=(System.Reflection.BindingFlags.SetProperty | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                return;
            }
        }
    }
}
