/*
 * Wraps a native 2D drawing feature as a managed Shape, whatever container the feature lives in. A
 * Set*Shape call records the container kind in shapeClassType and keeps the owning objects and an
 * index. Each property or operation first calls EnsureObject, then reaches the native feature
 * through GetNativeFeature, which picks the lookup path for that kind. Some members apply only to
 * certain kinds: for the others they return null or -1, or throw NotSupportedException. Disposal
 * goes through Dispose(bool), whether it comes from the finalizer or from an explicit Dispose
 * call.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    abstract partial class ShapeAdapterBase : Shape, IShapeClassAdaptor, IDisposable
    {
        protected unsafe DocumentClass doc;
        protected unsafe IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// Its meaning depends on shapeClassType: a document record id for Document, an element
        /// index for Region, a position for MasterDrawComponent and an inner-region index for
        /// HatchInnerRegion. GetNativeFeature does not read it for LayoutRegion or
        /// HatchOuterRegion.
        /// </summary>
        protected unsafe int recordId;
        protected unsafe DrawGroupShapeClass groupShape;
        protected unsafe RegionShapeClass regionShape;
        protected unsafe HatchShapeClass hatchShape;
        protected unsafe MasterDrawComponentClass masterComponent;
        protected unsafe LayoutClass layout;
        /// <summary>
        /// Raw native pointer that GetNativeFeature returns as-is for the Temporary kind; the
        /// constructor starts it at null.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;
        /// <summary>
        /// Created lazily by the Attributes getter and cached, so repeated reads return the same
        /// collection.
        /// </summary>
        protected unsafe ShapeAttributeCollectionClass attributes;

        public unsafe ShapeAdapterBase()
        {
            this.temporaryFeature = null;
        }

        ~ShapeAdapterBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Exposes recordId only for document-level shapes; for every other kind it returns -1,
        /// because there the field holds an index rather than a record id.
        /// </summary>
        public unsafe override int RecordID
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return -1;
                }
                return this.recordId;
            }
        }

        public unsafe override int Number
        {
            get
            {
                this.EnsureObject();
                return NativeApi.GetFeatureNumber(this.GetNativeFeature());
            }
        }

        /// <summary>
        /// Builds the collection on first use, passing the document and this adapter, and stores it
        /// for later reads. Region, layout-region and hatch-region kinds get null.
        /// </summary>
        public unsafe override ShapeAttributeCollection Attributes
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document && shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                ShapeAttributeCollectionClass result;
                if ((result = this.attributes) == null)
                {
                    result = (this.attributes = new ShapeAttributeCollectionClass(this.doc, this));
                }
                return result;
            }
        }

        /// <summary>
        /// Temporary shapes report no owning document, even though doc may still be set.
        /// </summary>
        public unsafe override Document Document
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return this.doc;
            }
        }

        /// <summary>
        /// A document shape resolves its drawing natively in two steps: record id to drawing
        /// feature, then drawing id, which DocumentClass maps to its Drawing. Region and
        /// hatch-region shapes return the Drawing of the shape that owns them. Master components,
        /// layout regions and temporary shapes return null.
        /// </summary>
        public unsafe override Drawing Drawing
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
                {
                    if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region)
                    {
                        if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                        {
                            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                            {
                                return null;
                            }
                            return null;
                        }
                        else
                        {
                            return this.hatchShape.Drawing;
                        }
                    }
                    else
                    {
                        return this.regionShape.Drawing;
                    }
                }
                else
                {
                    unsafe
                    {
                        // Resolves the drawing feature for this record, then reads that feature's
                        // drawing id for the managed lookup.
                        DrawingFeatureBase* drawingByID2dNumber = NativeApi.GetDrawingFeature(this.GetNativeDrawDocument(), this.recordId);
                        return this.doc.GetDrawingByID(NativeApi.GetDrawingId(drawingByID2dNumber));
                    }
                }
            }
        }

        public unsafe override Layer Layer
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Only Document and MasterDrawComponent shapes pass this test; their layer id is
                // looked up in the document's LayerTable.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return this.doc.LayerTable.GetLayerByID(NativeApi.GetLayerId(this.GetNativeFeature()));
                }
                return null;
            }
        }

        public unsafe override int LayerID
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Unlike Layer, Temporary shapes are allowed here and return the raw native layer
                // id. Region-type kinds return -1.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return NativeApi.GetLayerId(this.GetNativeFeature());
                }
                return -1;
            }
        }

        public unsafe override bool IsTemporary
        {
            get
            {
                this.EnsureObject();
                return this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }

        public unsafe override void Move(Point2d point1, Point2d point2)
        {
            // Delegates to Transform with unit scales and a zero angle, with point1 as the first
            // point and point2 as the last argument.
            this.Transform(point1, 1.0, 1.0, 0.0, point2);
        }

        public unsafe override void Rotate(Point2d point, double angle)
        {
            // Passes the same point as both point arguments, with unit scales, so only the angle
            // is non-neutral.
            this.Transform(point, 1.0, 1.0, angle, point);
        }

        public unsafe override void Scale(Point2d point, double scaleX, double scaleY)
        {
            // Same pattern as Rotate, with a zero angle and the given scale factors.
            this.Transform(point, scaleX, scaleY, 0.0, point);
        }

        /// <summary>
        /// Copying is supported only for document-level shapes. The native call returns the new
        /// record id, or -1 on failure, and the copy is then fetched as a managed Shape through the
        /// document.
        /// </summary>
        public unsafe override Shape Copy()
        {
            this.EnsureObject();
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            int num2dNumber = NativeApi.CopyFeature(this.GetNativeDrawDocument(), this.recordId, 0, 1);
            if (num2dNumber == -1)
            {
                throw new InvalidOperationException();
            }
            return this.doc.FindShapeByRecordId(num2dNumber);
        }

        /// <summary>
        /// Supported only for document-level shapes; a native result of 0 is raised as
        /// InvalidOperationException.
        /// </summary>
        public unsafe override void Delete()
        {
            this.EnsureObject();
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            if (NativeApi.DeleteFeature(this.GetNativeDrawDocument(), this.recordId, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Unlike Copy, this works for any kind: ShapeClass.CreateShape builds a new Shape from the
        /// native feature rather than adding a record to the document. Region and layout-region
        /// features are rejected.
        /// </summary>
        public unsafe override Shape Clone()
        {
            this.EnsureObject();
            Feature2dBase* nativeFeature = this.GetNativeFeature();
            FeatureType num2dNumber = NativeApi.GetFeatureType(nativeFeature);
            if (num2dNumber == FeatureType.FEATURE_REGION || num2dNumber == FeatureType.FEATURE_LAYOUT_REGION)
            {
                throw new NotSupportedException();
            }
            return ShapeClass.CreateShape(nativeFeature);
        }

        /// <summary>
        /// Each Set*Shape method rebinds the adapter to a container kind. The fields it sets are
        /// the ones GetNativeFeature reads for that kind, so it must be called before any member
        /// that calls EnsureObject.
        /// </summary>
        public virtual unsafe void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        public virtual unsafe void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            this.recordId = index;
        }

        public virtual unsafe void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            this.masterComponent = master;
            this.recordId = pos;
        }

        public virtual unsafe void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        public virtual unsafe void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        public virtual unsafe void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            this.recordId = index;
        }

        /// <summary>
        /// Dispatches on shapeClassType to find the native feature, returning null whenever the
        /// owning document, region, component or hatch yields null.
        /// </summary>
        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                Draw2dDocument* nativeDrawDocument = this.GetNativeDrawDocument();
                if (nativeDrawDocument == null)
                {
                    return null;
                }
                return NativeApi.GetFeature(nativeDrawDocument, this.recordId);
            }
            else if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                Region2dFeature* nativeRegionFeature = this.GetNativeRegionFeature();
                if (nativeRegionFeature == null)
                {
                    return null;
                }
                return NativeApi.GetRegionElement(nativeRegionFeature, this.recordId);
            }
            else if (shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                DrawComponent2dFeatureDefine* nativeDrawComponentDefine = this.GetNativeDrawComponentDefine();
                if (nativeDrawComponentDefine == null)
                {
                    return null;
                }
                return NativeApi.GetComponentElement((DrawingFeatureBase*)(nativeDrawComponentDefine), this.recordId);
            }
            else if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                // For a layout region, the region feature is itself the shape's feature, so the
                // pointer from GetNativeRegionFeature is cast and returned.
                return (Feature2dBase*)(this.GetNativeRegionFeature());
            }
            else if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                Hatch2dFeature* nativeHatchFeature = this.GetNativeHatchFeature();
                if (nativeHatchFeature == null)
                {
                    return null;
                }
                return (Feature2dBase*)(NativeApi.GetOuterRegion(nativeHatchFeature));
            }
            else if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                Hatch2dFeature* nativeHatchFeature2 = this.GetNativeHatchFeature();
                if (nativeHatchFeature2 == null)
                {
                    return null;
                }
                // Bounds-checks the index against the hatch's inner-region count. For example,
                // with two inner regions, index 2 or -1 yields null rather than a native lookup.
                if (this.recordId >= 0)
                {
                    int recordId = this.recordId;
                    if (recordId < NativeApi.GetInnerRegionCount(nativeHatchFeature2))
                    {
                        return (Feature2dBase*)(NativeApi.GetInnerRegion(nativeHatchFeature2, recordId));
                    }
                }
                return null;
            }
            else if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                return this.temporaryFeature;
            }
            return null;
        }

        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return this.CopyNativeFeature(3);
        }

        /// <summary>
        /// Region shapes take the feature from their owning RegionShapeClass; layout regions take
        /// it from the layout's native layout object. Any other kind gets null.
        /// </summary>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return null;
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                return (Region2dFeature*)((this.regionShape).GetNativeFeature());
            }
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return null;
            }
            PartDrawingLayout* nativeLayout = this.layout.GetNativeLayout();
            if (nativeLayout == null)
            {
                return null;
            }
            return NativeApi.GetLayoutRegion(nativeLayout);
        }

        /// <summary>
        /// Valid only for the two hatch-region kinds, which read the owning hatch shape's native
        /// feature.
        /// </summary>
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }
            return (Hatch2dFeature*)((this.hatchShape).GetNativeFeature());
        }

        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return this.masterComponent.GetNativeDrawComponent();
        }

        /// <summary>
        /// Run at the start of most public members. It throws ObjectDisposedException when the
        /// document is gone (not checked for Temporary), when no native feature can be found, or
        /// when the shape class mapped from the native feature type differs from this object's
        /// runtime type.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && this.GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            Feature2dBase* nativeFeature = this.GetNativeFeature();
            if (nativeFeature == null)
            {
                throw new ObjectDisposedException("");
            }
            // base.GetType() returns the runtime type, so the check catches a record id that now
            // points to a feature of a different kind.
            if (ShapeClass.GetShapeClassType(NativeApi.GetFeatureType(nativeFeature)) != base.GetType())
            {
                throw new ObjectDisposedException("");
            }
        }

        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return this.shapeClassType;
        }

        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            this.UpdateNativeFeature(feature, 3);
        }

        /// <summary>
        /// For non-temporary shapes, the id must name a layer in the document's layer table that is
        /// not marked deleted. Pan-view and region features also accept 0. Temporary shapes skip
        /// the table: pan-view and region features accept any id of 0 or more, other features only
        /// ids of 1 or more. For example, layer 0 on a temporary line feature gives false.
        /// </summary>
        protected unsafe bool IsValidLayerID(int layerId)
        {
            FeatureType num2dNumber = NativeApi.GetFeatureType(this.GetNativeFeature());
            bool result = false;
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                LayerFeature* layerById2dNumber = NativeApi.GetLayerById(NativeApi.GetLayerTable(this.GetNativeDrawDocument()), layerId);
                if (num2dNumber == FeatureType.FEATURE_PAN_VIEW || num2dNumber == FeatureType.FEATURE_REGION)
                {
                    if (layerId == 0 || (layerById2dNumber != null && NativeApi.IsLayerDeleted(layerById2dNumber) == 0))
                    {
                        result = true;
                    }
                }
                else if (layerById2dNumber != null && NativeApi.IsLayerDeleted(layerById2dNumber) == 0)
                {
                    result = true;
                }
            }
            else if (num2dNumber == FeatureType.FEATURE_PAN_VIEW || num2dNumber == FeatureType.FEATURE_REGION)
            {
                if (layerId == 0 || layerId >= 1)
                {
                    result = true;
                }
            }
            else if (layerId >= 1)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Both the finalizer path and an explicit Dispose release native resources here.
        /// </summary>
        protected unsafe virtual void Dispose(bool b)
        {
            this.ReleaseNativeResources();
        }

        /// <summary>
        /// Calls Dispose(true), then suppresses finalization so the finalizer does not release
        /// native resources a second time.
        /// </summary>
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
