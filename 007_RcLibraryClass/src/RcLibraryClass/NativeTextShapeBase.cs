/*
 * Bridges a managed text shape to a native 2D feature that it resolves on demand rather than
 * holding, except for a temporary feature. A setter such as SetDocumentShape fixes the shape's
 * origin. It stores shapeClassType with the document, a record id or index, and an owner such as a
 * region, hatch, master component or layout. GetNativeFeature follows that origin again on each
 * call. EnsureObject uses it to throw ObjectDisposedException when the feature is gone or now maps
 * to another shape class. Getters branch on shapeClassType and return null or -1 where a kind of
 * shape has no such value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    internal abstract partial class NativeTextShapeBase : TextShape, IShapeClassAdaptor, IDisposable
    {
        protected DocumentClass doc;

        /// <summary>
        /// Selects which of the fields below are meaningful and which route GetNativeFeature takes.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id for document shapes; region, master-component and hatch-inner shapes store
        /// their element index here instead.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        protected RegionShapeClass regionShape;

        protected HatchShapeClass hatchShape;

        protected MasterDrawComponentClass masterComponent;

        protected LayoutClass layout;

        /// <summary>
        /// Read only when the kind is Temporary; null after construction.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Created on first read of Attributes and reused afterwards.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe NativeTextShapeBase()
        {
            temporaryFeature = null;
        }

        public override int RecordID
        {
            get
            {
                EnsureObject();
                // Only document shapes expose their record id; the index held by the other kinds
                // reads as -1.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }
                return -1;
            }
        }

        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }

        public override ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Attributes exist only for document, master-component and temporary shapes; the
                // others get null.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                if (attributes == null)
                {
                    attributes = new ShapeAttributeCollectionClass(doc, (Shape)this);
                }
                return attributes;
            }
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                // Temporary shapes report no document.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return doc;
            }
        }

        public override unsafe Drawing Drawing
        {
            get
            {
                EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Document shapes find their drawing through their record, while region and hatch
                // shapes defer to their owner; master-component, layout-region and temporary
                // shapes return null.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    DrawingFeatureBase* drawingFeature = Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);
                    return doc.GetDrawingByID(Module1.GetDrawingId(drawingFeature));
                }
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    return regionShape.Drawing;
                }
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    || shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return hatchShape.Drawing;
                }
                return null;
            }
        }

        public override unsafe Layer Layer
        {
            get
            {
                EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Only shapes that are neither temporary nor region-based look up a layer, by
                // resolving the feature's layer id through the document's layer table.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.Region
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* feature = GetNativeFeature();
                    return doc.LayerTable.GetLayerByID(Module1.GetLayerId(feature));
                }
                return null;
            }
        }

        public override unsafe int LayerID
        {
            get
            {
                EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Unlike Layer, temporary shapes still report their feature's layer id here; the
                // region-based kinds give -1.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return Module1.GetLayerId(GetNativeFeature());
                }
                return -1;
            }
        }

        public override bool IsTemporary
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }

        public override void Move(Point2d point1, Point2d point2)
        {
            // A move is a transform with unit scale and zero angle from point1 to point2; Rotate
            // and Scale pass the same point as source and target, so that point stays fixed.
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }

        public override void Rotate(Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }

        public override void Scale(Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }

        public override unsafe Shape Copy()
        {
            EnsureObject();
            // Only document shapes can be copied; the copy is a new record, and -1 from the native
            // call means it failed.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            int value = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (value == -1)
            {
                throw new InvalidOperationException();
            }
            // The managed shape for the new record is looked up by its returned id.
            return doc.FindShapeByRecordId(value);
        }

        public override unsafe void Delete()
        {
            EnsureObject();
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            // Only document shapes can be deleted; a zero result from the native delete becomes
            // InvalidOperationException.
            if (shapeClassType.Equals(IShapeClassAdaptor.ShapeClassType.Document))
            {
                if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) == 0)
                {
                    throw new InvalidOperationException();
                }
                return;
            }
            throw new NotSupportedException();
        }

        public override unsafe Shape Clone()
        {
            EnsureObject();
            Feature2dBase* ptr = GetNativeFeature();
            FeatureType featureType = Module1.GetFeatureType(ptr);
            // Region and component features cannot be cloned; any other feature is passed to
            // ShapeClass.CreateShape for a new managed wrapper.
            switch (featureType)
            {
                case FeatureType.Region2d:
                case FeatureType.DrawComponent2d:
                    throw new NotSupportedException();
            }
            return ShapeClass.CreateShape(ptr);
        }

        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            // Each setter replaces shapeClassType and its own fields; fields set for an earlier
            // kind stay as they were.
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }

        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }

        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            // Layout region shapes need no index: their feature is the layout's region itself.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }

        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            // Each branch returns null where an owner's native object is missing, which
            // EnsureObject turns into ObjectDisposedException.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                Draw2dDocument* drawDocument = GetNativeDrawDocument();
                if (drawDocument == null)
                {
                    return null;
                }
                return Module1.GetFeatureOfRecord(drawDocument, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                Region2dFeature* regionFeature = GetNativeRegionFeature();
                if (regionFeature == null)
                {
                    return null;
                }
                return Module1.GetRegionElement(regionFeature, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                DrawComponent2dFeatureDefine* componentDefine = GetNativeDrawComponentDefine();
                if (componentDefine == null)
                {
                    return null;
                }
                return Module1.GetComponentElement((DrawingFeatureBase*)componentDefine, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                if (hatchFeature == null)
                {
                    return null;
                }
                return (Feature2dBase*)Module1.GetHatchOuterRegion(hatchFeature);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                // The index is checked against the hatch's inner region count; with 2 inner
                // regions, index 2 or -1 gives null.
                if (hatchFeature != null && recordId >= 0 && recordId < Module1.GetHatchInnerRegionCount(hatchFeature))
                {
                    return (Feature2dBase*)Module1.GetHatchInnerRegion(hatchFeature, recordId);
                }
                return null;
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                return temporaryFeature;
            }
            return null;
        }

        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            // Delegates to the overload with the value 3, the same value UpdateNativeFeature
            // passes.
            return CopyNativeFeature((ushort)3);
        }

        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                // Region shapes take the region from their owning region shape; layout regions
                // take it from the native layout.
                return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                PartDrawingLayout* nativeLayout = layout.GetNativeLayout();
                if (nativeLayout == null)
                {
                    return null;
                }
                return Module1.GetLayoutRegion(nativeLayout);
            }
            return null;
        }

        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }
            // Outer and inner hatch shapes both resolve to the owning hatch's feature.
            return (Hatch2dFeature*)((IShapeClassAdaptor)hatchShape).GetNativeFeature();
        }

        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }

        public virtual unsafe void EnsureObject()
        {
            // Non-temporary shapes first need a live draw document.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            Feature2dBase* ptr = GetNativeFeature();
            if (ptr == null)
            {
                throw new ObjectDisposedException("");
            }
            // The feature's type must still map to exactly this wrapper class; if the record now
            // holds a different kind of feature, the wrapper counts as disposed.
            Type type = GetType();
            Type type2 = ShapeClass.GetShapeClassType(Module1.GetFeatureType(ptr));
            if (!object.ReferenceEquals(type2, type))
            {
                throw new ObjectDisposedException("");
            }
        }

        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }

        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, (ushort)3);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            bool result = false;
            // Region and hatch features are the only types with relaxed rules below.
            bool isRegionOrHatch = featureType == FeatureType.Hatch2d || featureType == FeatureType.Region2d;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Document-bound shapes need a layer that exists in the table with state 0; region
                // and hatch features also accept layer 0 whatever the lookup finds.
                LayerFeature* layer = Module1.FindLayer(Module1.GetLayerTable(GetNativeDrawDocument()), layerId);
                if (isRegionOrHatch)
                {
                    result = layerId == 0 || (layer != null && Module1.GetLayerState(layer) == 0);
                }
                else
                {
                    result = layer != null && Module1.GetLayerState(layer) == 0;
                }
            }
            else if (isRegionOrHatch)
            {
                result = layerId >= 0;
            }
            else
            {
                result = layerId >= 1;
            }
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseUnmanaged();
        }

        public sealed override void Dispose()
        {
            // Releases native resources, then suppresses finalization because nothing is left for
            // a finalizer to release.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
