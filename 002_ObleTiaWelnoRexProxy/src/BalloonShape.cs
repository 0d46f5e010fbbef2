/*
 * Declares the scripting surface of a host balloon shape as an abstract class that adds to Shape.
 * Every property is virtual, and each get and set accessor carries its own HostMember attribute.
 * That attribute names the host member and the reflection binding flags used to reach it: Public
 * and Instance, plus GetProperty or SetProperty. The accessor bodies only throw
 * NotImplementedException, so the class keeps no state and computes nothing itself. Any value
 * comes only through the HostType and HostMember bindings, and calling a body directly fails.
 */
using System;
using ObleTia.WelnoRex.Proxy.Geometry;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// The HostType attribute names the host type that all HostMember names in this class belong
    /// to; that string, not the C# class name or namespace, carries the mapping.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.BalloonShape")]
    public abstract class BalloonShape : Shape
    {
        /// <summary>
        /// Color is typed as the abstract ColorItem proxy, so a read yields an object with its own
        /// host-bound members rather than a number; the int ColorNumber further down has separate
        /// host members, and nothing in this class keeps the two in step.
        /// </summary>
        public virtual ColorItem Color
        {
            // The getter and setter each carry a HostMember attribute with the same name, Color,
            // and differ only in GetProperty versus SetProperty. Every property below repeats this
            // pairing, so a new property needs both attributes, with the flag switched.
            [HostMember("Color", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            // The setter body also only throws, so assigning Color on an instance whose calls are
            // not routed through this attribute raises NotImplementedException and stores nothing.
            [HostMember("Color", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Linetype uses its own item type, LinetypeItem, in the role ColorItem plays for Color;
        /// LinetypeNumber below is a separate int mapped to a different host member name.
        /// </summary>
        public virtual LinetypeItem Linetype
        {
            [HostMember("Linetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Linetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Linewidth follows the same item-typed pattern with LinewidthItem, and LinewidthNumber is
        /// its separate int property.
        /// </summary>
        public virtual LinewidthItem Linewidth
        {
            [HostMember("Linewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Linewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// The property shares its name with its type, BalloonType; C# resolves the simple name
        /// BalloonType inside this class to the type or to the property as each context requires,
        /// so the declaration compiles without qualification.
        /// </summary>
        public virtual BalloonType BalloonType
        {
            [HostMember("BalloonType", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("BalloonType", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Size is a plain double; nothing here checks range or sign, so NaN, zero or a negative
        /// value all fit the setter's signature.
        /// </summary>
        public virtual double Size
        {
            [HostMember("Size", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Size", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Text is a string, and this class makes no null or empty check before the host-bound
        /// setter.
        /// </summary>
        public virtual string Text
        {
            [HostMember("Text", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Text", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// FontName is likewise an unchecked string; whether a given name is usable is not decided
        /// by anything in this class.
        /// </summary>
        public virtual string FontName
        {
            [HostMember("FontName", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("FontName", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// UseTextColor is an independent bool host member placed next to TextColor; the shown code
        /// ties neither property to the other, so a caller that cares about both sets each one.
        /// </summary>
        public virtual bool UseTextColor
        {
            [HostMember("UseTextColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("UseTextColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// TextColor is item-typed like Color and has its own int counterpart, TextColorNumber,
        /// further down.
        /// </summary>
        public virtual ColorItem TextColor
        {
            [HostMember("TextColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("TextColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Bold is a plain bool bound to the host member of the same name.
        /// </summary>
        public virtual bool Bold
        {
            [HostMember("Bold", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Bold", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Slant is an unchecked double like Size; nothing here limits its range.
        /// </summary>
        public virtual double Slant
        {
            [HostMember("Slant", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Slant", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Points exchanges a whole Point2d array, so editing one element of the array that was
        /// read calls no setter. To change a point, read the array, edit it, and assign it back, as
        /// in p = b.Points; p[0] = q; b.Points = p.
        /// </summary>
        public virtual Point2d[] Points
        {
            [HostMember("Points", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("Points", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// ArrowType is an enum-like value whose type shares its name with the property, resolved
        /// the same way as BalloonType above.
        /// </summary>
        public virtual ArrowType ArrowType
        {
            [HostMember("ArrowType", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("ArrowType", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// ArrowSize is a double with no range check in this class, the same as Size and Slant.
        /// </summary>
        public virtual double ArrowSize
        {
            [HostMember("ArrowSize", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("ArrowSize", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// The Lead group mirrors the Color, Linetype and Linewidth group. It has three bool flags,
        /// UseLeadColor, UseLeadLinetype and UseLeadLinewidth, each placed before the item property
        /// with the matching name.
        /// </summary>
        public virtual bool UseLeadColor
        {
            [HostMember("UseLeadColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("UseLeadColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// LeadColor is ColorItem-typed like Color and TextColor; LeadColorNumber below is its
        /// separate int member.
        /// </summary>
        public virtual ColorItem LeadColor
        {
            [HostMember("LeadColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LeadColor", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// UseLeadLinetype is an independent bool host member; nothing here makes LeadLinetype
        /// depend on it.
        /// </summary>
        public virtual bool UseLeadLinetype
        {
            [HostMember("UseLeadLinetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("UseLeadLinetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// LeadLinetype uses LinetypeItem in the way Linetype does.
        /// </summary>
        public virtual LinetypeItem LeadLinetype
        {
            [HostMember("LeadLinetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LeadLinetype", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// UseLeadLinewidth is the third Lead flag, bound like the other two.
        /// </summary>
        public virtual bool UseLeadLinewidth
        {
            [HostMember("UseLeadLinewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("UseLeadLinewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// LeadLinewidth uses LinewidthItem in the way Linewidth does.
        /// </summary>
        public virtual LinewidthItem LeadLinewidth
        {
            [HostMember("LeadLinewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LeadLinewidth", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Seven int properties follow, one for each item-typed property above with Number appended
        /// to its name: Color, Linetype, Linewidth, TextColor, LeadColor, LeadLinetype and
        /// LeadLinewidth. Each is mapped to its own host member name, and no int is checked for
        /// range here.
        /// </summary>
        public virtual int ColorNumber
        {
            [HostMember("ColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("ColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// LinetypeNumber is bound independently of Linetype; this class does not convert between
        /// the int and the LinetypeItem.
        /// </summary>
        public virtual int LinetypeNumber
        {
            [HostMember("LinetypeNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LinetypeNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual int LinewidthNumber
        {
            [HostMember("LinewidthNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LinewidthNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// TextColorNumber pairs by name with TextColor and, like the others, is an unchecked int.
        /// </summary>
        public virtual int TextColorNumber
        {
            [HostMember("TextColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("TextColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual int LeadColorNumber
        {
            [HostMember("LeadColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LeadColorNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual int LeadLinetypeNumber
        {
            [HostMember("LeadLinetypeNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LeadLinetypeNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// LeadLinewidthNumber is the last of the seven int members and follows the same getter and
        /// setter attribute pattern.
        /// </summary>
        public virtual int LeadLinewidthNumber
        {
            [HostMember("LeadLinewidthNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("LeadLinewidthNumber", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty)]
            set { throw new NotImplementedException(); }
        }
    }
}
