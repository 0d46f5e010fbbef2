/*
 * Binds a linear dimension shape to one native 2D feature, found through one of several ownership
 * modes kept in shapeClassType: a document record, an item of a region, an entry of a master draw
 * component, a layout's region, a hatch's outer or inner region, or a detached temporary feature.
 * A Set*Shape call records the mode, owner and index, and GetNativeFeature rebuilds the pointer
 * from them each time it is needed. The IShape properties, Copy, Delete and Clone validate through
 * EnsureObject first, throwing ObjectDisposedException once the feature vanishes or changes kind.
 * Copy and Delete work only for document records, and Move, Rotate and Scale are all expressed as
 * one Transform call.
 */
using System;

using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    abstract partial class LinearDimensionShapeAdapter : LinearDimensionShape, IShapeClassAdaptor
    {
        /// <summary>
        /// Document wrapper supplied by each Set*Shape method; hidden by the Document property for
        /// temporary shapes.
        /// </summary>
        protected DocumentClass doc;
        /// <summary>
        /// Chooses the branch taken by GetNativeFeature and the other lookups, so stale owner
        /// fields from an earlier mode are never read.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// Holds a record id, an item index or a component position depending on the mode;
        /// LayoutRegion and HatchOuterRegion lookups ignore it.
        /// </summary>
        protected int recordId;
        protected DrawGroupShapeClass groupShape;

        protected RegionShapeClass regionShape;
        protected HatchShapeClass hatchShape;
        protected MasterDrawComponentClass masterComponent;
        protected LayoutClass layout;

        /// <summary>
        /// Used directly in Temporary mode; until it is set, EnsureObject rejects a temporary
        /// adapter.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature = null;

        /// <summary>
        /// Filled on first use by the Attributes getter and then reused.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        // ------------------------------------------------------------
        // Construction/Destruction
        // ------------------------------------------------------------
        public unsafe LinearDimensionShapeAdapter()
        {
            temporaryFeature = null;
        }

        #region Release unmanaged resources

        /// <summary>
        /// Releases native resources through the same path when Dispose was not called.
        /// </summary>
        ~LinearDimensionShapeAdapter()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The finalizer and Dispose() share this method; the flag does not change what is
        /// released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            ReleaseNativeResources();
        }

        public override sealed void Dispose()
        {
            this.Dispose(true);
            // The release has run, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        #endregion

        // ------------------------------------------------------------
        // IShape interface implementation
        // ------------------------------------------------------------

        public override int RecordID
        {
            get
            {
                // Validates first, then exposes recordId only for document records; every other
                // mode returns -1.
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                    return recordId;
                else
                    return -1;
            }
        }

        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                // Non-null here because EnsureObject threw otherwise.
                Feature2dBase* feature = GetNativeFeature();
                return feature->GetNumber();
            }
        }

        public override ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();
                // Attributes belong only to document, master-component and temporary shapes;
                // region and hatch sub-shapes return null.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document &&
                    shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary
                    )
                    return null;

                // One collection per adapter, created on first read with this shape as owner.
                if(attributes == null)
                    attributes = new ShapeAttributeCollectionClass(doc, this);

                return attributes;
            }
        }

        public override Document Document
        {
            get
            {
                EnsureObject();
                // Temporary shapes hide doc and return null.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                    return null;
                return doc;
            }
        }

        public override unsafe Drawing Drawing
        {
            get
            {
                EnsureObject();

                // For a document record the native document reports the containing drawing, whose
                // id doc maps back to a Drawing; region and hatch sub-shapes defer to their owner
                // shape; the remaining modes return null.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Document:
                        {
                            DrawingFeatureBase* drawing = GetNativeDrawDocument()->GetDrawingFeature(
                                recordId);
                            return doc.GetDrawingByID(drawing->GetId());
                        }

                    case IShapeClassAdaptor.ShapeClassType.Region:
                        return regionShape.Drawing;
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                        return null;
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                        return null;
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return hatchShape.Drawing;
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        return null;
                }

                // Only reached for a mode value not handled above.
                return null;
            }
        }

        public override unsafe Layer Layer
        {
            get
            {
                EnsureObject();

                // Temporary and every region or hatch sub-shape return null; document and
                // master-component shapes continue to the lookup.
                switch(shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return null;
                }

                Feature2dBase* feature = GetNativeFeature();
                // Looks the feature's layer id up in the document's layer table.
                return doc.LayerTable.GetLayerByID(feature->GetLayerId());
            }
        }

        public override unsafe int LayerID
        {
            get
            {
                EnsureObject();

                // Temporary and master-component shapes still report the native layer id here;
                // only region and hatch sub-shapes return -1.
                switch(shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return -1;
                }

                Feature2dBase* feature = GetNativeFeature();
                return feature->GetLayerId();
            }
        }

        public override Boolean IsTemporary
        {
            get
            {
                EnsureObject();
                return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }

        /// <summary>
        /// Sends both points to Transform with unit scale and no rotation.
        /// </summary>
        public override void Move(Point2d point1, Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// The single point serves as both Transform points, with unit scale and the given angle.
        /// </summary>
        public override void Rotate(Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// The single point serves as both Transform points, with the given factors and no
        /// rotation.
        /// </summary>
        public override void Scale(Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }

        public override unsafe Shape Copy()
        {
            EnsureObject();
            // Only document records can be copied; other modes throw NotSupportedException.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document) throw new System.NotSupportedException();

            // A result of -1 means the copy failed; otherwise it is the new record id, used to
            // fetch the new shape's wrapper.
            int ret = GetNativeDrawDocument()->CopyFeature(recordId, 
                0, 1);
            if (ret == -1)
                throw new System.InvalidOperationException();
            
            return doc.FindShapeByRecordId(ret);
        }

        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document) throw new System.NotSupportedException();

            // The native delete signals failure with 0, which becomes InvalidOperationException.
            if(0==GetNativeDrawDocument()->DeleteFeature(
                recordId,1)) 
                throw new System.InvalidOperationException();
        }

        public override unsafe Shape Clone()
        {
            EnsureObject();
            Feature2dBase* feature = GetNativeFeature(); 
            FeatureType type = feature->GetFeatureType();
            // Array and draw-component features are rejected; any other kind gets a new wrapper
            // from ShapeClass.CreateShape over the current feature.
            switch (type)
            {
                case FeatureType.ArrayFeature:
                case FeatureType.DrawComponentFeature:
                    throw new System.NotSupportedException();
            }
            return ShapeClass.CreateShape(feature);
        }


        // ------------------------------------------------------------
        // IShapeClassAdaptor interface implementation
        // ------------------------------------------------------------

        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            // Switches to document-record mode without clearing the owner fields of other modes.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
            this.doc = doc;
            this.recordId = recordId;
        }

        public virtual void SetRegionShape(DocumentClass doc,
            RegionShapeClass regionShape, int index)
        {
            // The index addresses an item in the owning region and is stored in recordId.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        public virtual void SetMasterDrawComponentShape(DocumentClass doc,
            MasterDrawComponentClass master, int pos)
        {
            // The component position goes into recordId for the definition lookup.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        public virtual void SetLayoutRegionShape(DocumentClass doc,
            LayoutClass layout)
        {
            // No index: the feature is the layout's region as a whole.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        public virtual void SetHatchOuterRegionShape(DocumentClass doc,
            HatchShapeClass hatchShape)
        {
            // No index is needed because each hatch has one outer region.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        
        public virtual void SetHatchInnerRegionShape(DocumentClass doc,
            HatchShapeClass hatchShape, int index)
        {
            // The index is checked against the inner-region count only later, in GetNativeFeature.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            this.recordId = index;
        }

        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            // No pointer is cached; each call walks from the owner, and a null owner feature gives
            // null. For example, an inner-region index of -1 fails the >= 0 test and returns null,
            // and EnsureObject then reports the shape as disposed.
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Document:
                    {
                        Draw2dDocument* document = GetNativeDrawDocument();
                        if (document == null) return null;
                        return document->GetFeature(recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.Region:
                    {
                        Region2dFeature* region = GetNativeRegionFeature();
                        if (region == null) return null;
                        return region->GetFeature(recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    {
                        DrawComponent2dFeatureDefine* component = GetNativeDrawComponentDefine();
                        if (component == null) return null;
                        return ((DrawingFeatureBase*)component)->GetFeature(recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    // In layout mode the region itself is the feature, with no index.
                    return (Feature2dBase*)GetNativeRegionFeature();
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    {
                        Hatch2dFeature* hatch = GetNativeHatchFeature();
                        if (hatch == null) return null;
                        return (Feature2dBase*)hatch->GetOuterRegion();
                    }
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    {
                        Hatch2dFeature* hatch = GetNativeHatchFeature();
                        if (hatch == null) return null;
                        if (recordId >= 0 && recordId < hatch->GetInnerRegionCount())
                        {
                            return (Feature2dBase*)hatch->GetInnerRegion(recordId);
                        }
                        else
                        {
                            return null;
                        }
                    }
                case IShapeClassAdaptor.ShapeClassType.Temporary:
                    {
                        return temporaryFeature;
                    }
            }
            return null;
        }

        /// <summary>
        /// Uses the fixed argument 3, the same one UpdateNativeFeature passes.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }

        /// <summary>
        /// Region mode fetches the owning region shape's native feature through the adaptor
        /// interface; LayoutRegion mode takes the region from the layout's native layout; other
        /// modes return null.
        /// </summary>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            if(shapeClassType != IShapeClassAdaptor.ShapeClassType.Region &&
                shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion) return null;

            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
                return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();

            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                PartDrawingLayout* layout = this.layout.GetNativeLayout();
                if (layout == null) return null;
                return layout->GetRegion();
            }
            return null;
        }

        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                return null;

            // Depends on the owning hatch shape resolving its own native feature.
            return (Hatch2dFeature*)((IShapeClassAdaptor)hatchShape).GetNativeFeature();
        }

        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            // Returns null unless this is a master draw-component shape.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent) return null;

            return masterComponent.GetNativeDrawComponent();
        }

        /// <summary>
        /// Checks, in order, that the native document exists (not required for Temporary shapes),
        /// that the feature resolves, and that its type maps to this runtime class, so an index now
        /// pointing at another kind of feature also fails. All three throw ObjectDisposedException.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary
                && GetNativeDrawDocument() == null)
            {
                throw new System.ObjectDisposedException("");
            }

            Feature2dBase* feature = GetNativeFeature();
            if (feature == null)
            {
                throw new System.ObjectDisposedException("");
            }
            if (ShapeClass.GetShapeClassType(feature->GetFeatureType()) != this.GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }

        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }

        /// <summary>
        /// Same fixed argument 3 as CopyNativeFeature.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }

        // ------------------------------------------------------------
        // Protected methods
        // ------------------------------------------------------------

        unsafe protected Boolean IsValidLayerID(int layerId)
        {
            Boolean ret;
            // The pointer is used without a null test, so the caller must have a resolvable
            // feature, as EnsureObject checks.
            FeatureType type = GetNativeFeature()->GetFeatureType();

            ret = false;
            // With a document, the layer must exist in the native table with status 0; dimension
            // and array features may also use id 0 with no entry. For example, id 7 with no table
            // entry gives false for any kind.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {

                LayerFeature* layer;
                layer = GetNativeDrawDocument()->GetLayerTable()->GetLayer(layerId);

                switch (type)
                {
                    // Dimension and array features get the layer-0 allowance.
                    case FeatureType.DimensionFeature:
                    case FeatureType.ArrayFeature:
                        // Exceptional layer : Layer 0
                        if(layerId == 0 || (layer != null && layer->GetStatus() == 0))
                            ret = true;
                        break;

                    default:
                        if (layer != null && layer->GetStatus() == 0)
                            ret = true;
                        break;
                }
            }
            else
            {
                // Exceptional layer : Layer 0
                switch (type)
                {
                    case FeatureType.DimensionFeature:
                    case FeatureType.ArrayFeature:
                        if (layerId == 0 || layerId >= 1)
                            ret = true;
                        break;

                    default:
                        if (layerId >= 1)
                            ret = true;
                        break;
                }
            }
            // Stays false unless a branch accepted the id.
            return ret;
        }
    }
}
