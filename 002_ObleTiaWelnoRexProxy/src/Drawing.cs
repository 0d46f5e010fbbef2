using System;

using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy.Geometry;

namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// Draing is a base class for Paper and Part. Don't use this class.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Drawing")]
    abstract public class Drawing : MarshalByRefObject
    {
        /// <summary>
        /// Name returns the name as a string or set a new name. The name are case sensitive.
        /// It is a read/write property.
        /// </summary>
        #region Name Member
        public virtual string Name
        {
            // The getter and setter share the host name "Name" and are told apart only by
            // GetProperty or SetProperty binding.
            [HostMember("Name", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
            // The new name is passed as is; this setter does not check for duplicates, which
            // matters because lookups in DrawingCollection are by exact name.
            [HostMember("Name", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance)]
            set { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// ID returns the unique number of the Drawing as an integer. It is a readonly property.
        /// </summary>
        #region ID Member
        public virtual int ID
        {
            // The ID is the key used by GetDrawingByID and IndexOfID, and it has no setter here.
            [HostMember("ID", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Editable returns true if the paper or part can be edited, returns false otherwise. It is a readonly property.
        /// </summary>
        #region Editable Member
        public virtual bool Editable
        {
            // This is read-only; the add-in cannot change it from this side.
            [HostMember("Editable", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Visible returns true if the paper or part is visible, returns false otherwise. It is a readonly property.
        /// </summary>
        #region Visible Member
        public virtual bool Visible
        {
            // Visible has no setter here, while State does, so this property cannot be used to
            // change visibility.
            [HostMember("Visible", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Printable returns true if the paper or part is printable, returns false otherwise. It is a read/write property.
        /// </summary>
        #region Printable Member
        public virtual bool Printable
        {
            // Printable and the print range are separate settings; changing one does not touch the
            // other in this proxy.
            [HostMember("Printable", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Printable", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance)]
            set { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// State returns the state of the paper or part as one of the elements of ShapeState. It is a read/write property.
        /// </summary>
        #region State Member
        public virtual ShapeState State
        {
            // State is typed as ShapeState, so drawings use the same state values as shapes.
            [HostMember("State", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
            [HostMember("State", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance)]
            set { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// IsCurrent returns true if the Paper or the first Part of a Document. It is a readonly property.
        /// </summary>
        #region IsCurrent Member
        public virtual bool IsCurrent
        {
            // IsCurrent is computed by the host and has no setter.
            [HostMember("IsCurrent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Document returns to the document object of this Paper or Part. It is a readonly property.
        /// </summary>
        #region Document Member
        public virtual Document Document
        {
            // This returns the owning document.
            [HostMember("Document", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Lauouts returns the LayoutCollection of a Paper. It is a readonly property.
        /// </summary>
        #region Layouts Member
        public virtual LayoutCollection Layouts
        {
            // The summary says this returns the layouts of a Paper, so reading it on a Part may
            // return nothing usable.
            [HostMember("Layouts", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// Shapes returns the ShapeCollection of a Paper or a Part. It is a readonly property.
        /// </summary>
        #region Shapes Member
        public virtual ShapeCollection Shapes
        {
            // Papers and parts both carry their shapes in this collection.
            [HostMember("Shapes", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// UserOrigin returns the coordinates of the user origin or sets a new user origin. It is a read/write property.
        /// </summary>
        #region UserOrigin Member
        public virtual Geometry.Point2d UserOrigin
        {
            // The getter and setter share the host name "UserOrigin" and differ only in
            // GetProperty or SetProperty binding.
            [HostMember("UserOrigin", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
            // The new origin is sent to the host as a single Point2d value.
            [HostMember("UserOrigin", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance)]
            set { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// PrintRangeBottomLeft returns the bottom left coordinates of the color print range. It is a readonly property.
        /// </summary>
        #region PrintRangeBottomLeft Member
        public virtual Geometry.Point2d PrintRangeBottomLeft
        {
            // This corner has no setter; change the range only through SetPrintRange.
            [HostMember("PrintRangeBottomLeft", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// PrintRangeTopRight returns the top right coordinates of the color print range. It is a readonly property.
        /// </summary>
        #region PrintRangeTopRight Member
        public virtual Geometry.Point2d PrintRangeTopRight
        {
            // This is read back with PrintRangeBottomLeft to describe the rectangle last set by
            // SetPrintRange.
            [HostMember("PrintRangeTopRight", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// GridSettings returns the GridSettings object of the Paper or Part. It is a readonly property.
        /// </summary>
        #region GridSettings Member
        public virtual GridSettings GridSettings
        {
            // The GridSettings object comes from the host.
            [HostMember("GridSettings", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance)]
            get { throw new System.NotImplementedException(); }
        }
        #endregion
        /// <summary>
        /// SetPrintRange sets the color print range. The points are the bottom left and top right coordinates of the rectangle in millimeter units.
        /// </summary>
        #region SetPrintRange Member
        [HostMember("SetPrintRange", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance)]
        public virtual void SetPrintRange(Geometry.Point2d point1, Geometry.Point2d point2)
        {
            // The first point is the bottom left corner and the second the top right corner, both
            // in millimetres; the order of the arguments is not checked here.
            throw new System.NotImplementedException();
        }
        #endregion
    }
}
