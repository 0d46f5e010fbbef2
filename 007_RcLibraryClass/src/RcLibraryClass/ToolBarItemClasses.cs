/*
 * Builds and caches managed wrappers around native toolbar buttons, windows and toolbars, and adds
 * small geometry helpers that reject non-finite numbers. The toolbar item collection walks the
 * native button list and counts only entries that are not special buttons. It maps each native
 * button address to one wrapper in a static dictionary shared by every collection, which
 * GetManagedToolBarItem reads without creating entries. Window and toolbar collections keep
 * per-instance dictionaries keyed by handle or ID, so repeated lookups return the same object.
 * Point creation validates its coordinates, and the point-on-shape type asks its shape for the
 * position on each read.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal partial class ToolBarItemCollectionClass : ToolBarItemCollection
    {
        /// <summary>
        /// Static, so one map serves every toolbar collection; it is keyed by native button address
        /// and created on the first GetToolBarItem call.
        /// </summary>
        protected static System.Collections.Generic.Dictionary<System.IntPtr, ToolBarItem> toolbarItemList = null;
        protected ToolBarClass toolbar;
        public ToolBarItemCollectionClass(ToolBarClass toolbar)
        {
            this.toolbar = toolbar;
        }
        public override unsafe ToolBarItem this[System.Int32 index] { get
            {
                EnsureObject();

                var nativeToolbar = toolbar.GetNativeToolBar();

                // The bound is the non-special button count from GetToolbarButtonCount, so indexes
                // 0 through count-1 are accepted.
                if (index >= 0 && index < GetToolbarButtonCount()) {
                    var nativeButton = nativeToolbar->GetButton(index);

                    return GetToolBarItem(nativeButton);
                } else {
                    throw new ArgumentOutOfRangeException();
                }
            } }
        public override System.Int32 Count { get
            {
                EnsureObject();

                return GetToolbarButtonCount();
            } }
        public override void Remove(ToolBarItem toolbarItem)
        {
            EnsureObject();

            if (toolbarItem == null) {
                throw new ArgumentNullException();
            }

            var index = IndexOf(toolbarItem);

            RemoveAt(index);
        }
        public override unsafe System.Int32 IndexOf(ToolBarItem toolbarItem)
        {
            EnsureObject();

            if (toolbarItem == null) {
                throw new ArgumentNullException();
            }

            var nativeToolbar = toolbar.GetNativeToolBar();

            ((IToolBarItemClassAdaptor)(toolbarItem)).EnsureObject();

            var nativeButton = ((IToolBarItemClassAdaptor)(toolbarItem)).GetNativeToolbarButton();
            var toolbarButtonCount = GetToolbarButtonCount();

            // Linear pointer comparison over the counted positions; returns -1 when no position
            // matches.
            for (var i = 0; i < toolbarButtonCount; ++i) {
                if (nativeButton == nativeToolbar->GetButton(i)) {
                    return i;
                }
            }

            return -1;
        }
        public void EnsureObject()
        {
            if (toolbar != null) {
                toolbar.EnsureObject();
            } else {
                throw new ObjectDisposedException("");
            }
        }
        public unsafe ToolBarItem GetToolBarItem(CBCGPToolbarButton* nativeButton)
        {
            EnsureObject();

            // The native button address is the cache key, so the same button always yields the
            // same key.
            var buttonHandle = new System.IntPtr((void *) nativeButton);

            if (toolbarItemList == null) {
                toolbarItemList = new System.Collections.Generic.Dictionary<System.IntPtr, ToolBarItem>();
            }

            // A cache hit returns the existing wrapper, so repeated lookups of one native button
            // give the same object.
            if (toolbarItemList.ContainsKey(buttonHandle)) {
                return toolbarItemList[buttonHandle];
            }

            var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);
            ToolBarItem toolbarItem;

            // The wrapper class is chosen by native type, and unrecognised types fall back to the
            // generic ToolBarItemClass.
            if (itemType == ToolBarItemType.Button) {
                toolbarItem = new ToolBarButtonItemClass(toolbar, nativeButton);
            } else if (itemType == ToolBarItemType.ComboBox) {
                toolbarItem = new ToolBarComboBoxItemClass(toolbar, nativeButton);
            } else if (itemType == ToolBarItemType.Separator) {
                toolbarItem = new ToolBarSeparatorItemClass(toolbar, nativeButton);
            } else {
                toolbarItem = new ToolBarItemClass(toolbar, nativeButton);
            }

            toolbarItemList.Add(buttonHandle, toolbarItem);

            return toolbarItem;
        }
        public unsafe System.Int32 GetToolbarButtonCount()
        {
            var nativeToolbar = toolbar.GetNativeToolBar();
            // Walks the native list nodes directly, reading each node's next link before testing
            // its data.
            var position = nativeToolbar->m_Buttons.GetHeadPosition();
            var count = 0;

            while (position != null) {
                var nativeButton = (CObList.CNode*) position;

                // A null node raises the framework's invalid-argument exception; the break only
                // runs if that call returns.
                if (nativeButton == null) {
                    ProjectLibrary.AfxThrowInvalidArgException();
                    break;
                }

                position = (__POSITION*) nativeButton->pNext;

                // Special buttons are skipped; a list of 5 nodes containing 1 special button gives
                // a count of 4, which matches the indexer's bound.
                if (nativeButton->data->IsKindOf(CBCGPToolbarSpecButton.GetThisClass()) == 0) {
                    ++count;
                }
            }

            return count;
        }
        /// <summary>
        /// Lookup-only counterpart of GetToolBarItem. It returns null for a null pointer, before
        /// any wrapper has been cached, or for a button that was never wrapped.
        /// </summary>
        public static unsafe ToolBarItem GetManagedToolBarItem(CBCGPToolbarButton* button)
        {
            if (button == null) {
                return null;
            }

            if (toolbarItemList == null) {
                return null;
            }

            var buttonHandle = new System.IntPtr((void *) button);

            if (toolbarItemList.ContainsKey(buttonHandle)) {
                return toolbarItemList[buttonHandle];
            } else {
                return null;
            }
        }
    }

    internal partial class DocumentCollectionClass : DocumentCollection
    {
        public DocumentCollectionClass(): base()
        {
        }
    }

    internal class ApiUtility
    {
        protected ApiUtility()
        {
        }
        /// <summary>
        /// A null array passes; the first point whose X or Y makes _finite return 0 (NaN or
        /// infinity) throws ArgumentException.
        /// </summary>
        public static void EnsureFiniteValue(ObleTia.WelnoRex.Geometry.Point2d[] points)
        {
            if (points != null) {
                for (var i = 0; i < points.Length; ++i) {
                    var point = points[i];

                    if (ProjectLibrary._finite(point.X) == 0 || ProjectLibrary._finite(point.Y) == 0) {
                        throw new ArgumentException();
                    }
                }
            }
        }
        public static void EnsureFiniteValue(ObleTia.WelnoRex.Geometry.Point2d point)
        {
            if (ProjectLibrary._finite(point.X) == 0 || ProjectLibrary._finite(point.Y) == 0) {
                throw new ArgumentException();
            }
        }
        /// <summary>
        /// Same rule for plain doubles: a null array passes, and any NaN or infinite element
        /// throws.
        /// </summary>
        public static void EnsureFiniteValue(System.Double[] values)
        {
            if (values != null) {
                for (var i = 0; i < values.Length; ++i) {
                    var value = values[i];

                    if (ProjectLibrary._finite(value) == 0) {
                        throw new ArgumentException();
                    }
                }
            }
        }
        public static void EnsureFiniteValue(System.Double value)
        {
            if (ProjectLibrary._finite(value) == 0) {
                throw new ArgumentException();
            }
        }
    }

    internal partial class GeometryClass : ObleTia.WelnoRex.Geometry.Geometry
    {
        public GeometryClass()
        {
        }
        /// <summary>
        /// Both coordinates are checked before the point is built, so CreatePoint(1, double.NaN)
        /// throws ArgumentException.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d CreatePoint(System.Double x, System.Double y)
        {
            ApiUtility.EnsureFiniteValue(x);
            ApiUtility.EnsureFiniteValue(y);

            var point = new ObleTia.WelnoRex.Geometry.Point2d(x, y);

            return point;
        }
    }

    internal class PointOnShapeClass : ObleTia.WelnoRex.Geometry.PointOnShape
    {
        protected ObleTia.WelnoRex.BasicShape shape;
        protected System.Double param;
        public PointOnShapeClass(ObleTia.WelnoRex.BasicShape shape, System.Double param)
        {
            this.shape = shape;
            this.param = param;
        }
        /// <summary>
        /// Not cached; each read asks the shape for the point at the stored parameter, and throws
        /// ObjectDisposedException once the shape reference is null.
        /// </summary>
        public override ObleTia.WelnoRex.Geometry.Point2d Point { get
            {
                var shape = this.shape;

                if (shape == null) {
                    throw new ObjectDisposedException("");
                }

                return shape.GetPointAtParameter(param);
            } }
        public override System.Double Parameter { get
            {
                return param;
            } }
        public override ObleTia.WelnoRex.BasicShape Shape { get
            {
                return shape;
            } }
    }

    internal class IntersectionPointClass : ObleTia.WelnoRex.Geometry.IntersectionPoint
    {
        protected ObleTia.WelnoRex.Geometry.PointOnShape pointOnShape1;
        protected ObleTia.WelnoRex.Geometry.PointOnShape pointOnShape2;
        /// <summary>
        /// Takes PointOnShapeClass instances but stores them under the base PointOnShape type.
        /// </summary>
        public IntersectionPointClass(PointOnShapeClass pointOnShape1, PointOnShapeClass pointOnShape2)
        {
            this.pointOnShape1 = pointOnShape1;
            this.pointOnShape2 = pointOnShape2;
        }
        public override ObleTia.WelnoRex.Geometry.PointOnShape PointOnShape1 { get
            {
                return pointOnShape1;
            } }
        public override ObleTia.WelnoRex.Geometry.PointOnShape PointOnShape2 { get
            {
                return pointOnShape2;
            } }
    }

    internal partial class WindowCollectionClass : WindowCollection
    {
        /// <summary>
        /// Per-instance cache keyed by window handle, created on the first lookup.
        /// </summary>
        protected System.Collections.Generic.Dictionary<System.IntPtr, Window> windowList = null;
        public WindowCollectionClass(): base()
        {
        }
        public unsafe ObleTia.WelnoRex.UI.Window FindWindowByHandle(System.IntPtr handle)
        {
            EnsureObject();

            if (windowList == null) {
                windowList = new System.Collections.Generic.Dictionary<System.IntPtr, Window>();
            }

            if (windowList.ContainsKey(handle)) {
                return windowList[handle];
            }

            // An unseen handle gets a new wrapper, which is stored so later calls with the same
            // handle return it.
            var window = (Window)(new WindowClass(this, (HWND__*) handle.ToPointer()));

            windowList.Add(handle, window);

            return window;
        }
    }

    internal partial class ToolBarCollectionClass : ToolBarCollection
    {
        /// <summary>
        /// Per-instance cache keyed by toolbar ID, created on the first lookup.
        /// </summary>
        protected System.Collections.Generic.Dictionary<System.Int32, ToolBar> toolbarList = null;
        public ToolBarCollectionClass(): base()
        {
        }
        public override ObleTia.WelnoRex.UI.ToolBar GetToolBarByID(System.Int32 id)
        {
            EnsureObject();

            if (toolbarList == null) {
                toolbarList = new System.Collections.Generic.Dictionary<System.Int32, ToolBar>();
            }

            if (toolbarList.ContainsKey(id)) {
                return toolbarList[id];
            }

            // An unseen ID gets a new ToolBarClass that is added to the cache, so each ID maps to
            // one toolbar object.
            var toolbar = (ToolBar)(new ToolBarClass(this, id));

            toolbarList.Add(id, toolbar);

            return toolbar;
        }
    }

    internal partial class ShapeFactoryClass : ShapeFactory
    {
        public ShapeFactoryClass()
        {
        }
        /// <summary>
        /// Has an empty body, so calls to it never throw.
        /// </summary>
        protected void EnsureObject()
        {
        }
    }

}
