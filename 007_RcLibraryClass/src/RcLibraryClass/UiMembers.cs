/*
 * Adds the native-backed members of the application, window, tab, document and toolbar wrappers,
 * plus the drawing view's zoom and coordinate calls. Counts and items come from Module1 on each
 * access, and the tab collection keeps its own cache of one wrapper per view window handle. The
 * IndexOf searches walk the indexer in order and match by ==, so they depend on the indexer
 * handing back the same wrapper for the same native object. Two EnsureObject checks treat a
 * missing MFC current application as disposal, and the drawing view calls reach the native view
 * through a zoom target.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal partial class ApplicationClass
    {
        /// <summary>
        /// The window of the active document view; null when none is open.
        /// </summary>
        public override unsafe Window ActiveWindow
        {
            get
            {
                // The wrapper is found through the Windows collection by its handle, which is the
                // same lookup the collection's indexer uses.
                HWND__* hWnd = Module1.GetActiveDocumentWindow();
                if (hWnd == null)
                {
                    return null;
                }
                return ((WindowCollectionClass)Windows).FindWindowByHandle(new IntPtr(hWnd));
            }
        }

        /// <summary>
        /// The application object the running program holds for its add-in host.
        /// </summary>
        public static unsafe ApplicationClass GetCurrent()
        {
            // The current application is taken from the MFC module state and cast to the program's
            // app type. Without it, or without its resource hookup, there is nothing to return,
            // and the result is null.
            CDJ2App* app = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;
            if (app == null || Module1.GetResourceHookup(app) == null)
            {
                return null;
            }
            return Module1.GetApplication(Module1.GetResourceHookup(app));
        }
    }

    /// <summary>
    /// The document windows of the main frame, in the frame's order.
    /// </summary>
    internal partial class WindowCollectionClass
    {
        public override Application Application
        {
            get
            {
                EnsureObject();
                // Returns the current application rather than a stored owner. It can still be null
                // when the hookup is missing, even after EnsureObject has passed.
                return ApplicationClass.GetCurrent();
            }
        }

        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                return Module1.GetDocumentWindowCount();
            }
        }

        public override unsafe Window this[int index]
        {
            get
            {
                EnsureObject();
                // Count is read from native on each check. Example: with 2 windows, indexes 0 and
                // 1 are accepted and 2 throws.
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                return FindWindowByHandle(new IntPtr(Module1.GetDocumentWindowAt(index)));
            }
        }

        public override int IndexOf(Window window)
        {
            EnsureObject();
            if (window == null)
            {
                throw new ArgumentNullException();
            }
            // A linear search through the indexer that reads Count again on each pass; -1 when no
            // window matches.
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == window)
                {
                    return i;
                }
            }
            return -1;
        }

        public unsafe void EnsureObject()
        {
            // Only the MFC current application pointer is tested, and once it is null the
            // collection counts as disposed.
            if (NativeMethods.AfxGetModuleState()->m_pCurrentWinApp == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }

    internal partial class WindowClass
    {
        public override unsafe string Caption
        {
            get
            {
                EnsureObject();
                // new string(char*) copies the native characters up to the first null character
                // into a managed string.
                return new string(Module1.GetWindowCaption(childHWnd));
            }
        }

        public override unsafe int ActiveTabIndex
        {
            get
            {
                EnsureObject();
                return Module1.GetActiveTabIndex(GetNativeTabView());
            }
            set
            {
                EnsureObject();
                // The range is checked against TabViews.Count. Example: with 3 tabs, 0 through 2
                // are accepted and 3 throws.
                if (value < 0 || value >= TabViews.Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                Module1.SetActiveTabIndex(GetNativeTabView(), value);
            }
        }

        public override TabView ActiveTabView
        {
            get
            {
                EnsureObject();
                // Indexes TabViews with the native active index, so the result is the cached
                // wrapper for that tab.
                return TabViews[ActiveTabIndex];
            }
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                // IndexOf finds the view only if it comes from this window's own TabViews. A view
                // from another window gives -1 and throws ArgumentException.
                int index = TabViews.IndexOf(value);
                if (index == -1)
                {
                    throw new ArgumentException();
                }
                // Goes through the ActiveTabIndex setter, which checks the range again and then
                // sets the native active tab.
                ActiveTabIndex = index;
            }
        }

        /// <summary>
        /// The document shown in the window's active view.
        /// </summary>
        public unsafe CDJ2Doc* GetNativeDocument()
        {
            // No EnsureObject here: a window with no native frame gives null instead of an
            // exception.
            CBCGPMDIChildWnd* wnd = GetNativeWnd();
            if (wnd == null)
            {
                return null;
            }
            // The frame's active document is cast down to the program's document class through the
            // class descriptor from GetDocClass.
            return (CDJ2Doc*)Module1.DynamicDownCast(Module1.GetDocClass(), (CObject*)Module1.GetActiveDocument((CFrameWnd*)wnd));
        }

        /// <summary>
        /// Opens another window on the same document.
        /// </summary>
        public override unsafe void NewWindow()
        {
            EnsureObject();
            // A null result from the native call means that no window was opened.
            if (Module1.NewDocumentWindow(GetNativeWnd()) == null)
            {
                throw new InvalidOperationException();
            }
        }
    }

    /// <summary>
    /// The tabs of one window; a tab wrapper is cached by its view's window handle, and a layer
    /// tab gets a layer view, every other tab a drawing view.
    /// </summary>
    internal partial class TabViewCollectionClass
    {
        public override unsafe int Count
        {
            get
            {
                EnsureObject();
                // Read from the window's native tab view on each access.
                return Module1.GetTabCount(window.GetNativeTabView());
            }
        }

        public override unsafe TabView this[int index]
        {
            get
            {
                EnsureObject();
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                CDJ2TabView* tabView = window.GetNativeTabView();
                // The view's window handle is the cache key, so a tab keeps the same wrapper for
                // as long as that handle stays the same.
                HWND__* hWnd = Module1.GetTabViewHWnd(tabView, index);
                IntPtr handle = new IntPtr(hWnd);
                if (viewList == null)
                {
                    // The dictionary is created on first access.
                    viewList = new System.Collections.Generic.Dictionary<IntPtr, TabView>();
                }
                TabView view;
                if (!viewList.TryGetValue(handle, out view))
                {
                    // The choice between a layer view and a drawing view is made once, when the
                    // wrapper is first created, and is not checked again on later reads.
                    if (Module1.IsLayerTab(tabView, index) != 0)
                    {
                        view = new LayerViewClass(this, hWnd);
                    }
                    else
                    {
                        view = new DrawingViewClass(this, hWnd);
                    }
                    // Only this path adds entries, and nothing in this indexer removes one.
                    viewList.Add(handle, view);
                }
                return view;
            }
        }

        public override int IndexOf(TabView tabview)
        {
            EnsureObject();
            if (tabview == null)
            {
                throw new ArgumentNullException();
            }
            for (int i = 0; i < Count; i++)
            {
                // Works because of the handle cache: the same tab yields the same wrapper object,
                // so the search can match the one the caller holds.
                if (this[i] == tabview)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// The open documents, in the application's order.
    /// </summary>
    internal partial class DocumentCollectionClass
    {
        public override unsafe int Count
        {
            get
            {
                // No EnsureObject here; the count comes from the native open-document list on each
                // read.
                return Module1.GetOpenDocumentCount();
            }
        }

        public override unsafe Document this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Example: with two open documents, index 1 passes the check, and the native
                // document at that position is wrapped by GetManagedDocument.
                return GetManagedDocument(Module1.GetOpenDocumentAt(index));
            }
        }

        /// <summary>
        /// Looks a document up by its full path name, ignoring case as file names do.
        /// </summary>
        public override Document this[string name]
        {
            get
            {
                if (name == null)
                {
                    throw new ArgumentNullException();
                }
                for (int i = 0; i < Count; i++)
                {
                    Document doc = this[i];
                    // Each document is tested against both FullName and Name, ignoring case, and
                    // the first match in collection order wins. When none matches,
                    // ArgumentException is thrown rather than null returned.
                    if (string.Equals(doc.FullName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(doc.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return doc;
                    }
                }
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// A new document from the given template file; null or empty uses the default template.
        /// </summary>
        public override unsafe Document Add(string fileName)
        {
            // fixed on a null string gives a null pointer, so a null fileName reaches NewDocument
            // as null.
            fixed (char* name = fileName)
            {
                return GetManagedDocument(Module1.NewDocument(name));
            }
        }

        public override unsafe Document Open(string fileName)
        {
            // Unlike Add, a null path is refused before the native call.
            if (fileName == null)
            {
                throw new ArgumentNullException();
            }
            fixed (char* name = fileName)
            {
                return GetManagedDocument(Module1.OpenDocument(name));
            }
        }

        public override int IndexOf(Document doc)
        {
            if (doc == null)
            {
                throw new ArgumentNullException();
            }
            for (int i = 0; i < Count; i++)
            {
                // Matches only the wrapper the indexer returns for that document; -1 otherwise.
                if (this[i] == doc)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// A null native document means the program could not create or open it.
        /// </summary>
        protected static unsafe Document GetManagedDocument(CDJ2Doc* doc)
        {
            if (doc == null)
            {
                throw new InvalidOperationException();
            }
            // The wrapper is first ensured for the native document and then read back for the same
            // pointer.
            Module1.EnsureManagedDocument(doc);
            return Module1.GetManagedDocument(doc);
        }
    }

    internal partial class ToolBarCollectionClass
    {
        /// <summary>
        /// The position of the toolbar among the main frame's toolbars; -1 when it is not there.
        /// </summary>
        public override unsafe int IndexOf(ToolBar toolbar)
        {
            EnsureObject();
            if (toolbar == null)
            {
                throw new ArgumentNullException();
            }
            // The cast needs a toolbar from this library's ToolBarClass, and a null native toolbar
            // gives -1 without a native lookup.
            CBCGPToolBar* nativeToolbar = ((ToolBarClass)toolbar).GetNativeToolBar();
            return nativeToolbar == null ? -1 : Module1.GetToolBarIndex(nativeToolbar);
        }

        public unsafe void EnsureObject()
        {
            if (NativeMethods.AfxGetModuleState()->m_pCurrentWinApp == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }

    internal partial class ToolBarItemCollectionClass
    {
        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            // The range comes from GetToolbarButtonCount. Example: with 4 buttons, indexes 0 to 3
            // are accepted and 4 throws.
            if (index < 0 || index >= GetToolbarButtonCount())
            {
                throw new ArgumentOutOfRangeException();
            }
            // A native result of 0 means the button was not removed.
            if (Module1.RemoveToolbarButton(toolbar.GetNativeToolBar(), index) == 0)
            {
                throw new InvalidOperationException();
            }
        }
    }

    internal partial class DrawingViewClass
    {
        public override unsafe Point2d ViewBottomLeftPoint
        {
            get
            {
                EnsureObject();
                double x, y;
                // The native call writes X and Y into the two locals through their addresses.
                Module1.GetViewBottomLeft(GetZoomTarget(), &x, &y);
                return new Point2d(x, y);
            }
        }

        public override unsafe Point2d ViewTopRightPoint
        {
            get
            {
                EnsureObject();
                double x, y;
                // The same pattern as ViewBottomLeftPoint, for the opposite corner.
                Module1.GetViewTopRight(GetZoomTarget(), &x, &y);
                return new Point2d(x, y);
            }
        }

        public override unsafe void ZoomWindow(Point2d point1, Point2d point2)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point1);
            ApiUtility.EnsureFiniteValue(point2);
            // The native zoom returns 0 when it does not accept the two corners, and that becomes
            // ArgumentException.
            if (Module1.ZoomWindow(GetZoomTarget(), point1.X, point1.Y, point2.X, point2.Y) == 0)
            {
                throw new ArgumentException();
            }
        }

        public override unsafe void ScrollTo(Point2d point)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point);
            // Only the finiteness of the point is checked; the native call's result is not used.
            Module1.ScrollTo(GetZoomTarget(), point.X, point.Y);
        }

        public override Point2d TransformPointWorldToLocal(Layout layout, Point2d point)
        {
            EnsureObject();
            // Each layout transform checks the layout with EnsureTransformLayout and then leaves
            // the work to the layout itself, adding no conversion of its own.
            EnsureTransformLayout(layout);
            return layout.TransformPointWorldToLocal(point);
        }

        public override Point2d TransformPointLocalToWorld(Layout layout, Point2d point)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformPointLocalToWorld(point);
        }

        public override Point2d[] TransformPointsWorldToLocal(Layout layout, Point2d[] points)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformPointsWorldToLocal(points);
        }

        public override Point2d[] TransformPointsLocalToWorld(Layout layout, Point2d[] points)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformPointsLocalToWorld(points);
        }

        public override Shape TransformShapeWorldToLocal(Layout layout, Shape shape)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformShapeWorldToLocal(shape);
        }

        public override Shape TransformShapeLocalToWorld(Layout layout, Shape shape)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformShapeLocalToWorld(shape);
        }

        public override Shape[] TransformShapesWorldToLocal(Layout layout, Shape[] shapes)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformShapesWorldToLocal(shapes);
        }

        public override Shape[] TransformShapesLocalToWorld(Layout layout, Shape[] shapes)
        {
            EnsureObject();
            EnsureTransformLayout(layout);
            return layout.TransformShapesLocalToWorld(shapes);
        }

        /// <summary>
        /// Screen points are in pixels of the view's client area.
        /// </summary>
        public override unsafe Point2d TransformPointWorldToScreen(Point2d point)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point);
            double x, y;
            // World to screen and screen to world both go through the same zoom target, so they
            // share one native view state.
            Module1.TransformWorldToScreen(GetZoomTarget(), point.X, point.Y, &x, &y);
            return new Point2d(x, y);
        }

        public override unsafe Point2d TransformPointScreenToWorld(Point2d point)
        {
            EnsureObject();
            ApiUtility.EnsureFiniteValue(point);
            double x, y;
            Module1.TransformScreenToWorld(GetZoomTarget(), point.X, point.Y, &x, &y);
            return new Point2d(x, y);
        }

        /// <summary>
        /// The zoom target the native view holds, as ZoomScale and ZoomAll use it.
        /// </summary>
        protected unsafe int GetZoomTarget()
        {
            // An int is read at a fixed byte offset in the native view object and resolved through
            // Module1.GetZoomTarget, so the offset is tied to that object's layout. The corner,
            // zoom, scroll and screen-transform calls in this class all go through here.
            return Module1.GetZoomTarget(*(int*)((byte*)GetNativeView() + 92));
        }
    }
}
