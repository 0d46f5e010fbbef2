using System;
using System.AddIn;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// Contains information about a shape of the user selection.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectedShape")]
    abstract public class SelectedShape : MarshalByRefObject
    {
        /// <summary>
        /// Shape returns the shape of this selected shape. It is a readonly property.
        /// </summary>
        #region Shape Member
        public virtual Shape Shape
        {
            // The host returns the Shape behind this selection entry; the getter is bound by the
            // name "Shape" and carries no setter, so the property is read-only from the add-in
            // side.
            [HostMember("Shape", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Layout returns the layout this selected shape belongs to. It is a readonly property.
        /// </summary>
        #region Layout Member
        public virtual Layout Layout
        {
            // The layout comes back together with the shape so callers can pass both to the
            // SelectShape overload that takes a layout.
            [HostMember("Layout", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
    }
}
