/*
 * Declares an abstract set of lead-style settings as read-write properties, inheriting from
 * ShapeSettings, for add-in code to read and change on the host. Each property is abstract and
 * carries two HostMember attributes with the same member name: GetProperty on the getter and
 * SetProperty on the setter. Each get or set is thus bound to one host property of that name. The
 * class holds no fields and no logic, so storage, defaults and any validation belong to the
 * implementation.
 */
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// The HostType string names the host type this proxy is bound to.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LeadSettings")]
    public abstract class LeadSettings : ShapeSettings
    {
        /// <summary>
        /// ArrowType picks the arrow kind from its enum and ArrowSize is a plain double; no range
        /// or unit is checked here, so zero, negative or NaN values pass straight to the
        /// implementation.
        /// </summary>
        public abstract ArrowType ArrowType { [HostMember("ArrowType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("ArrowType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double ArrowSize { [HostMember("ArrowSize", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("ArrowSize", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// Color, Linetype and Linewidth take item objects rather than raw numbers or names; this
        /// class does not reject null, so null handling is up to the implementation.
        /// </summary>
        public abstract ColorItem Color { [HostMember("Color", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Color", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract LinetypeItem Linetype { [HostMember("Linetype", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Linetype", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract LinewidthItem Linewidth { [HostMember("Linewidth", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Linewidth", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// FontName is a free string, and this class checks neither an empty nor an unknown name.
        /// </summary>
        public abstract string FontName { [HostMember("FontName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("FontName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// Nothing in this class ties UseTextColor to TextColor; each one is read and written on
        /// its own, and any dependence between them is up to the implementation.
        /// </summary>
        public abstract bool UseTextColor { [HostMember("UseTextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("UseTextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract ColorItem TextColor { [HostMember("TextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// Bold, Slant, FontHeight, WidthScale and Spacing are independent settings, one bool and
        /// four doubles, and this layer enforces no bounds on any of them.
        /// </summary>
        public abstract bool Bold { [HostMember("Bold", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Bold", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double Slant { [HostMember("Slant", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Slant", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double FontHeight { [HostMember("FontHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("FontHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double WidthScale { [HostMember("WidthScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("WidthScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double Spacing { [HostMember("Spacing", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("Spacing", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// TextVerticalPosition selects a case from its enum, while TextVerticalDistance and
        /// TextLastpointDistance are separate doubles, so setting the position leaves the distances
        /// as they are as far as this class is concerned.
        /// </summary>
        public abstract LeadTextVerticalPosition TextVerticalPosition { [HostMember("TextVerticalPosition", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextVerticalPosition", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double TextVerticalDistance { [HostMember("TextVerticalDistance", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextVerticalDistance", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double TextLastpointDistance { [HostMember("TextLastpointDistance", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextLastpointDistance", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// TextAngleType and TextAngle are set separately; this class does not reset or recompute
        /// TextAngle when the type changes.
        /// </summary>
        public abstract LeadTextAngleType TextAngleType { [HostMember("TextAngleType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextAngleType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double TextAngle { [HostMember("TextAngle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextAngle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        /// <summary>
        /// TextUnderline is a bool and TextUnderlineExtension a double, and they are independent
        /// here, so the extension can be set while TextUnderline is false.
        /// </summary>
        public abstract bool TextUnderline { [HostMember("TextUnderline", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextUnderline", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

        public abstract double TextUnderlineExtension { [HostMember("TextUnderlineExtension", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]get; [HostMember("TextUnderlineExtension", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty)]set; }

    }
}
