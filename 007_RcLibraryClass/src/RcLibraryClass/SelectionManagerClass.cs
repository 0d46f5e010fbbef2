/*
 * Exposes a document's selection: a SelectedShapes collection built on this manager, plus methods
 * that select or clear shapes. The single-shape overloads wrap their arguments in one-element
 * arrays and forward them to the array versions. SelectShapes without layouts works out each
 * shape's layout from the drawing shown in the document's active view. It then forwards the shapes
 * and layouts together to the two-array overload. Validation is handed to the document's
 * EnsureObject.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    partial class SelectionManagerClass : ObleTia.WelnoRex.SelectionManager
    {
        protected DocumentClass doc;
        protected SelectedShapeCollectionClass selectedShapes;

        public SelectionManagerClass(DocumentClass doc)
        {
            this.doc = doc;
        }

        public override SelectedShapeCollection SelectedShapes
        {
            get
            {
                EnsureObject();
                // Created once and reused, so callers always get the same collection object for
                // this manager.
                if (this.selectedShapes == null)
                {
                    this.selectedShapes = new SelectedShapeCollectionClass(this);
                }
                return (SelectedShapeCollection)this.selectedShapes;
            }
        }

        public override Document Document
        {
            get 
            {
                EnsureObject();
                return this.doc; 
            }
        }

        public override void SelectShape(Shape shape, Layout layout, SelectionCombineMode mode)
        {
            // Forwarded as one-element arrays, so a null shape or layout reaches the array
            // overload as an element rather than as a null array.
            Shape[] shapes = new Shape[] { shape };
            Layout[] layouts = new Layout[] { layout };
            SelectShapes(shapes, layouts, (SelectionCombineMode)mode);
        }

        public override void SelectShape(Shape shape, SelectionCombineMode mode)
        {
            Shape[] shapes = new Shape[] { shape };
            SelectShapes(shapes, mode);
        }

        public override unsafe void SelectShapes(Shape[] shapes, SelectionCombineMode mode)
        {
            EnsureObject();
            if (shapes == null)
            {
                throw new ArgumentNullException();
            }
            // An empty array is rejected here, but shapes filtered out below can still leave the
            // final call with empty arrays.
            if (shapes.Length == 0)
            {
                throw new ArgumentException();
            }
            Draw2dDocument* native_doc = ((RcLibraryClass.DocumentClass)this.Document).GetNativeDrawDocument();
            // Each step from the active view down to the native 2D view can be null, and if any of
            // them is, the method returns without selecting anything and without an error.
            CDJ2TabView* native_tabView = RcAPI.Method.GetActiveTabView((CDJ2Doc*)RcAPI.Method.GetActiveView(native_doc));
            if (native_tabView != null)
            {
                CDJ2View* native_cdj2View = RcAPI.Method.GetViewFromTabWnd(native_tabView);
                if (native_cdj2View != null)
                {
                    // The native view pointer is read at a fixed byte offset of the view object.
                    Draw2dView* native_view = *(Draw2dView**)((byte*)native_cdj2View + 92);
                    if (native_view != null)
                    {
                        DrawingFeatureBase* drawing = RcAPI.Method.GetNativeDrawingFeature(native_view);
                        var layouts = new List<Layout>();
                        var shapeList = new List<Shape>();
                        // Layouts are resolved through the active drawing's own layout collection,
                        // so they come from that drawing's FindLayoutByID cache. Both casts throw
                        // if the document or the collection is of another class.
                        LayoutCollectionClass layoutCollection = (LayoutCollectionClass)((RcLibraryClass.DocumentClass)Document).GetDrawingByID(RcAPI.Method.GetDrawingId(drawing)).Layouts;
                        for (int i = 0; i < shapes.Length; i++)
                        {
                            Shape shape = shapes[i];
                            // Each shape must be a document-level shape of this same document. Any
                            // other shape throws ArgumentException and stops the whole call before
                            // anything is selected.
                            if (!(((IShapeClassAdaptor)shape).GetClassType() == IShapeClassAdaptor.ShapeClassType.Document))
                            {
                                throw new ArgumentException();
                            }
                            if (shape.Document != Document)
                            {
                                throw new ArgumentException();
                            }
                            ((IShapeClassAdaptor)shape).GetNativeFeature();
                            int shapeRecordId = shape.RecordID;
                            DrawingFeatureBase* shapeContainer = RcAPI.Method.GetShapeContainer(native_doc, shapeRecordId);
                            // The shape's container drawing ID is used as a layout ID within the
                            // active drawing, and a shape with no matching layout there is skipped
                            // silently rather than rejected.
                            PartDrawingLayout* ownerLayout = RcAPI.Method.GetLayoutById(drawing, RcAPI.Method.GetDrawingId(shapeContainer));
                            if (ownerLayout != null)
                            {
                                shapeList.Add(shape);
                                layouts.Add(layoutCollection.FindLayoutByID(RcAPI.Method.GetId(ownerLayout)));
                            }
                        }
                        // shapeList and layouts are always added in pairs, so the two arrays line
                        // up index by index.
                        this.SelectShapes(shapeList.ToArray(), layouts.ToArray(), mode);
                        return;
                    }
                }
            }
        }

        public override void ClearSelection(Shape shape)
        {
            Shape[] shapes = new Shape[] { shape };
            this.ClearSelection(shapes);
        }

        /// <summary>
        /// Throws when doc is unset, and otherwise defers to the document's own check.
        /// </summary>
        public void EnsureObject()
        {
            DocumentClass documentClass = this.doc;
            if (documentClass == null)
            {
                throw new ObjectDisposedException("");
            }
            documentClass.EnsureObject();
        }
    }
}
