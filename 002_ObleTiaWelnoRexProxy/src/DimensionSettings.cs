/*
 * Declares the settings a host object exposes for dimension drawing as abstract virtual
 * properties: arrows, dimension and projection lines, font and text layout, length and angle
 * formatting, tolerances, extra text parts, and line color, type and width. Each getter and setter
 * carries a HostMember attribute with the host member's name and reflection flags for a public
 * instance property get or set, and the class carries a HostType attribute naming the host type.
 * The accessor bodies keep no state: every getter throws and every setter discards its value. Any
 * value a caller sees therefore has to come from outside these bodies, through the host binding
 * the attributes describe or a derived override. No property reads or depends on another, so they
 * can be used in any order.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    /// Ties the class to the host type named in this string. The HostMember names below are members
    /// of that type, so both must stay in step with the host, spelled exactly as written.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionSettings")]
    public abstract class DimensionSettings : ShapeSettings
    {
        /// <summary>
        /// Boolean mapped to the host member ShowStartDimensionLine. It pairs with
        /// ShowEndDimensionLine below, but no accessor here links the two, so each is read and
        /// written on its own.
        /// </summary>
        public virtual bool ShowStartDimensionLine
        {
            // GetProperty with Public and Instance is the reflection combination for reading a
            // public instance property. The host member must therefore be an instance property,
            // not a field or a static member.
            [HostMember("ShowStartDimensionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                // throw null raises a NullReferenceException when this body runs. A caller reading
                // the property on an instance that neither overrides it nor goes through the host
                // binding gets that exception instead of a value.
                throw null;
            }
            // The setter attribute repeats the member name with SetProperty in place of
            // GetProperty. Both strings must match each other and the host member, or the getter
            // and setter would name different host members.
            [HostMember("ShowStartDimensionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set
            {
            }
        }

        /// <summary>
        /// End-side counterpart of ShowStartDimensionLine, with the same layout: a throwing getter
        /// and an empty setter.
        /// </summary>
        public virtual bool ShowEndDimensionLine
        {
            [HostMember("ShowEndDimensionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                // There is no backing field anywhere in the class, so an earlier assignment
                // through the setter can never be returned here.
                throw null;
            }
            [HostMember("ShowEndDimensionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set
            {
            }
        }

        /// <summary>
        /// Typed as the ArrowType enum rather than an int, so the host member must use that same
        /// enum type. StartArrowType and EndArrowType are independent members.
        /// </summary>
        public virtual ArrowType StartArrowType
        {
            [HostMember("StartArrowType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                // Example: assigning StartArrowType and then reading it on an instance that runs
                // these bodies first reaches the empty setter, then this throw. The assignment is
                // never read back.
                throw null;
            }
            [HostMember("StartArrowType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set
            {
            }
        }

        /// <summary>
        /// End-side counterpart of StartArrowType, mapped to EndArrowType with the same get and set
        /// flags.
        /// </summary>
        public virtual ArrowType EndArrowType
        {
            [HostMember("EndArrowType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("EndArrowType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set
            {
            }
        }

        /// <summary>
        /// Double size for the start side. The setter body checks nothing, so no value is rejected
        /// here, including zero, negative numbers or NaN; any limits would have to come from
        /// outside this class.
        /// </summary>
        public virtual double StartArrowSize
        {
            [HostMember("StartArrowSize", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            // A one-line empty body. Assignments made directly to this accessor change no state in
            // this class.
            [HostMember("StartArrowSize", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// End-side size, mapped to EndArrowSize. As with StartArrowSize, nothing here validates or
        /// stores the value.
        /// </summary>
        public virtual double EndArrowSize
        {
            [HostMember("EndArrowSize", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("EndArrowSize", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Enum-typed arrow placement mapped to ArrowPosition. AutoArrowPosition and
        /// NotSettledArrowPositionMode near the end of the class are separate members, and this
        /// code sets no dependency among the three.
        /// </summary>
        public virtual DimensionArrowPosition ArrowPosition
        {
            [HostMember("ArrowPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                // Reading the enum through this body never returns its default value; the throw
                // comes first.
                throw null;
            }
            [HostMember("ArrowPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set {}
        }

        /// <summary>
        /// Double length for the start side, mapped to StartOutsideLength. It pairs with
        /// EndOutsideLength, and neither accessor reads the other.
        /// </summary>
        public virtual double StartOutsideLength
        {
            [HostMember("StartOutsideLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("StartOutsideLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// End-side length, mapped to EndOutsideLength with the usual GetProperty and SetProperty
        /// pair.
        /// </summary>
        public virtual double EndOutsideLength
        {
            [HostMember("EndOutsideLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("EndOutsideLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to ExtendDimensionLine. Like every bool in the class, reading it through
        /// this body never yields false by default, because the getter throws before any value
        /// exists.
        /// </summary>
        public virtual bool ExtendDimensionLine
        {
            [HostMember("ExtendDimensionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ExtendDimensionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set {}
        }

        /// <summary>
        /// Boolean mapped to AlwaysDimensionLineInside. The class keeps no rule tying it to
        /// ArrowPosition or to the outside lengths.
        /// </summary>
        public virtual bool AlwaysDimensionLineInside
        {
            [HostMember("AlwaysDimensionLineInside", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("AlwaysDimensionLineInside", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// The property and its enum type share the name ProjectionLineMode, which C# allows. The
        /// HostMember string names the host property, not the type.
        /// </summary>
        public virtual ProjectionLineMode ProjectionLineMode
        {
            [HostMember("ProjectionLineMode", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ProjectionLineMode", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Start-side double mapped to StartProjectionLineLength. The next three members are also
        /// doubles in start and end pairs, a length pair and then an extension pair, each bound
        /// separately.
        /// </summary>
        public virtual double StartProjectionLineLength
        {
            [HostMember("StartProjectionLineLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                // Same throwing body as every getter. No length here is derived from any other
                // length.
                throw null;
            }
            [HostMember("StartProjectionLineLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// End-side length, mapped to EndProjectionLineLength and independent of
        /// StartProjectionLineLength.
        /// </summary>
        public virtual double EndProjectionLineLength
        {
            [HostMember("EndProjectionLineLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("EndProjectionLineLength", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Start-side double mapped to StartProjectionLineExtension. Nothing here adds it to
        /// StartProjectionLineLength or compares the two.
        /// </summary>
        public virtual double StartProjectionLineExtension
        {
            [HostMember("StartProjectionLineExtension", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("StartProjectionLineExtension", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// End-side extension, mapped to EndProjectionLineExtension.
        /// </summary>
        public virtual double EndProjectionLineExtension
        {
            [HostMember("EndProjectionLineExtension", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("EndProjectionLineExtension", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to ShowStartProjectionLine. The start-side lengths above are separate
        /// members and are not gated by this flag in this code.
        /// </summary>
        public virtual bool ShowStartProjectionLine
        {
            [HostMember("ShowStartProjectionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ShowStartProjectionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// End-side flag mapped to ShowEndProjectionLine.
        /// </summary>
        public virtual bool ShowEndProjectionLine
        {
            [HostMember("ShowEndProjectionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ShowEndProjectionLine", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Property and enum type share a name here, as with ProjectionLineMode. The attribute
        /// strings carry the same long name and must match it character for character.
        /// </summary>
        public virtual ArcDimensionProjectionLineRadialMode ArcDimensionProjectionLineRadialMode
        {
            [HostMember("ArcDimensionProjectionLineRadialMode", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ArcDimensionProjectionLineRadialMode", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// String mapped to FontName. The setter checks nothing, so a null value is not rejected
        /// here.
        /// </summary>
        public virtual string FontName
        {
            [HostMember("FontName", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("FontName", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to UseTextColor. It is a host member separate from TextColor, and no code
        /// here reads one when the other is accessed.
        /// </summary>
        public virtual bool UseTextColor
        {
            [HostMember("UseTextColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("UseTextColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Typed ColorItem, the same type used by Color and ProjectionLineColor, so all three host
        /// members must take that type.
        /// </summary>
        public virtual ColorItem TextColor
        {
            [HostMember("TextColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("TextColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to Bold, kept separate from Slant and the other font members.
        /// </summary>
        public virtual bool Bold
        {
            [HostMember("Bold", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Bold", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to Slant. No range is enforced in this body.
        /// </summary>
        public virtual double Slant
        {
            [HostMember("Slant", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Slant", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to FontHeight. ToleranceTextSizeRatio, InsideTextSizeRatio and
        /// PostTextSizeRatio are separate doubles, and no code here multiplies them by this height.
        /// </summary>
        public virtual double FontHeight
        {
            [HostMember("FontHeight", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("FontHeight", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to WidthScale. Zero or negative values pass the empty setter without a
        /// check.
        /// </summary>
        public virtual double WidthScale
        {
            [HostMember("WidthScale", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("WidthScale", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to Spacing, bound and stored nowhere else in the class.
        /// </summary>
        public virtual double Spacing
        {
            [HostMember("Spacing", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Spacing", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Another property whose enum type has the same name. The host member LengthUnitFormatType
        /// is named by the property, not by the type.
        /// </summary>
        public virtual LengthUnitFormatType LengthUnitFormatType
        {
            [HostMember("LengthUnitFormatType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("LengthUnitFormatType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to LengthScale. No code here applies it to any length member in the class.
        /// </summary>
        public virtual double LengthScale
        {
            [HostMember("LengthScale", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("LengthScale", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Int rather than double, mapped to LengthPrecision. The setter accepts any int, negative
        /// included, with no clamp in this body.
        /// </summary>
        public virtual int LengthPrecision
        {
            [HostMember("LengthPrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("LengthPrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to LengthRound. It is independent of LengthPrecision here; neither
        /// accessor consults the other.
        /// </summary>
        public virtual double LengthRound
        {
            [HostMember("LengthRound", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("LengthRound", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Enum property mapped to AngleUnitFormatType, with the type and the property sharing one
        /// name.
        /// </summary>
        public virtual AngleUnitFormatType AngleUnitFormatType
        {
            [HostMember("AngleUnitFormatType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("AngleUnitFormatType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Int mapped to AnglePrecision. It is separate from ToleranceAnglePrecision further down.
        /// </summary>
        public virtual int AnglePrecision
        {
            [HostMember("AnglePrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("AnglePrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to ShowZero, a different host member from ShowToleranceZero.
        /// </summary>
        public virtual bool ShowZero
        {
            [HostMember("ShowZero", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ShowZero", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Property named SeparateText but typed DimensionSeparateTextType. The attribute strings
        /// follow the property name, so renaming the type does not touch the binding, while
        /// renaming the property does.
        /// </summary>
        public virtual DimensionSeparateTextType SeparateText
        {
            [HostMember("SeparateText", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("SeparateText", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to the host member AddRPhi, named exactly as the attribute spells it.
        /// </summary>
        public virtual bool AddRPhi
        {
            [HostMember("AddRPhi", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("AddRPhi", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Vertical text placement, with enum and property sharing a name. It pairs with the
        /// horizontal member below.
        /// </summary>
        public virtual DimensionTextVerticalPosition DimensionTextVerticalPosition
        {
            [HostMember("DimensionTextVerticalPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("DimensionTextVerticalPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Horizontal text placement mapped to DimensionTextHorizontalPosition.
        /// AutoDimensionTextHorizontalPosition near the end is a separate bool, and no code here
        /// switches between them.
        /// </summary>
        public virtual DimensionTextHorizontalPosition DimensionTextHorizontalPosition
        {
            [HostMember("DimensionTextHorizontalPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("DimensionTextHorizontalPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to DimensionTextDistance, with no sign or range check in the setter.
        /// </summary>
        public virtual double DimensionTextDistance
        {
            [HostMember("DimensionTextDistance", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("DimensionTextDistance", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Property named DimensionTextAngleType but typed DimensionTextPositionAngleType. The host
        /// member name follows the property name.
        /// </summary>
        public virtual DimensionTextPositionAngleType DimensionTextAngleType
        {
            [HostMember("DimensionTextAngleType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("DimensionTextAngleType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double mapped to DimensionTextAngle. Its relation to DimensionTextAngleType is not
        /// expressed in this class.
        /// </summary>
        public virtual double DimensionTextAngle
        {
            [HostMember("DimensionTextAngle", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("DimensionTextAngle", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to DimensionTextFullWidth.
        /// </summary>
        public virtual bool DimensionTextFullWidth
        {
            [HostMember("DimensionTextFullWidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("DimensionTextFullWidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Enum property mapped to ArcSymbolPositionType, with the type and the property sharing
        /// one name.
        /// </summary>
        public virtual ArcSymbolPositionType ArcSymbolPositionType
        {
            [HostMember("ArcSymbolPositionType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ArcSymbolPositionType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Typed DimensionToleranceType but bound under the shorter property name ToleranceType.
        /// </summary>
        public virtual DimensionToleranceType ToleranceType
        {
            [HostMember("ToleranceType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// First of a numbered pair of doubles. This class sets no order between them, so
        /// Tolerance1 may be larger than, smaller than or equal to Tolerance2.
        /// </summary>
        public virtual double Tolerance1
        {
            [HostMember("Tolerance1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Tolerance1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Second tolerance value, mapped to Tolerance2 and stored nowhere in this body.
        /// </summary>
        public virtual double Tolerance2
        {
            [HostMember("Tolerance2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Tolerance2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// First of a numbered pair of angle doubles. Like the length pair, it has no ordering rule
        /// here.
        /// </summary>
        public virtual double ToleranceAngle1
        {
            [HostMember("ToleranceAngle1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceAngle1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Second angle tolerance, mapped to ToleranceAngle2.
        /// </summary>
        public virtual double ToleranceAngle2
        {
            [HostMember("ToleranceAngle2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceAngle2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to ShowDimensionTextToleranceLimits. ToleranceType is not consulted when
        /// it is set.
        /// </summary>
        public virtual bool ShowDimensionTextToleranceLimits
        {
            [HostMember("ShowDimensionTextToleranceLimits", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ShowDimensionTextToleranceLimits", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Int precision for the tolerance values, mapped to TolerancePrecision and separate from
        /// LengthPrecision.
        /// </summary>
        public virtual int TolerancePrecision
        {
            [HostMember("TolerancePrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("TolerancePrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Int precision mapped to ToleranceAnglePrecision. Any int passes the setter.
        /// </summary>
        public virtual int ToleranceAnglePrecision
        {
            [HostMember("ToleranceAnglePrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceAnglePrecision", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to ShowToleranceZero, independent of ShowZero.
        /// </summary>
        public virtual bool ShowToleranceZero
        {
            [HostMember("ShowToleranceZero", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ShowToleranceZero", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double ratio mapped to ToleranceTextSizeRatio. The setter has no check, so zero or
        /// negative ratios are not refused here.
        /// </summary>
        public virtual double ToleranceTextSizeRatio
        {
            [HostMember("ToleranceTextSizeRatio", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceTextSizeRatio", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Uses TextVerticalArrangeType, the enum shared with the inside and post text groups. All
        /// three vertical members must therefore accept the same type on the host.
        /// </summary>
        public virtual TextVerticalArrangeType ToleranceVerticalArrangeType
        {
            [HostMember("ToleranceVerticalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceVerticalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Uses TextHorizontalArrangeType, likewise shared by the tolerance, inside and post text
        /// groups.
        /// </summary>
        public virtual TextHorizontalArrangeType ToleranceHorizontalArrangeType
        {
            [HostMember("ToleranceHorizontalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceHorizontalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to ToleranceAddParenthesis.
        /// </summary>
        public virtual bool ToleranceAddParenthesis
        {
            [HostMember("ToleranceAddParenthesis", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ToleranceAddParenthesis", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// A single string, unlike the inside and post text groups, which each have a step type,
        /// two numbered strings, a size ratio and two arrangement members.
        /// </summary>
        public virtual string PreText
        {
            [HostMember("PreText", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PreText", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Typed DimensionTextStepType, the same enum as PostTextType. It is bound to
        /// InsideTextType.
        /// </summary>
        public virtual DimensionTextStepType InsideTextType
        {
            [HostMember("InsideTextType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("InsideTextType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// First inside string, mapped to InsideText1. A null value is not rejected by the empty
        /// setter.
        /// </summary>
        public virtual string InsideText1
        {
            [HostMember("InsideText1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("InsideText1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// The name InsideTex2 is spelled the same in the property and in both attributes. Changing
        /// any one of the three on its own would break the match with the host member.
        /// </summary>
        public virtual string InsideTex2
        {
            [HostMember("InsideTex2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("InsideTex2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double ratio mapped to InsideTextSizeRatio, separate from the tolerance and post text
        /// ratios.
        /// </summary>
        public virtual double InsideTextSizeRatio
        {
            [HostMember("InsideTextSizeRatio", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("InsideTextSizeRatio", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Vertical arrangement for the inside group, mapped to InsideTextVerticalArrangeType.
        /// </summary>
        public virtual TextVerticalArrangeType InsideTextVerticalArrangeType
        {
            [HostMember("InsideTextVerticalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("InsideTextVerticalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Horizontal arrangement for the inside group, mapped to InsideTextHorizontalArrangeType.
        /// </summary>
        public virtual TextHorizontalArrangeType InsideTextHorizontalArrangeType
        {
            [HostMember("InsideTextHorizontalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("InsideTextHorizontalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Step type for the post text group, sharing DimensionTextStepType with InsideTextType.
        /// </summary>
        public virtual DimensionTextStepType PostTextType
        {
            [HostMember("PostTextType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PostTextType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// First post text string, mapped to PostText1.
        /// </summary>
        public virtual string PostText1
        {
            [HostMember("PostText1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PostText1", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Second post text string, mapped to PostText2. Neither numbered string is read when the
        /// other is set.
        /// </summary>
        public virtual string PostText2
        {
            [HostMember("PostText2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PostText2", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Double ratio mapped to PostTextSizeRatio.
        /// </summary>
        public virtual double PostTextSizeRatio
        {
            [HostMember("PostTextSizeRatio", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PostTextSizeRatio", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Vertical arrangement mapped to PostTextVerticalArrangeType.
        /// </summary>
        public virtual TextVerticalArrangeType PostTextVerticalArrangeType
        {
            [HostMember("PostTextVerticalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PostTextVerticalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Horizontal arrangement mapped to PostTextHorizontalArrangeType, the last member of the
        /// post text group.
        /// </summary>
        public virtual TextHorizontalArrangeType PostTextHorizontalArrangeType
        {
            [HostMember("PostTextHorizontalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("PostTextHorizontalArrangeType", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Typed ColorItem and mapped to Color. The projection line color below is its own member
        /// with its own Use flag, and nothing here copies one into the other.
        /// </summary>
        public virtual ColorItem Color
        {
            [HostMember("Color", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Color", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Typed LinetypeItem and mapped to Linetype. ProjectionLineLinetype shares the type but
        /// not the binding.
        /// </summary>
        public virtual LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Linetype", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Typed LinewidthItem and mapped to Linewidth, paired by type with
        /// ProjectionLineLinewidth.
        /// </summary>
        public virtual LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("Linewidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// First of three Use flag and value pairs for projection lines (color, linetype,
        /// linewidth). Each flag and each value is a separate host member.
        /// </summary>
        public virtual bool UseProjectionLineColor
        {
            [HostMember("UseProjectionLineColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("UseProjectionLineColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// ColorItem value mapped to ProjectionLineColor. UseProjectionLineColor is not checked
        /// when it is read or written here.
        /// </summary>
        public virtual ColorItem ProjectionLineColor
        {
            [HostMember("ProjectionLineColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ProjectionLineColor", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Flag for the linetype pair, mapped to UseProjectionLineLinetype.
        /// </summary>
        public virtual bool UseProjectionLineLinetype
        {
            [HostMember("UseProjectionLineLinetype", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("UseProjectionLineLinetype", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// LinetypeItem value mapped to ProjectionLineLinetype.
        /// </summary>
        public virtual LinetypeItem ProjectionLineLinetype
        {
            [HostMember("ProjectionLineLinetype", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ProjectionLineLinetype", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Flag for the linewidth pair, mapped to UseProjectionLineLinewidth.
        /// </summary>
        public virtual bool UseProjectionLineLinewidth
        {
            [HostMember("UseProjectionLineLinewidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("UseProjectionLineLinewidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// LinewidthItem value mapped to ProjectionLineLinewidth, closing the three projection line
        /// pairs.
        /// </summary>
        public virtual LinewidthItem ProjectionLineLinewidth
        {
            [HostMember("ProjectionLineLinewidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("ProjectionLineLinewidth", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to AutoArrowPosition. Setting it here does not alter ArrowPosition, since
        /// the setter body is empty.
        /// </summary>
        public virtual bool AutoArrowPosition
        {
            [HostMember("AutoArrowPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("AutoArrowPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Boolean mapped to AutoDimensionTextHorizontalPosition, separate from
        /// DimensionTextHorizontalPosition.
        /// </summary>
        public virtual bool AutoDimensionTextHorizontalPosition
        {
            [HostMember("AutoDimensionTextHorizontalPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                throw null;
            }
            [HostMember("AutoDimensionTextHorizontalPosition", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// The last enum property whose type shares its name, mapped to
        /// NotSettledArrowPositionMode.
        /// </summary>
        public virtual NotSettledArrowPositionMode NotSettledArrowPositionMode
        {
            [HostMember("NotSettledArrowPositionMode", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.GetProperty)]
            get
            {
                // Like every getter above, this throws rather than returning a default, so no enum
                // member is implied as the starting value.
                throw null;
            }
            [HostMember("NotSettledArrowPositionMode", BindingFlags=System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.SetProperty)]
            set { }
        }

        /// <summary>
        /// Protected and empty, so only derived types can create instances. It sets nothing, so no
        /// property gets a starting value from this class.
        /// </summary>
        protected DimensionSettings()
        {
        }
    }
}
