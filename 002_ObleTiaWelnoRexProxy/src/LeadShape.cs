/*
 * Describes a shape as an abstract subclass of Shape with virtual read-write properties in several
 * groups. Geometry covers the Points array, ArrowType and ArrowSize. Line style covers Color,
 * Linetype and Linewidth, plus their integer counterparts. Text and font cover Text, FontName,
 * Bold, Slant, FontHeight, WidthScale, Spacing, and TextColor with UseTextColor. Text placement
 * covers TextPositionFree, TextPoint, the vertical position and distances, angle type and angle,
 * and underline. Every accessor carries HostMemberAttribute naming a host member with a matching
 * GetProperty or SetProperty flag, and every body throws NotImplementedException. No property
 * reads or writes another here, so any dependency between them must come from an override.
 */
namespace ObleTia.WelnoRex.Proxy {
    
    
    /// <summary>
    /// The member attributes below name no type of their own, only a member name and BindingFlags.
    /// This type-level string is the one place the host type appears.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LeadShape")]
    public abstract class LeadShape : ObleTia.WelnoRex.Proxy.Shape {
        
        /// <summary>
        /// The setter takes a whole Point2d array. Writing into an element of an array read from
        /// the getter runs no setter, because only assignment to Points invokes set. To pass a
        /// change through the SetProperty-tagged accessor, assign an array to the property. The
        /// class puts no bound on the array length.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d[] Points {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Points", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                // Reading Points on an instance that does not override the getter throws instead
                // of returning null or an empty array. Callers cannot rely on a null or length
                // check to tell whether points exist.
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Points", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// TextPositionFree and TextPoint are separate members. Setting TextPoint does not change
        /// the flag in this class, and the class states no rule for how the two interact.
        /// </summary>
        public virtual bool TextPositionFree {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextPositionFree", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextPositionFree", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// TextPoint is a single Point2d, unlike the Points array. It is read and assigned as one
        /// value through its own host member "TextPoint".
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Geometry.Point2d TextPoint {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Color holds a ColorItem while ColorNumber holds an int. The two are declared
        /// independently with different host member names, so overriding one does not override the
        /// other, and no conversion between them appears here.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem Color {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Color", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Color", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// This follows the same split as Color. Linetype pairs with LinetypeNumber and Linewidth
        /// with LinewidthNumber, and each side is bound to its own host member.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem Linetype {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linetype", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linetype", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem Linewidth {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linewidth", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // The SetProperty flag here, paired with GetProperty on the getter above, is the only
            // difference between the two attributes of a read-write property throughout this file.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linewidth", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ArrowType and ArrowSize are set independently. ArrowSize is a double, and this class
        /// states no range for it.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ArrowType ArrowType {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ArrowType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ArrowType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual double ArrowSize {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ArrowSize", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ArrowSize", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Text is a string property. The class gives no rule for null or empty text, and the
        /// setter body throws whatever value is passed.
        /// </summary>
        public virtual string Text {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Text", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Text", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// FontName, Bold, Slant, FontHeight, WidthScale and Spacing are each their own host
        /// member. Changing several of them takes one setter call per property.
        /// </summary>
        public virtual string FontName {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FontName", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FontName", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// UseTextColor is a bool beside TextColor and TextColorNumber. No code here turns it on
        /// when TextColor is set, so a caller that needs both changed must set both.
        /// </summary>
        public virtual bool UseTextColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseTextColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("UseTextColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// TextColor has the same ColorItem type as Color but is a separate host member. Color and
        /// TextColor are therefore read and written through different accessors.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem TextColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Bold is the only bool in the font group. Slant, FontHeight, WidthScale and Spacing are
        /// all doubles.
        /// </summary>
        public virtual bool Bold {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Bold", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Bold", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Slant is a double with no unit or range stated in this class. Its getter throws rather
        /// than returning 0.0.
        /// </summary>
        public virtual double Slant {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Slant", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Slant", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Reading FontHeight throws like every getter here, so this class offers no default height
        /// value.
        /// </summary>
        public virtual double FontHeight {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FontHeight", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FontHeight", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual double WidthScale {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("WidthScale", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("WidthScale", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Spacing closes the font group. The class states no range, so nothing here excludes zero
        /// or negative values.
        /// </summary>
        public virtual double Spacing {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Spacing", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Spacing", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// TextVerticalPosition has its own type, LeadTextVerticalPosition, while
        /// TextVerticalDistance and TextLastpointDistance are plain doubles. The class keeps no
        /// link between the chosen position and either distance.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LeadTextVerticalPosition TextVerticalPosition {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextVerticalPosition", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextVerticalPosition", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        public virtual double TextVerticalDistance {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextVerticalDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextVerticalDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// The attribute strings, not the identifier, hold the host member name
        /// "TextLastpointDistance". Renaming the property leaves them unchanged.
        /// </summary>
        public virtual double TextLastpointDistance {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextLastpointDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextLastpointDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// TextAngleType is of type LeadTextAngleType and TextAngle is a double with no unit stated
        /// here. No code in this class makes one depend on the other.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LeadTextAngleType TextAngleType {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextAngleType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextAngleType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        public virtual double TextAngle {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextAngle", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextAngle", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// TextUnderline is a bool and TextUnderlineExtension a double. Setting the extension does
        /// not switch the underline on in this class.
        /// </summary>
        public virtual bool TextUnderline {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextUnderline", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextUnderline", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// TextUnderlineExtension is a double with no range stated, so no code in this class
        /// excludes zero or negative values.
        /// </summary>
        public virtual double TextUnderlineExtension {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextUnderlineExtension", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextUnderlineExtension", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// ColorNumber, LinetypeNumber, LinewidthNumber and TextColorNumber are int properties,
        /// each with its own host member. The class gives no range, so any int, including zero or a
        /// negative value, satisfies the declared type.
        /// </summary>
        public virtual int ColorNumber {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ColorNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// An override of LinetypeNumber that supplies only get still inherits the throwing set.
        /// The property stays unwritable until both accessors are overridden.
        /// </summary>
        public virtual int LinetypeNumber {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinetypeNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinetypeNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// LinewidthNumber pairs with Linewidth the same way ColorNumber pairs with Color.
        /// Assigning the int does not touch the LinewidthItem property here.
        /// </summary>
        public virtual int LinewidthNumber {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinewidthNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinewidthNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// TextColorNumber is the int counterpart of TextColor, and nothing in this class keeps the
        /// two in step.
        /// </summary>
        public virtual int TextColorNumber {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextColorNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextColorNumber", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                // Like every accessor in this class, this setter throws NotImplementedException
                // without using value, so the value passed is never read here.
                throw new System.NotImplementedException();
            }
        }
    }
}
