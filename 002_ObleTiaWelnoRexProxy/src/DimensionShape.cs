/*
 * Declares a proxy for a host-side dimension shape: an abstract subclass of Shape whose virtual
 * properties each carry HostMember attributes that name the host member behind the accessor and
 * the reflection flags used to reach it. No member holds state or logic, and every accessor body
 * throws NotImplementedException, so a call yields a value only through an override. The
 * properties cover line appearance, the dimension text and its font, tolerance text, pre, inside
 * and post text segments, and arrow placement. Int properties for color, linetype, linewidth and
 * text color close the class. Getter-only members cannot be assigned through this proxy at all.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// The HostType string names the host type this proxy is bound to. Renaming the C# class leaves
    /// that string unchanged, so the binding follows the attribute text, not the class name.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DimensionShape")]
    public abstract class DimensionShape : ObleTia.WelnoRex.Proxy.Shape
    {
        /// <summary>
        /// Read-write ColorItem under host member Color. The getter and setter each carry their own
        /// HostMember attribute, and every read-write property below repeats this pairing, so
        /// adding a setter later means adding its own attribute as well.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem Color
        {
            // GetProperty with Instance and Public is the reflection flag set for reading a public
            // instance property by name, and the name given here must match the host member
            // exactly.
            [HostMember("Color", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            // The setter needs SetProperty in place of GetProperty; reusing the getter's flags
            // would describe a read rather than a write.
            [HostMember("Color", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write LinetypeItem under host member Linetype. LinetypeNumber near the end of the
        /// class maps an int to a separate host member, and nothing in this class ties the two
        /// together.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Linetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write LinewidthItem under host member Linewidth; its int counterpart,
        /// LinewidthNumber, is likewise a separate host member with no link to this one in the
        /// proxy.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Linewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The attribute strings carry this exact spelling, matching the property name. The C# name
        /// could change without touching the binding, but changing the strings changes which host
        /// member is reached.
        /// </summary>
        public virtual string DimentionText
        {
            [HostMember("DimentionText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimentionText", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only: only a GetProperty accessor exists, so assigning it does not compile. Nothing
        /// here connects its value to DimentionText or its setter.
        /// </summary>
        public virtual bool AutoDimensionText
        {
            [HostMember("AutoDimensionText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only enum whose property name equals its type name, which is one reason the type is
        /// written with its full namespace.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionTextPositionFreeMode DimensionTextPositionFreeMode
        {
            [HostMember("DimensionTextPositionFreeMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only Point2d from the Geometry sub-namespace. With no setter, the text position
        /// cannot be written through this proxy.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d DimentionTextPoint
        {
            [HostMember("DimentionTextPoint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member ExtendDimensionLine, with the usual GetProperty and
        /// SetProperty pair.
        /// </summary>
        public virtual bool ExtendDimensionLine
        {
            [HostMember("ExtendDimensionLine", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExtendDimensionLine", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member AlwaysDimensionLineInside; the proxy adds no rule
        /// relating it to ExtendDimensionLine.
        /// </summary>
        public virtual bool AlwaysDimensionLineInside
        {
            [HostMember("AlwaysDimensionLineInside", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AlwaysDimensionLineInside", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write font name string. The proxy does no check on null, empty or unknown names;
        /// any string reaches whatever override handles the setter.
        /// </summary>
        public virtual string FontName
        {
            [HostMember("FontName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("FontName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write flag kept separate from TextColor. Setting either one does nothing to the
        /// other within this class.
        /// </summary>
        public virtual bool UseTextColor
        {
            [HostMember("UseTextColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("UseTextColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write ColorItem for the text, distinct from Color above; TextColorNumber at the end
        /// is its int-typed sibling under another host member.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem TextColor
        {
            [HostMember("TextColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member Bold.
        /// </summary>
        public virtual bool Bold
        {
            [HostMember("Bold", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Bold", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double; no range or unit is enforced here, so any value, including negatives,
        /// is passed on unchanged to the setter's implementation.
        /// </summary>
        public virtual double Slant
        {
            [HostMember("Slant", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Slant", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double with no validation in the proxy; zero or negative heights are not
        /// rejected at this layer.
        /// </summary>
        public virtual double FontHeight
        {
            [HostMember("FontHeight", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("FontHeight", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double under host member WidthScale, again with no range checked here.
        /// </summary>
        public virtual double WidthScale
        {
            [HostMember("WidthScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("WidthScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double under host member Spacing.
        /// </summary>
        public virtual double Spacing
        {
            [HostMember("Spacing", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Spacing", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-only int. TolerancePrecision further down has a setter, so the two precisions are
        /// not symmetric through this proxy.
        /// </summary>
        public virtual int Precision
        {
            [HostMember("Precision", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member ShowZero.
        /// </summary>
        public virtual bool ShowZero
        {
            [HostMember("ShowZero", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ShowZero", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write enum under a host member of the same name; its horizontal counterpart follows
        /// directly below.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionTextVerticalPosition DimensionTextVerticalPosition
        {
            [HostMember("DimensionTextVerticalPosition", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimensionTextVerticalPosition", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write enum paired with the vertical position above; each is bound independently.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionTextHorizontalPosition DimensionTextHorizontalPosition
        {
            [HostMember("DimensionTextHorizontalPosition", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimensionTextHorizontalPosition", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double under host member DimensionTextDistance, with no range enforced here.
        /// </summary>
        public virtual double DimensionTextDistance
        {
            [HostMember("DimensionTextDistance", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimensionTextDistance", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The property is named DimensionTextAngleType but its type is
        /// DimensionTextPositionAngleType; the HostMember strings follow the property name, not the
        /// type.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionTextPositionAngleType DimensionTextAngleType
        {
            [HostMember("DimensionTextAngleType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimensionTextAngleType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double angle; the proxy imposes no unit or wrap-around, so values outside any
        /// expected range pass through unchanged.
        /// </summary>
        public virtual double DimensionTextAngle
        {
            [HostMember("DimensionTextAngle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimensionTextAngle", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member DimensionTextFullWidth.
        /// </summary>
        public virtual bool DimensionTextFullWidth
        {
            [HostMember("DimensionTextFullWidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DimensionTextFullWidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write enum starting the tolerance group; the properties after it, up to
        /// ToleranceAddParenthesis, share the Tolerance or tolerance-limit naming.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionToleranceType ToleranceType
        {
            [HostMember("ToleranceType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ToleranceType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double; Tolerance1 and Tolerance2 are independent host members, and no
        /// ordering between them is checked here.
        /// </summary>
        public virtual double Tolerance1
        {
            [HostMember("Tolerance1", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Tolerance1", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Second tolerance value, bound separately from Tolerance1 with its own attribute pair.
        /// </summary>
        public virtual double Tolerance2
        {
            [HostMember("Tolerance2", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Tolerance2", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member ShowDimensionTextToleranceLimits.
        /// </summary>
        public virtual bool ShowDimensionTextToleranceLimits
        {
            [HostMember("ShowDimensionTextToleranceLimits", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ShowDimensionTextToleranceLimits", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write int, unlike Precision above, which has only a getter.
        /// </summary>
        public virtual int TolerancePrecision
        {
            [HostMember("TolerancePrecision", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TolerancePrecision", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool, the tolerance-side sibling of ShowZero.
        /// </summary>
        public virtual bool ShowToleranceZero
        {
            [HostMember("ShowToleranceZero", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ShowToleranceZero", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double ratio; no bound is checked in the proxy, so zero or negative values
        /// are not stopped here.
        /// </summary>
        public virtual double ToleranceTextSizeRatio
        {
            [HostMember("ToleranceTextSizeRatio", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ToleranceTextSizeRatio", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Uses the same TextVerticalArrangeType enum as the inside and post text groups, so a new
        /// enum member affects all three.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextVerticalArrangeType ToleranceVerticalArrangeType
        {
            [HostMember("ToleranceVerticalArrangeType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ToleranceVerticalArrangeType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Shares TextHorizontalArrangeType with InsideTextHorizontalArrangeType and
        /// PostTextHorizontalArrangeType.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextHorizontalArrangeType ToleranceHorizontalArrangeType
        {
            [HostMember("ToleranceHorizontalArrangeType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ToleranceHorizontalArrangeType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member ToleranceAddParenthesis.
        /// </summary>
        public virtual bool ToleranceAddParenthesis
        {
            [HostMember("ToleranceAddParenthesis", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ToleranceAddParenthesis", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// A single read-write string, whereas the inside and post groups each have a step type and
        /// two text strings.
        /// </summary>
        public virtual string PreText
        {
            [HostMember("PreText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PreText", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write DimensionTextStepType, the same enum PostTextType uses.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionTextStepType InsideTextType
        {
            [HostMember("InsideTextType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("InsideTextType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// First of the two inside text strings; null or empty values are not checked by the proxy.
        /// </summary>
        public virtual string InsideText1
        {
            [HostMember("InsideText1", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("InsideText1", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The property and both attribute strings are spelled InsideTex2, so a search for
        /// InsideText2 will not find it; the attribute spelling decides which host member is bound.
        /// </summary>
        public virtual string InsideTex2
        {
            [HostMember("InsideTex2", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("InsideTex2", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double ratio for the inside text, unchecked here, like the tolerance and post
        /// ratios.
        /// </summary>
        public virtual double InsideTextSizeRatio
        {
            [HostMember("InsideTextSizeRatio", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("InsideTextSizeRatio", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write vertical arrangement for the inside text, sharing its enum with the tolerance
        /// and post groups.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextVerticalArrangeType InsideTextVerticalArrangeType
        {
            [HostMember("InsideTextVerticalArrangeType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("InsideTextVerticalArrangeType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write horizontal arrangement for the inside text.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextHorizontalArrangeType InsideTextHorizontalArrangeType
        {
            [HostMember("InsideTextHorizontalArrangeType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("InsideTextHorizontalArrangeType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write step type for the post text, the same enum as InsideTextType.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DimensionTextStepType PostTextType
        {
            [HostMember("PostTextType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PostTextType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// First post text string, read-write, with no null or empty check here.
        /// </summary>
        public virtual string PostText1
        {
            [HostMember("PostText1", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PostText1", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Second post text string; unlike the inside pair, its name and host name end in Text2.
        /// </summary>
        public virtual string PostText2
        {
            [HostMember("PostText2", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PostText2", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write double ratio for the post text, with no bound enforced by the proxy.
        /// </summary>
        public virtual double PostTextSizeRatio
        {
            [HostMember("PostTextSizeRatio", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PostTextSizeRatio", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write vertical arrangement for the post text.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextVerticalArrangeType PostTextVerticalArrangeType
        {
            [HostMember("PostTextVerticalArrangeType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PostTextVerticalArrangeType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write horizontal arrangement for the post text.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextHorizontalArrangeType PostTextHorizontalArrangeType
        {
            [HostMember("PostTextHorizontalArrangeType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PostTextHorizontalArrangeType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write bool under host member AutoArrowPosition; the proxy does not relate it to
        /// NotSettledArrowPositionMode.
        /// </summary>
        public virtual bool AutoArrowPosition
        {
            [HostMember("AutoArrowPosition", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AutoArrowPosition", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Read-write enum whose property name equals its type name, bound under the same host
        /// name.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.NotSettledArrowPositionMode NotSettledArrowPositionMode
        {
            [HostMember("NotSettledArrowPositionMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("NotSettledArrowPositionMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Int-typed sibling of Color under its own host member. The proxy neither converts between
        /// the two nor checks the number against any range.
        /// </summary>
        public virtual int ColorNumber
        {
            [HostMember("ColorNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ColorNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Int-typed sibling of Linetype, bound separately and unchecked here.
        /// </summary>
        public virtual int LinetypeNumber
        {
            [HostMember("LinetypeNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LinetypeNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Int-typed sibling of Linewidth, bound separately and unchecked here.
        /// </summary>
        public virtual int LinewidthNumber
        {
            [HostMember("LinewidthNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LinewidthNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Int-typed sibling of TextColor, closing the group of numeric appearance properties.
        /// </summary>
        public virtual int TextColorNumber
        {
            [HostMember("TextColorNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextColorNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
