/*
 * Wraps a native MDI child frame as a managed Window, holding its owning collection and the
 * frame's window handle. Every public member begins with EnsureObject. It checks the window
 * collection, then looks the frame up again from the handle, throwing ObjectDisposedException once
 * it is gone. Activate and Close send window messages. GetNativeTabView finds the frame's tab view
 * from its active view; ShowDrawingView and ShowLayerView then act on that tab view. The tab view
 * collection is created on first access and reused.
 */
using System;
using System.Runtime.CompilerServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal partial class WindowClass : Window
    {
        protected WindowCollectionClass windows;

        /// <summary>
        /// Handle of the child frame; the native frame object is looked up from it on each call.
        /// </summary>
        protected unsafe HWND__* childHWnd;

        /// <summary>
        /// Created lazily by TabViews and kept for the life of this wrapper.
        /// </summary>
        protected TabViewCollectionClass tabviews;

        public unsafe WindowClass(WindowCollectionClass windows, HWND__* hWnd)
        {
            this.windows = windows;
            childHWnd = hWnd;
        }

        public override unsafe Document Document
        {
            get
            {
                EnsureObject();
                CDJ2Doc* ptr = GetNativeDocument();
                if (ptr != null)
                {
                    Module1.EnsureManagedDocument(ptr);
                    return Module1.GetManagedDocument(ptr);
                }
                return null;
            }
        }

        public override TabViewCollection TabViews
        {
            get
            {
                EnsureObject();
                if (tabviews == null)
                {
                    tabviews = new TabViewCollectionClass(this);
                }
                return tabviews;
            }
        }

        public override unsafe void Activate()
        {
            EnsureObject();
            CBCGPMDIChildWnd* ptr = GetNativeWnd();
            // The frame's own window handle is read from byte offset 32 of the native window
            // object; the same offset is used for the parent and the active view below.
            HWND__* childWnd = *(HWND__**)((byte*)ptr + 32);
            CWnd* parent = Module1.FromHandle(Module1.GetParent(childWnd));
            // Message 546 is sent to the parent's window, with the child handle as its first
            // parameter.
            Module1.SendMessageW(*(HWND__**)((byte*)parent + 32), 546u, (uint)childWnd, 0);
        }

        public override unsafe void Close()
        {
            EnsureObject();
            CBCGPMDIChildWnd* ptr = GetNativeWnd();
            // Sends message 16 with no parameters to the frame's own window; SendMessageW returns
            // only after the frame has handled it.
            Module1.SendMessageW(*(HWND__**)((byte*)ptr + 32), 16u, 0u, 0);
        }

        public override unsafe void ShowDrawingView(Drawing drawing)
        {
            EnsureObject();
            if (drawing == null)
            {
                throw new ArgumentNullException();
            }
            Document document = drawing.Document;
            // The drawing must belong to this window's document, compared by reference.
            if ((object)document != (object)Document)
            {
                throw new ArgumentException();
            }
            // The cast throws InvalidCastException for a Drawing that does not implement
            // IDrawingClassAdaptor.
            IDrawingClassAdaptor idrawingClassAdaptor = ((IDrawingClassAdaptor)(drawing));
            DrawingFeatureBase* ptr = idrawingClassAdaptor.GetNativeDrawingFeature();
            CDJ2TabView* ptr2 = GetNativeTabView();
            // Without a tab view in the frame the drawing cannot be shown.
            if (ptr2 == null)
            {
                throw new InvalidOperationException();
            }
            Module1.UpdateDrawingFeature(ptr2, ptr);
        }

        public override unsafe void ShowLayerView()
        {
            EnsureObject();
            CDJ2TabView* ptr = GetNativeTabView();
            if (ptr == null)
            {
                throw new InvalidOperationException();
            }
            Module1.ShowLayerTab(ptr);
        }

        public unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            CDJ2Doc* ptr = GetNativeDocument();
            Draw2dDocument* value;
            if (ptr != null)
            {
                value = *(Draw2dDocument**)((byte*)ptr + 244);
            }
            else
            {
                value = null;
            }
            return value;
        }

        public unsafe CBCGPMDIChildWnd* GetNativeWnd()
        {
            return (CBCGPMDIChildWnd*)Module1.DynamicDownCast(Module1.GetMDIChildWndClass(), (CObject*)Module1.FromHandle(childHWnd));
        }

        public unsafe HWND__* GetNativeHWnd()
        {
            return childHWnd;
        }

        public unsafe CDJ2TabView* GetNativeTabView()
        {
            CBCGPMDIChildWnd* ptr = GetNativeWnd();
            if (ptr == null)
            {
                // A vanished frame gives null, which ShowDrawingView and ShowLayerView turn into
                // InvalidOperationException.
                return null;
            }
            CView* ptr3 = Module1.GetActiveView((CFrameWnd*)ptr);
            if (ptr3 != null)
            {
                // When the active view is not itself a tab view, a base view is mapped to its tab
                // view, and any other view is replaced by its parent window's object.
                if ((Module1.IsKindOf((CObject*)ptr3, Module1.GetTabViewClass()) == 0))
                {
                    if ((Module1.IsKindOf((CObject*)ptr3, Module1.GetBaseViewClass()) != 0))
                    {
                        ptr3 = (CView*)Module1.FindTabView((CDJ2BaseView*)ptr3);
                    }
                    else
                    {
                        HWND__* parentHWnd = Module1.GetParent(*(HWND__**)((byte*)ptr3 + 32));
                        ptr3 = (CView*)Module1.FromHandle(parentHWnd);
                    }
                }
                // The final class check returns null when neither route reaches a tab view, such
                // as an active view whose parent is not a tab view.
                if ((Module1.IsKindOf((CObject*)ptr3, Module1.GetTabViewClass()) != 0))
                {
                    return (CDJ2TabView*)ptr3;
                }
            }
            return null;
        }

        public unsafe void EnsureObject()
        {
            WindowCollectionClass windowCollectionClass = windows;
            if (windowCollectionClass != null)
            {
                // The collection is checked first, so a disposed collection is reported before the
                // frame lookup.
                windowCollectionClass.EnsureObject();
                CBCGPMDIChildWnd* ptr = GetNativeWnd();
                if (ptr == null)
                {
                    throw new ObjectDisposedException("");
                }
                return;
            }
            throw new ObjectDisposedException("");
        }
    }
}
