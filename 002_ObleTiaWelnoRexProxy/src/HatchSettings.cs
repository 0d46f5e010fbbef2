/*
 * Exposes hatch-related settings as an abstract subclass of ShapeSettings. These cover hatch type,
 * pattern type, foreground and background colors, transparency, a CustomHatch reference and a
 * reverse-color flag. They also include a region group made of ShowRegion with RegionColor,
 * RegionLinetype and RegionLinewidth. Each is a virtual read-write property whose getter and
 * setter carry HostMemberAttribute with the same host name and differ only in GetProperty versus
 * SetProperty. No accessor is abstract, so a derived class compiles without overriding them and
 * fails only when it calls a member it left alone.
 */
namespace ObleTia.WelnoRex.Proxy {
    
    
    /// <summary>
    /// The HostTypeAttribute argument is a string literal, so renaming or moving the C# class
    /// leaves the recorded host type unchanged.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.HatchSettings")]
    public abstract class HatchSettings : ObleTia.WelnoRex.Proxy.ShapeSettings {
        
        public virtual ObleTia.WelnoRex.Proxy.HatchType HatchType {
            // Both attributes name "HatchType". The string literal, not the property identifier,
            // is what the metadata records, so a rename of the property leaves both strings as
            // they are.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HatchType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HatchType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ShowRegion is a plain bool beside the three Region* properties, and no code in this
        /// class links them. Any dependency between the flag and the region style values would have
        /// to live in an override.
        /// </summary>
        public virtual bool ShowRegion {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowRegion", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ShowRegion", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// RegionColor has the same ColorItem type as ForegroundColor and BackgroundColor, but it
        /// is a separate host member, so each of the three is read and written through its own
        /// accessor pair.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem RegionColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegionColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegionColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Only assignment to a property invokes its setter. Changing something on an item obtained
        /// from the getter therefore does not run this SetProperty-tagged accessor.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LinetypeItem RegionLinetype {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegionLinetype", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegionLinetype", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual ObleTia.WelnoRex.Proxy.LinewidthItem RegionLinewidth {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegionLinewidth", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RegionLinewidth", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// PatternType and HatchType are two properties of distinct types, HatchPatternType and
        /// HatchType. The class enforces no combination between them.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.HatchPatternType PatternType {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PatternType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PatternType", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// The getter throws NotImplementedException rather than returning a default ColorItem.
        /// Reading it on a non-overriding instance therefore fails instead of yielding null.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ColorItem ForegroundColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ForegroundColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ForegroundColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual ObleTia.WelnoRex.Proxy.ColorItem BackgroundColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("BackgroundColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("BackgroundColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Transparency is the only float in the class, so assigning a double expression needs an
        /// explicit cast. The class states no range for the value.
        /// </summary>
        public virtual float Transparency {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Transparency", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Transparency", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// Holds a reference to a CustomHatch object, which carries its own read-only ID, Document
        /// and IsInUse. Assigning it goes through the SetProperty-tagged setter, and nothing here
        /// relates it to PatternType.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.CustomHatch CustomHatch {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CustomHatch", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CustomHatch", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        /// <summary>
        /// ReverseColor is an independent bool with its own host member name. The class neither
        /// reads nor writes ForegroundColor or BackgroundColor when it changes.
        /// </summary>
        public virtual bool ReverseColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ReverseColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ReverseColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                // An override that supplies only the getter of a property still inherits this
                // throwing setter. Both accessors must therefore be overridden to make the
                // property writable.
                throw new System.NotImplementedException();
            }
        }
    }
}
