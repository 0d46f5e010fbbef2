/*
 * Presents a native layer tab view as a managed LayerView, keeping just the tab collection and the
 * view's window handle. Each public member starts with EnsureObject. That call validates the
 * collection chain and then looks the native view up again from the handle, so a closed view
 * raises ObjectDisposedException. The native document is found through a pointer in the view, and
 * the draw document through a pointer in that document. Tab moves and closing are passed to native
 * helpers along with the tab's index in the collection.
 */
using System;
using System.Runtime.CompilerServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal abstract partial class LayerViewBase : LayerView, ITabViewClassAdaptor
    {
        /// <summary>
        /// Owning collection; a null value makes every member throw ObjectDisposedException through
        /// EnsureObject.
        /// </summary>
        protected TabViewCollectionClass tabviews;

        /// <summary>
        /// Window handle from which the native view is looked up on every call.
        /// </summary>
        protected unsafe HWND__* viewHWnd;

        public unsafe LayerViewBase(TabViewCollectionClass views, HWND__* hwnd)
        {
            tabviews = views;
            viewHWnd = hwnd;
        }

        public override unsafe Document Document
        {
            get
            {
                EnsureObject();
                CDJ2Doc* ptr = GetNativeDocument();
                if (ptr != null)
                {
                    // The managed wrapper for the native document is created if needed and then
                    // returned; no native document gives null.
                    Module1.EnsureManagedDocument(ptr);
                    return Module1.GetManagedDocument(ptr);
                }
                return null;
            }
        }

        public override int TabIndex
        {
            get
            {
                EnsureObject();
                return tabviews.IndexOf((TabView)this);
            }
            set
            {
                EnsureObject();
                // Accepts positions 0 through Count - 1; with 4 tabs, 4 or -1 throws
                // ArgumentOutOfRangeException.
                if (value < 0 || value >= tabviews.Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Moves this tab to the given position among the window's tabs.
                unsafe
                {
                    Module1.MoveTab(GetNativeTabView(), TabIndex, value);
                }
            }
        }

        public override unsafe nint WindowHandle
        {
            get
            {
                EnsureObject();
                nint value = new IntPtr(viewHWnd);
                return value;
            }
        }

        public override void Activate()
        {
            EnsureObject();
            tabviews.Window.ActiveTabView = this;
        }

        public override unsafe void Close()
        {
            EnsureObject();
            CDJ2TabView* ptr = GetNativeTabView();
            // A zero 32-bit value at byte offset 88 of the native view makes Close throw
            // NotSupportedException.
            if (*(int*)((byte*)GetNativeView() + 88) == 0)
            {
                throw new NotSupportedException();
            }
            Module1.CloseTab(ptr, TabIndex);
        }

        public virtual unsafe CDJ2Doc* GetNativeDocument()
        {
            CDJ2BaseView* ptr = GetNativeView();
            if (ptr == null)
            {
                return null;
            }
            // The 32-bit value at byte offset 84 of the view is taken as the document pointer and
            // narrowed through the document runtime class.
            CDocument* ptr2 = (CDocument*)*(uint*)((byte*)ptr + 84);
            return (CDJ2Doc*)Module1.DynamicDownCast(Module1.GetDocClass(), (CObject*)ptr2);
        }

        public virtual unsafe Draw2dDocument* GetNativeDrawDocument()
        {
            CDJ2Doc* ptr = GetNativeDocument();
            Draw2dDocument* value;
            if (ptr != null)
            {
                // Follows the pointer at byte offset 244 of the native document to the draw
                // document.
                value = *(Draw2dDocument**)((byte*)ptr + 244);
            }
            else
            {
                value = null;
            }
            return value;
        }

        public virtual unsafe CDJ2BaseView* GetNativeView()
        {
            // The handle is resolved to a window object and narrowed to the base view class; a
            // null result means the view no longer exists.
            return (CDJ2BaseView*)Module1.DynamicDownCast(Module1.GetBaseViewClass(), (CObject*)Module1.FromHandle(viewHWnd));
        }

        public virtual unsafe HWND__* GetNativeHWnd()
        {
            return viewHWnd;
        }

        public virtual unsafe void EnsureObject()
        {
            TabViewCollectionClass tabViewCollectionClass = tabviews;
            if (tabViewCollectionClass != null)
            {
                // Validates the collection, and through it the window, before the view lookup.
                tabViewCollectionClass.EnsureObject();
                CDJ2BaseView* ptr = GetNativeView();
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
