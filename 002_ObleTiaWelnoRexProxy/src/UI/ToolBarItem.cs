/*
 * Describes one toolbar item with ten properties. Text, Name, ToolTipText, Enabled and CommandName
 * can be read and written, while BuiltIn, Index, ID, ItemType and DisplayStyle are getters alone.
 * Each accessor names its host member and binding flags in a HostMember attribute, and every body
 * throws NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy.UI
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.ToolBarItem")]
    public abstract class ToolBarItem : System.MarshalByRefObject
    {
        /// <summary>
        /// Text, Name and ToolTipText are three separate string properties; this class does not
        /// derive one from another or check for null or empty strings.
        /// </summary>
        public virtual string Text
        {
            [HostMember("Text", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Text", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual string Name
        {
            [HostMember("Name", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Name", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual string ToolTipText
        {
            [HostMember("ToolTipText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ToolTipText", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// BuiltIn, Index and ID are read-only, so an item's identity and position cannot be
        /// changed through this class.
        /// </summary>
        public virtual bool BuiltIn
        {
            [HostMember("BuiltIn", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual int Index
        {
            [HostMember("Index", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ID and Index are both ints but are bound to separate host getters, so one cannot stand
        /// in for the other.
        /// </summary>
        public virtual int ID
        {
            [HostMember("ID", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ItemType and DisplayStyle are enums from the UI namespace and are read-only here, unlike
        /// Enabled below.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.UI.ToolBarItemType ItemType
        {
            [HostMember("ItemType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Enabled is a writable bool, so an item can be switched on or off without changing its
        /// type or display style.
        /// </summary>
        public virtual bool Enabled
        {
            [HostMember("Enabled", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Enabled", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.UI.ToolBarItemDisplayStyle DisplayStyle
        {
            [HostMember("DisplayStyle", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// CommandName is a writable string bound both ways to the host; nothing in this class
        /// checks that the name matches an existing command.
        /// </summary>
        public virtual string CommandName
        {
            [HostMember("CommandName", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("CommandName", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
