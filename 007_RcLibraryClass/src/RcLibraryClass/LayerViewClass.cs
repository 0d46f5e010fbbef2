/*
 * Concrete layer tab view that passes the collection and window handle to LayerViewBase and adds
 * nothing else.
 */
using System.Runtime.CompilerServices;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal class LayerViewClass : LayerViewBase
    {
        public unsafe LayerViewClass(TabViewCollectionClass tabviews, HWND__* viewHWnd)
            : base(tabviews, viewHWnd)
        {
        }
    }
}
