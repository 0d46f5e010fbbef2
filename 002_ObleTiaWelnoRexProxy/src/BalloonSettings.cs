/*
 * Holds the settings used for balloon shapes as an abstract class derived from ShapeSettings.
 * Every property has a getter and a setter, each tagged with HostMember using GetProperty or
 * SetProperty. The properties cover the balloon type and size, line colour, line type and line
 * width, font and text styling, arrow type and size, and a separate set of lead-line styles.
 * Several values sit beside a bool Use* switch, but the two are separate properties with no shared
 * field here, so writing one never writes the other. Every accessor throws NotImplementedException
 * in this base class, so values move only through an override or the host binding.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// BalloonSettings derives from ShapeSettings rather than BasicShapeSettings. For that reason
    /// it declares its own Color, Linetype and Linewidth instead of inheriting them.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.BalloonSettings")]
    public abstract class BalloonSettings : ObleTia.WelnoRex.Proxy.ShapeSettings
    {
        /// <summary>
        /// BalloonType and Size are both read-write. Size is a double.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.BalloonType BalloonType
        {
            // For a read-write property, the getter and setter each carry their own HostMember.
            // The two strings must stay equal to each other and to the host member name. Changing
            // only one leaves the read and the write bound to different names.
            [HostMember("BalloonType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("BalloonType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double Size
        {
            [HostMember("Size", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Size", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Color, Linetype and Linewidth use the same item types (ColorItem, LinetypeItem,
        /// LinewidthItem) as BasicShapeSettings and BasicShape, so values can be assigned between
        /// them without conversion.
        /// </summary>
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

        /// <summary>
        /// FontName is the only string property in this class.
        /// </summary>
        public virtual string FontName
        {
            [HostMember("FontName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("FontName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// UseTextColor is a bool switch next to TextColor. This class does not tie the two
        /// together, so a caller can set TextColor while UseTextColor is false.
        /// </summary>
        public virtual bool UseTextColor
        {
            [HostMember("UseTextColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("UseTextColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ColorItem TextColor
        {
            [HostMember("TextColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Bold is a bool, and Slant is a double. The text styling here is split across these two
        /// properties and the text colour pair above.
        /// </summary>
        public virtual bool Bold
        {
            [HostMember("Bold", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Bold", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double Slant
        {
            [HostMember("Slant", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Slant", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ArrowType and ArrowSize describe a single arrow setting. This contrasts with
        /// DiameterDimensionShape, which keeps separate start and end arrow types and sizes.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ArrowType ArrowType
        {
            [HostMember("ArrowType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ArrowType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double ArrowSize
        {
            [HostMember("ArrowSize", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ArrowSize", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The lead settings come as three switch-and-value pairs: UseLeadColor with LeadColor,
        /// UseLeadLinetype with LeadLinetype, and UseLeadLinewidth with LeadLinewidth. Each pair
        /// mirrors a balloon-wide value (Color, Linetype, Linewidth) with the same item type.
        /// </summary>
        public virtual bool UseLeadColor
        {
            [HostMember("UseLeadColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("UseLeadColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ColorItem LeadColor
        {
            [HostMember("LeadColor", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LeadColor", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// UseLeadLinetype and LeadLinetype are another independent pair. Setting LeadLinetype does
        /// not change UseLeadLinetype.
        /// </summary>
        public virtual bool UseLeadLinetype
        {
            [HostMember("UseLeadLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("UseLeadLinetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem LeadLinetype
        {
            [HostMember("LeadLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LeadLinetype", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// UseLeadLinewidth and LeadLinewidth complete the lead pairs. Each is read and written
        /// separately.
        /// </summary>
        public virtual bool UseLeadLinewidth
        {
            [HostMember("UseLeadLinewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("UseLeadLinewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem LeadLinewidth
        {
            [HostMember("LeadLinewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LeadLinewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
