/*
 * Adds zoom control, drawing lookup and a layout check to the drawing tab view. All zoom calls
 * find a native zoom target from the 32-bit value at byte offset 92 of the native view. The
 * current native drawing is mapped back to its managed Drawing by id through the owning document.
 */
using System;
using System.Runtime.CompilerServices;
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal partial class DrawingViewClass : DrawingViewBase
    {
        public unsafe DrawingViewClass(TabViewCollectionClass views, HWND__* hwnd)
            : base(views, hwnd)
        {
        }

        public override unsafe double ZoomScale
        {
            get
            {
                EnsureObject();
                // The value at offset 92 is resolved to a zoom target before its scale is read;
                // the setter and ZoomAll use the same value.
                return Module1.GetZoomScale(Module1.GetZoomTarget(*(int*)((byte*)GetNativeView() + 92)));
            }
            set
            {
                EnsureObject();
                ApiUtility.EnsureFiniteValue(value);
                int value2 = *(int*)((byte*)GetNativeView() + 92);
                // This runs after the finite check, so anything below 1E-10, including zero and
                // negatives, is rejected; 0.5 passes and 0 throws.
                if (value < 1E-10)
                {
                    throw new ArgumentException();
                }
                // A zero return from the native setter means the scale was not applied.
                if (Module1.SetZoomScale(Module1.GetZoomTarget(value2), value) == 0)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public override unsafe Drawing Drawing
        {
            get
            {
                EnsureObject();
                CDJ2View* ptr = (CDJ2View*)GetNativeView();
                DrawingFeatureBase* drawingFeature = Module1.GetDrawing(ptr);
                int value = Module1.GetDrawingId(drawingFeature);
                // The cast requires the view's Document to be a DocumentClass; the drawing id
                // taken from the native view selects the managed drawing.
                DocumentClass document = ((DocumentClass)(Document));
                return document.GetDrawingByID(value);
            }
        }

        public override unsafe void ZoomAll()
        {
            EnsureObject();
            Module1.ZoomAll(*(int*)((byte*)GetNativeView() + 92));
        }

        /// <summary>
        /// Precondition for operations tied to a layout: throws when the layout is null, belongs to
        /// another draw document, or names a drawing other than the one this view shows.
        /// </summary>
        protected unsafe void EnsureTransformLayout(Layout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException();
            }
            LayoutClass layoutClass = ((LayoutClass)(layout));
            // Makes a disposed layout throw before its native pointers are compared.
            layoutClass.EnsureObject();
            Draw2dDocument* ptr = GetNativeDrawDocument();
            Draw2dDocument* ptr2 = layoutClass.GetNativeDrawDocument();
            if ((nint)ptr != (nint)ptr2)
            {
                throw new ArgumentException();
            }
            PartDrawingLayout* ptr3 = layoutClass.GetNativeLayout();
            DrawingFeatureBase* drawingFeature = Module1.GetDrawing((CDJ2View*)GetNativeView());
            if (Module1.GetLayoutDrawingId(ptr3) != Module1.GetDrawingId(drawingFeature))
            {
                throw new ArgumentException();
            }
        }
    }
}
