// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using System.Collections;
using ObleTia.WelnoRex.Command;
using ObleTia.WelnoRex.Geometry;

namespace ObleTia.WelnoRex.UI
{
    /// <summary>
    /// Read-only view of a toolbar: BuiltIn, Visible and Index come from the implementation, and
    /// Items exposes its entries for lookup and removal.
    /// </summary>
    public abstract class ToolBar
    {
        public abstract bool BuiltIn { get; }
        public abstract bool Visible { get; }
        public abstract int Index { get; }
        public abstract ToolBarItemCollection Items { get; }
    }

    public abstract class ToolBarCollection
    {
        /// <summary>
        /// Gives the position of the given toolbar in this collection; lookup by identifier goes
        /// through GetToolBarByID instead, because the collection has no indexer or Count.
        /// </summary>
        public abstract int IndexOf(ToolBar toolbar);
        public abstract ToolBar GetToolBarByID(int id);
    }

    public abstract class ToolBarItem
    {
        public abstract string Text { get; set; }
        public abstract string Name { get; set; }
        public abstract string ToolTipText { get; set; }
        public abstract bool BuiltIn { get; }
        public abstract int Index { get; }
        public abstract int ID { get; }
        public abstract ToolBarItemType ItemType { get; }
        public abstract bool Enabled { get; set; }
        public abstract ToolBarItemDisplayStyle DisplayStyle { get; }
        public abstract string CommandName { get; set; }
    }

    public abstract class ToolBarButtonItem : ToolBarItem
    {
        public abstract bool Checked { get; set; }
        public abstract bool CheckOnClick { get; set; }
        /// <summary>
        /// Subclasses raise this through OnCheckedChanged, which passes the item itself as the
        /// sender.
        /// </summary>
        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            // Copying the delegate to a local before the null test means that a handler
            // unsubscribing on another thread, between the test and the call, cannot cause a
            // NullReferenceException.
            EventHandler handler = CheckedChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }

    public abstract class ToolBarComboBoxItem : ToolBarItem
    {
        public abstract ComboBoxStyle DropDownStyle { get; }
        public abstract int SelectedIndex { get; set; }
        public abstract string[] GetItems();
    }

    /// <summary>
    /// Entries can be read by position or removed, either by reference through Remove or by
    /// position through RemoveAt; the type offers no way to add items.
    /// </summary>
    public abstract class ToolBarItemCollection
    {
        public abstract ToolBarItem this[int index] { get; }
        public abstract int Count { get; }
        public abstract void Remove(ToolBarItem toolbarItem);
        public abstract int IndexOf(ToolBarItem toolbarItem);
        public abstract void RemoveAt(int index);
    }

    /// <summary>
    /// Values run from 0 to 5: Unknown 0, Separator 1, Button 2 and ComboBox 3 are implicit, and
    /// the explicit CommandItem 4 and ControlItem 5 continue the same sequence, so inserting a
    /// member earlier would shift only the implicit ones.
    /// </summary>
    public enum ToolBarItemType
    {
        Unknown,
        Separator,
        Button,
        ComboBox,
        CommandItem = 4,
        ControlItem = 5,
    }

    /// <summary>
    /// Only four distinct values exist: Image, ImageOnly and NoText are 0; Text and TextOnly are 1;
    /// ImageAndText, TextAndImage and IconAndText are 2; Default is 3. Aliases compare equal, so a
    /// switch cannot list two names of one value as separate cases, and ToString on a shared value
    /// may return any of its names.
    /// </summary>
    public enum ToolBarItemDisplayStyle
    {
        Image,
        Text,
        ImageAndText,
        ImageOnly = Image,
        TextOnly = Text,
        TextAndImage = ImageAndText,
        NoText = Image,
        IconAndText = ImageAndText,
        Default = 3,
    }

    public enum ComboBoxStyle
    {
        DropDown,
        DropDownList,
    }

    /// <summary>
    /// Base of the document tabs: DrawingView and LayerView derive from it, and TabViewCollection
    /// hands tabs out by index.
    /// </summary>
    public abstract class TabView
    {
        public abstract Document Document { get; }
        public abstract int TabIndex { get; set; }
        public abstract IntPtr WindowHandle { get; }
        public abstract void Activate();
        public abstract void Close();
    }

    /// <summary>
    /// World/local transforms take the Layout that defines the local frame, while world/screen
    /// transforms need none; each single-point or single-shape method has an array form for
    /// batches.
    /// </summary>
    public abstract class DrawingView : TabView
    {
        public abstract Drawing Drawing { get; }
        public abstract double ZoomScale { get; set; }
        public abstract Point2d ViewBottomLeftPoint { get; }
        public abstract Point2d ViewTopRightPoint { get; }
        public abstract void ZoomAll();
        public abstract void ZoomWindow(Point2d point1, Point2d point2);
        public abstract void ScrollTo(Point2d point);
        public abstract Point2d TransformPointWorldToLocal(Layout layout, Point2d point);
        public abstract Point2d TransformPointLocalToWorld(Layout layout, Point2d point);
        public abstract Point2d[] TransformPointsWorldToLocal(Layout layout, Point2d[] points);
        public abstract Point2d[] TransformPointsLocalToWorld(Layout layout, Point2d[] points);
        public abstract Point2d TransformPointWorldToScreen(Point2d point);
        public abstract Point2d TransformPointScreenToWorld(Point2d point);
        public abstract Shape TransformShapeWorldToLocal(Layout layout, Shape shape);
        public abstract Shape TransformShapeLocalToWorld(Layout layout, Shape shape);
        public abstract Shape[] TransformShapesWorldToLocal(Layout layout, Shape[] shapes);
        public abstract Shape[] TransformShapesLocalToWorld(Layout layout, Shape[] shapes);
    }

    public abstract class LayerView : TabView
    {
    }

    /// <summary>
    /// Exposes the tabs as a non-generic IList that is fixed-size and read-only. Every mutating
    /// member throws NotSupportedException, while the object-based lookups, copying and enumeration
    /// are passed to ListSupport along with this collection.
    /// </summary>
    public abstract class TabViewCollection : IList
    {
        public abstract Document Document { get; }
        public abstract TabView this[int index] { get; }
        public abstract int Count { get; }
        public abstract int IndexOf(TabView tabview);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        /// <summary>
        /// Reading through IList returns the typed indexer's TabView as an object; writing is
        /// refused, like the other mutators.
        /// </summary>
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        /// <summary>
        /// Contains is defined through the same ListSupport.IndexOf call, so the two always agree.
        /// </summary>
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        /// <summary>
        /// SyncRoot is the collection itself and IsSynchronized is false, so callers that need
        /// locking must lock on this object themselves.
        /// </summary>
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }

    /// <summary>
    /// Values run from 0 to 5 for Blue through PearlGray. Scenic is set to 7, so 6 has no name, and
    /// IronBlue, Blue2, Black2 and Silver2 follow as 8, 9, 10 and 11.
    /// </summary>
    public enum VisualStyle
    {
        Blue,
        Black,
        Aqua,
        Silver,
        DJ,
        PearlGray,
        Scenic = 7,
        IronBlue,
        Blue2,
        Black2,
        Silver2,
    }

    /// <summary>
    /// Follows the same read-only IList pattern as TabViewCollection, but is typed by Window and
    /// tied to an Application rather than a Document.
    /// </summary>
    public abstract class WindowCollection : IList
    {
        public abstract Application Application { get; }
        public abstract Window this[int index] { get; }
        public abstract int Count { get; }
        public abstract int IndexOf(Window window);
        bool IList.IsFixedSize => true;
        bool IList.IsReadOnly => true;
        object IList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => throw new NotSupportedException();
        void IList.Clear() => throw new NotSupportedException();
        bool IList.Contains(object value) => ListSupport.IndexOf(this, value) >= 0;
        int IList.IndexOf(object value) => ListSupport.IndexOf(this, value);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => throw new NotSupportedException();
        void IList.RemoveAt(int index) => throw new NotSupportedException();
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => this;
        void ICollection.CopyTo(Array array, int index) => ListSupport.CopyTo(this, array, index);
        IEnumerator IEnumerable.GetEnumerator() => ListSupport.GetEnumerator(this);
    }
}
