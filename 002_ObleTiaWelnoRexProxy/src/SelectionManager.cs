using System;
using System.AddIn;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// Provides information about a current shape selection.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SelectionManager")]
    abstract public class SelectionManager : MarshalByRefObject
    {
        /// <summary>
        /// SelectedShapes returns the shapes of the current selection. It is a readonly property.
        /// </summary>
        #region SelectedShapes Member
        public virtual SelectedShapeCollection SelectedShapes
        {
            // The host looks this getter up by the name "SelectedShapes" with GetProperty binding,
            // so renaming the string or changing the flags breaks the forwarded call even though
            // this file still compiles.
            [HostMember("SelectedShapes", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion

        /// <summary>
        /// Document returns the document using this selection manager. It is a readonly property.
        /// </summary>
        #region Document Member
        public virtual Document Document
        {
            // The body here never runs for a caller; the host binds to "Document" by name, so the
            // exception is only reached if no host binding exists for this member.
            [HostMember("Document", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion

        /// <summary>
        /// SelectShape selects a shape and causes a SelectionChangedEventHandler to run.
        /// </summary>
        #region SelectShape1 Method
        [HostMember("SelectShape", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void SelectShape(Shape shape, SelectionCombineMode mode)
        {
            // Both SelectShape overloads share the host member name "SelectShape", so the host
            // tells them apart by the argument list; adding or reordering parameters changes which
            // host method is matched.
            throw new System.NotImplementedException();
        }
        #endregion

        #region SelectShape2 Method
        /// <summary>
        /// This overload passes the layout along with the shape, and shares the name "SelectShape"
        /// with the two-argument overload, so the parameter order must match the host method
        /// exactly.
        /// </summary>
        [HostMember("SelectShape", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void SelectShape(Shape shape, Layout layout, SelectionCombineMode mode)
        {
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// SelectShapes selects shapes and causes a SelectionChangedEventHandler to run.
        /// </summary>
        #region SelectShapes1 Method
        [HostMember("SelectShapes", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void SelectShapes(Shape[] shape, SelectionCombineMode mode)
        {
            // The array parameter is forwarded as a whole; an empty array or a null entry is
            // passed on unchanged, and what the host does with it is not decided here.
            throw new System.NotImplementedException();
        }
        #endregion

        #region SelectShapes2 Method
        /// <summary>
        /// The shape array and the layout array are separate arguments, and their pairing is left
        /// to the host; both overloads share the name "SelectShapes" and are told apart only by
        /// their parameters.
        /// </summary>
        [HostMember("SelectShapes", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void SelectShapes(Shape[] shape, Layout[] layout, SelectionCombineMode mode)
        {
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// SelectAll selects all shapes of the current paper and the current part(s) and causes a SelectionChangedEventHandler to run.
        /// </summary>
        #region SelectAll Method
        [HostMember("SelectAll", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void SelectAll()
        {
            // Every selection call here is forwarded by member name with InvokeMethod binding, so
            // this method and its host counterpart must keep the same name and take no arguments.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// ClearSelection set a shape or the current selection object to not selected and causes a SelectionChangedEventHandler to run.
        /// </summary>
        #region ClearSelection1 Method
        [HostMember("ClearSelection", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void ClearSelection()
        {
            // Three overloads share the host name "ClearSelection"; this one takes no arguments,
            // and the other two are matched by a single shape or a shape array.
            throw new System.NotImplementedException();
        }
        #endregion

        #region ClearSelection2 Method
        [HostMember("ClearSelection", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void ClearSelection(Shape shape)
        {
            // The single shape is forwarded as is, so passing null reaches the host unchanged.
            throw new System.NotImplementedException();
        }
        #endregion

        #region ClearSelection3 Method
        [HostMember("ClearSelection", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void ClearSelection(Shape[] shape)
        {
            // An empty array is forwarded as is; this method does not turn it into a clear of the
            // whole selection.
            throw new System.NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Raises when the selection with <see cref="SelectShape"/>, <see cref="SelectShapes"/> or <see cref="SelectAll"/> is changed or cleard with <see cref="ClearSelection"/>
        /// </summary>
        #region SelectionChanged Event
        public virtual event SelectionChangedEventHandler SelectionChanged
        {
            // The event accessors carry no HostMember attribute, unlike every other member in this
            // class, so they are not mapped to the host by name here.
            add { throw new System.NotImplementedException(); }
            // Removing a handler goes through the same accessor pattern as adding one, so a change
            // to one accessor should be made to both.
            remove { throw new System.NotImplementedException(); }
        }
        #endregion
    }
}
