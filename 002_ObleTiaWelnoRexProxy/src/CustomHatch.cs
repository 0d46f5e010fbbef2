/*
 * Models a hatch object as an abstract MarshalByRefObject whose members are all virtual
 * properties. The properties carry HostTypeAttribute and HostMemberAttribute metadata that names
 * the matching host type and host member. Every accessor body here throws NotImplementedException,
 * so any working behavior has to come from an override in a derived type.
 */
namespace ObleTia.WelnoRex.Proxy {
    
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.CustomHatch")]
    public abstract class CustomHatch : System.MarshalByRefObject {
        
        /// <summary>
        /// ID, Document and IsInUse declare only a getter tagged GetProperty, so assigning them
        /// does not compile. Name is the one property that pairs a GetProperty getter with a
        /// SetProperty setter.
        /// </summary>
        public virtual int ID {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ID", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual string Name {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
            // The setter's attribute repeats the member name "Name" and swaps GetProperty for
            // SetProperty, the flag that marks this accessor as the write side.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty)]
            set {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual ObleTia.WelnoRex.Proxy.Document Document {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Document", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
        
        public virtual bool IsInUse {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("IsInUse", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get {
                throw new System.NotImplementedException();
            }
        }
    }
}
