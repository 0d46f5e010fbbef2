/*
 * Wraps one native 2D B-spline feature as a library BSplineCurveShape and locates that feature
 * again on every access through its owner instead of keeping a pointer, except in temporary mode.
 * A Set*Shape call picks the mode (document record, region element, master component element,
 * layout region, hatch outer or inner region) and stores the owner objects and index that mode
 * needs; GetNativeFeature then follows that chain down to the native feature. The public
 * properties and Copy, Delete and Clone call EnsureObject first, which throws
 * ObjectDisposedException once the chain no longer leads to a feature of the matching kind. Copy
 * and Delete work only in document mode.
 */
namespace RcLibraryClass
{
    using System;

    internal abstract partial class NativeBSplineCurveShapeBase : ObleTia.WelnoRex.BSplineCurveShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document; Document returns it outside temporary mode, and Layer and the styled
        /// item getters read their tables from it.
        /// </summary>
        protected DocumentClass doc;
        /// <summary>
        /// Chooses which owner chain GetNativeFeature follows; it is set by the Set*Shape methods,
        /// so one of them has to run before other members are used.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// Holds the record id in document mode, the element index in region and hatch-inner modes
        /// and the position in master-component mode; layout-region and hatch-outer lookups do not
        /// read it.
        /// </summary>
        protected int recordId;
        protected DrawGroupShapeClass groupShape;
        protected RegionShapeClass regionShape;
        protected HatchShapeClass hatchShape;
        protected MasterDrawComponentClass masterComponent;
        protected LayoutClass layout;
        /// <summary>
        /// Native feature returned as-is in temporary mode, where there is no owner to look it up
        /// through.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;
        /// <summary>
        /// Attribute collection created on the first Attributes read and reused afterwards.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe NativeBSplineCurveShapeBase()
        {
            this.temporaryFeature = null;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization after
        /// releasing.
        /// </summary>
        ~NativeBSplineCurveShapeBase()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Other modes reuse recordId as an index or position, so only document mode reports it and
        /// the rest return -1.
        /// </summary>
        public override int RecordID
        {
            get
            {
                this.EnsureObject();
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return this.recordId;
                }
                return -1;
            }
        }

        public unsafe override int Number
        {
            get
            {
                this.EnsureObject();
                return Module1.GetFeatureNumber(this.GetNativeFeature());
            }
        }

        /// <summary>
        /// Attributes exist only for document, master-component and temporary shapes; region-like
        /// shapes get null and no collection is created for them.
        /// </summary>
        public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
                if (classType != IShapeClassAdaptor.ShapeClassType.Document && classType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && classType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                if (this.attributes == null)
                {
                    this.attributes = new ShapeAttributeCollectionClass(this.doc, this);
                }
                return this.attributes;
            }
        }

        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                this.EnsureObject();
                // A temporary shape reports no document even though doc may be set.
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return this.doc;
            }
        }

        public unsafe override ObleTia.WelnoRex.Drawing Drawing
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
                // A document shape resolves the native drawing that holds its record, takes that
                // drawing's id and asks doc for the matching wrapper; region and hatch-derived
                // shapes take their parent's drawing; any other mode gets null.
                if (classType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    DrawingFeatureBase* drawing = Module1.GetDrawingOfRecord(this.GetNativeDrawDocument(), this.recordId);
                    return this.doc.GetDrawingByID(Module1.GetDrawingId(drawing));
                }
                if (classType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    return this.regionShape.Drawing;
                }
                if (classType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion || classType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return this.hatchShape.Drawing;
                }
                return null;
            }
        }

        public unsafe override ObleTia.WelnoRex.Layer Layer
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
                // Temporary and all region-like modes return null here; document and
                // master-component shapes resolve the native layer id through doc.LayerTable.
                if (classType != IShapeClassAdaptor.ShapeClassType.Temporary && classType != IShapeClassAdaptor.ShapeClassType.Region && classType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && classType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && classType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* feature = this.GetNativeFeature();
                    return this.doc.LayerTable.GetLayerByID(Module1.GetLayerId(feature));
                }
                return null;
            }
        }

        public unsafe override int LayerID
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
                // Unlike Layer, temporary shapes still return their native layer id; only the
                // region-like modes return -1.
                if (classType != IShapeClassAdaptor.ShapeClassType.Region && classType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && classType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && classType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return Module1.GetLayerId(this.GetNativeFeature());
                }
                return -1;
            }
        }

        public override bool IsTemporary
        {
            get
            {
                this.EnsureObject();
                return this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }

        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            // Move, Rotate and Scale all funnel into Transform: Move passes scales of 1.0, an
            // angle of 0.0 and the two points, while Rotate and Scale pass one point in both point
            // positions.
            this.Transform(point1, 1.0, 1.0, 0.0, point2);
        }

        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            this.Transform(point, 1.0, 1.0, angle, point);
        }

        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            this.Transform(point, scaleX, scaleY, 0.0, point);
        }

        public unsafe override ObleTia.WelnoRex.Shape Copy()
        {
            this.EnsureObject();
            // Only document records can be copied; other modes throw NotSupportedException before
            // the native document is touched.
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            int newRecordId = Module1.CopyRecord(this.GetNativeDrawDocument(), this.recordId, 0, 1);
            // CopyRecord signals failure with -1; on success the new record is wrapped by looking
            // it up in doc.
            if (newRecordId == -1)
            {
                throw new InvalidOperationException();
            }
            return this.doc.FindShapeByRecordId(newRecordId);
        }

        public unsafe override void Delete()
        {
            this.EnsureObject();
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            // DeleteRecord returns 0 on failure, which becomes InvalidOperationException; this
            // wrapper is not reset, so a later EnsureObject decides whether it is still usable.
            if (Module1.DeleteRecord(this.GetNativeDrawDocument(), this.recordId, 1) == 0)
            {
                throw new InvalidOperationException();
            }
        }

        public unsafe override ObleTia.WelnoRex.Shape Clone()
        {
            this.EnsureObject();
            Feature2dBase* feature = this.GetNativeFeature();
            FeatureType featureType = Module1.GetFeatureType(feature);
            // Draw component and region features are refused; every other feature type is passed
            // to ShapeClass.CreateShape.
            if (featureType == FeatureType.DrawComponent || featureType == FeatureType.Region)
            {
                throw new NotSupportedException();
            }
            return ShapeClass.CreateShape(feature);
        }

        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        /// <summary>
        /// The Set*Shape methods overwrite the mode and the fields that mode reads; fields from an
        /// earlier mode stay assigned, but the lookups here branch on shapeClassType and skip them.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            this.recordId = index;
        }

        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            this.masterComponent = master;
            this.recordId = pos;
        }

        /// <summary>
        /// recordId is left untouched because a layout region is the layout's single region feature
        /// and needs no index.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            this.recordId = index;
        }

        /// <summary>
        /// Each mode resolves through its owner and returns null as soon as a link is missing,
        /// which EnsureObject turns into ObjectDisposedException.
        /// </summary>
        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
            if (classType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                Draw2dDocument* drawDocument = this.GetNativeDrawDocument();
                if (drawDocument == null)
                {
                    return null;
                }
                return Module1.GetFeatureOfRecord(drawDocument, this.recordId);
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                Region2dFeature* region = this.GetNativeRegionFeature();
                if (region == null)
                {
                    return null;
                }
                return Module1.GetRegionElement(region, this.recordId);
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                DrawComponent2dFeatureDefine* define = this.GetNativeDrawComponentDefine();
                if (define == null)
                {
                    return null;
                }
                return Module1.GetComponentElement((DrawingFeatureBase*) define, this.recordId);
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                // In layout-region mode the region itself is the feature this wrapper stands for,
                // so the region pointer is returned as a feature.
                return (Feature2dBase*) this.GetNativeRegionFeature();
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                Hatch2dFeature* hatch = this.GetNativeHatchFeature();
                if (hatch == null)
                {
                    return null;
                }
                // The outer boundary comes from Module1.zyo on the parent hatch; no index is
                // involved.
                return (Feature2dBase*) Module1.zyo(hatch);
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                Hatch2dFeature* hatch = this.GetNativeHatchFeature();
                if (hatch == null)
                {
                    return null;
                }
                // The index is bounds-checked against the hatch's inner region count; with 3 inner
                // regions, indexes 0 to 2 resolve and 3 or -1 give null.
                if (this.recordId >= 0 && this.recordId < Module1.GetHatchInnerRegionCount(hatch))
                {
                    return (Feature2dBase*) Module1.acyf(hatch, this.recordId);
                }
                return null;
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                return this.temporaryFeature;
            }
            return null;
        }

        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            // Both parameterless forwarders, this one and UpdateNativeFeature, pass the fixed
            // second argument 3 to their two-argument overloads.
            return this.CopyNativeFeature(3);
        }

        /// <summary>
        /// Region mode asks the parent region shape for its native feature; layout-region mode
        /// fetches the layout's region and returns null when the native layout is gone.
        /// </summary>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
            if (classType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                return (Region2dFeature*) ((IShapeClassAdaptor) this.regionShape).GetNativeFeature();
            }
            if (classType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                PartDrawingLayout* nativeLayout = this.layout.GetNativeLayout();
                if (nativeLayout == null)
                {
                    return null;
                }
                return Module1.GetLayoutRegion(nativeLayout);
            }
            return null;
        }

        /// <summary>
        /// Valid only in the two hatch modes, where the parent hatch shape supplies the native
        /// feature.
        /// </summary>
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            IShapeClassAdaptor.ShapeClassType classType = this.shapeClassType;
            if (classType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && classType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }
            return (Hatch2dFeature*) ((IShapeClassAdaptor) this.hatchShape).GetNativeFeature();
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
        /// Three checks, each throwing ObjectDisposedException: the native document must exist
        /// (skipped for temporary shapes), the feature must resolve, and its type must still map to
        /// this wrapper's class.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && this.GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            Feature2dBase* feature = this.GetNativeFeature();
            if (feature == null)
            {
                throw new ObjectDisposedException("");
            }
            // A record or index can later hold a different kind of feature; comparing the class
            // ShapeClass maps it to with this.GetType() stops, say, a circle wrapper from acting
            // on a line.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(feature)) != this.GetType())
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
        /// Draw groups and components may also take layer id 0; other features need an existing
        /// layer. Outside temporary mode the id is looked up in the document's layer table and must
        /// be found with Module1.aboz returning 0; temporary shapes only get a range check.
        /// </summary>
        protected unsafe bool IsValidLayerID(int layerId)
        {
            FeatureType featureType = Module1.GetFeatureType(this.GetNativeFeature());
            bool isValid = false;
            bool allowsNoLayer = featureType == FeatureType.DrawGroup || featureType == FeatureType.DrawComponent;
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                LayerFeature* layerFeature = Module1.FindLayer(Module1.GetLayerTable(this.GetNativeDrawDocument()), layerId);
                if (allowsNoLayer)
                {
                    if (layerId == 0 || (layerFeature != null && Module1.aboz(layerFeature) == 0))
                    {
                        isValid = true;
                    }
                }
                else if (layerFeature != null && Module1.aboz(layerFeature) == 0)
                {
                    isValid = true;
                }
            }
            else if (allowsNoLayer)
            {
                // The two tests together accept any id of 0 or more, so -1 is rejected while 0 is
                // accepted, whereas ordinary temporary features need 1 or more.
                if (layerId == 0 || layerId >= 1)
                {
                    isValid = true;
                }
            }
            else if (layerId >= 1)
            {
                isValid = true;
            }
            return isValid;
        }

        protected virtual void Dispose(bool disposing)
        {
            // ReleaseNativeResources runs on both the Dispose and the finalizer path, whatever
            // disposing says.
            this.ReleaseNativeResources();
        }

        public sealed override void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from releasing a
            // second time.
            GC.SuppressFinalize(this);
        }
    }
}
