/*
 * Groups a window's tab views and ties every access to the liveness of its WindowClass.
 * EnsureObject forwards to the window's check, and it throws ObjectDisposedException when no
 * window is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal partial class TabViewCollectionClass : TabViewCollection
    {
        protected WindowClass window;

        protected Dictionary<IntPtr, TabView> viewList;

        public TabViewCollectionClass(WindowClass window)
            : base()
        {
            this.window = window;
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                // The document always comes from the owning window.
                return window.Document;
            }
        }

        public ObleTia.WelnoRex.UI.Window Window
        {
            get
            {
                EnsureObject();
                return window;
            }
        }

        public void EnsureObject()
        {
            WindowClass windowClass = window;
            if (windowClass != null)
            {
                // A disposed window makes its own EnsureObject throw, which propagates to the tab
                // views.
                windowClass.EnsureObject();
            }
            else
            {
                throw new ObjectDisposedException("");
            }
        }
    }
}
