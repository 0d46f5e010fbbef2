/*
 * Wraps a native 2D feature as a managed BasicShape, mirroring NativeArcShapeBase line for line.
 * The object keeps only a context kind plus its owner and index, and looks up the native feature
 * again whenever it is needed. The Set...Shape methods choose the context, and GetNativeFeature
 * dispatches on it through the region, hatch, component or layout helpers. EnsureObject runs
 * before most public members and throws ObjectDisposedException when that lookup fails or finds a
 * feature of another type. Copy and Delete are limited to document records, while Move, Rotate and
 * Scale are all routed through Transform.
 */
using Microsoft.VisualC;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using System;
using System.Runtime.InteropServices;

namespace RcLibraryClass
{
    internal abstract partial class NativeBasicShapeBase : ObleTia.WelnoRex.BasicShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper, consulted for layers, drawings, copies and attributes; every
        /// Set...Shape method assigns it.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Context kind that steers GetNativeFeature and decides which properties answer with null
        /// or -1; changed only by the Set...Shape methods.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id for Document shapes, element index for Region and HatchInnerRegion shapes, and
        /// position for MasterDrawComponent shapes. The LayoutRegion and HatchOuterRegion setters
        /// leave it alone because their lookups ignore it.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        protected RegionShapeClass regionShape;

        protected HatchShapeClass hatchShape;

        protected MasterDrawComponentClass masterComponent;

        protected LayoutClass layout;

        /// <summary>
        /// GetNativeFeature's answer for Temporary shapes; it is null from construction, so
        /// EnsureObject throws until a feature is assigned.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cache for Attributes, created on the first read.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe NativeBasicShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Yields -1 for every non-Document kind, since recordId then holds an index or position
        /// rather than a record id.
        /// </summary>
        public override int RecordID
        {
            get
            {
                EnsureObject();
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
        /// <summary>
        /// Attributes exist only for Document, MasterDrawComponent and Temporary shapes; the region
        /// and hatch kinds return null.
        /// </summary>
        public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document && shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                if ((object)attributes == null)
                {
                    attributes = new ShapeAttributeCollectionClass(doc, this);
                }
                return attributes;
            }
        }
        /// <summary>
        /// A Temporary shape returns null here even if doc is set.
        /// </summary>
        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return doc;
            }
        }
        /// <summary>
        /// Document shapes map the native record's drawing id back through the document, Region and
        /// hatch kinds defer to their owning shape, and everything else returns null.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Drawing Drawing
        {
            get
            {
                EnsureObject();
                DrawingFeatureBase* ptr;
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    ptr = Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);
                    return doc.GetDrawingByID(Module1.GetDrawingId(ptr));
                }
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    return regionShape.Drawing;
                }
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                    {
                        return null;
                    }
                    return null;
                }
                return hatchShape.Drawing;
            }
        }
        /// <summary>
        /// Only kinds outside the excluded list, which among the listed kinds means Document and
        /// MasterDrawComponent, get a Layer object. Temporary shapes get null here but still get a
        /// number from LayerID.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Layer Layer
        {
            get
            {
                EnsureObject();
                Feature2dBase* nativeFeature = default(Feature2dBase*);
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    nativeFeature = GetNativeFeature();
                    return doc.LayerTable.GetLayerByID(Module1.GetLayerId(nativeFeature));
                }
                return null;
            }
        }
        /// <summary>
        /// Region and hatch kinds return -1; every other kind, Temporary included, returns the
        /// native layer id.
        /// </summary>
        public override unsafe int LayerID
        {
            get
            {
                EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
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
        /// <summary>
        /// One Transform with unit scale and zero angle, moving from base point point1 to target
        /// point2.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Uses the same point as base and target with unit scale, so only rotation applies.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Uses the same point as base and target with zero angle, so only scaling applies.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Limited to document records. CopyRecord gives the new record id, with -1 meaning
        /// failure, and the document maps that id back to a managed shape.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// DeleteRecord returning nonzero means success; zero raises InvalidOperationException.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Works for every kind because ShapeClass.CreateShape builds from the native feature
        /// itself, but region and draw component features raise NotSupportedException.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();
            Feature2dBase* nativeFeature = GetNativeFeature();
            FeatureType featureType = Module1.GetFeatureType(nativeFeature);
            switch (featureType)
            {
                default:
                    return ShapeClass.CreateShape(nativeFeature);
                case FeatureType.Region2d:
                case FeatureType.DrawComponent2d:
                    throw new System.NotSupportedException();
            }
        }
        /// <summary>
        /// Later accesses look the feature up again through this record id each time.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// index selects the element inside the owning region's native feature.
        /// </summary>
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
        /// <summary>
        /// The layout's region is itself the feature, so no index is stored.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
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
        /// <summary>
        /// index is compared with the hatch's inner region count on each lookup.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Finds the pointer afresh from the owner on each call and returns null when the owner has
        /// no native object, which EnsureObject reports as ObjectDisposedException.
        /// </summary>
        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            Hatch2dFeature* ptr;
            int num;
            Hatch2dFeature* ptr2;
            DrawComponent2dFeatureDefine* ptr3;
            Region2dFeature* ptr4;
            Draw2dDocument* ptr5;
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                ptr5 = GetNativeDrawDocument();
                if (ptr5 == null)
                {
                    return null;
                }
                return Module1.GetFeatureOfRecord(ptr5, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                ptr4 = GetNativeRegionFeature();
                if (ptr4 == null)
                {
                    return null;
                }
                return Module1.GetRegionElement(ptr4, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                ptr3 = GetNativeDrawComponentDefine();
                if (ptr3 == null)
                {
                    return null;
                }
                return Module1.GetComponentElement((DrawingFeatureBase*)ptr3, recordId);
            }
            // Container and feature coincide for layout regions, so the region pointer is returned
            // directly.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                ptr2 = GetNativeHatchFeature();
                if (ptr2 == null)
                {
                    return null;
                }
                // Returns Module1.zyo's result for the owning hatch feature.
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Only indexes from 0 to count - 1 resolve; for example, with 2 inner regions,
                // recordId 2 or -1 gives null.
                if (recordId >= 0)
                {
                    num = (int)recordId;
                    if (num < Module1.GetHatchInnerRegionCount(ptr))
                    {
                        return (Feature2dBase*)Module1.acyf(ptr, num);
                    }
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
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region shapes read the owning region shape's feature via the adaptor interface, and
        /// LayoutRegion shapes read the region of the layout's native layout. Other kinds, or a
        /// layout without a native object, give null.
        /// </summary>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            PartDrawingLayout* ptr;
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return null;
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                ptr = layout.GetNativeLayout();
                if (ptr == null)
                {
                    return null;
                }
                return Module1.GetLayoutRegion(ptr);
            }
            return null;
        }
        /// <summary>
        /// Both hatch kinds point at the owning hatch shape's native feature; the rest get null.
        /// </summary>
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }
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
        /// <summary>
        /// Throws ObjectDisposedException when a non-temporary shape's document is missing, when no
        /// feature resolves, or when the feature's type maps to a shape class other than this
        /// object's runtime type.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && GetNativeDrawDocument() == null)
            {
                throw new System.ObjectDisposedException("");
            }
            Feature2dBase* nativeFeature = GetNativeFeature();
            if (nativeFeature == null)
            {
                throw new System.ObjectDisposedException("");
            }
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Forwards to the overload, passing 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Non-temporary shapes look the id up in the document's layer table and accept it when the
        /// layer exists and Module1.aboz returns 0; hatch and region features also accept 0
        /// outright. Temporary shapes skip the lookup: hatch and region features take any id of 0
        /// or more, others 1 or more. For example, id 0 passes for a temporary region but fails for
        /// a temporary basic shape of another feature type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                ptr = Module1.FindLayer(Module1.GetLayerTable(GetNativeDrawDocument()), layerId);
                switch (featureType)
                {
                    case FeatureType.Hatch2d:
                    case FeatureType.Region2d:
                        if (layerId == 0)
                        {
                            flag = true;
                        }
                        else if (ptr != null && Module1.aboz(ptr) == 0)
                        {
                            flag = true;
                        }
                        break;
                    default:
                        if (ptr != null && Module1.aboz(ptr) == 0)
                        {
                            flag = true;
                        }
                        break;
                }
            }
            else
            {
                switch (featureType)
                {
                    case FeatureType.Hatch2d:
                    case FeatureType.Region2d:
                        if (layerId == 0)
                        {
                            flag = true;
                        }
                        else if (layerId >= 1)
                        {
                            flag = true;
                        }
                        break;
                    default:
                        if (layerId >= 1)
                        {
                            flag = true;
                        }
                        break;
                }
            }
            return flag;
        }
        /// <summary>
        /// Frees native state through ReleaseNativeResources.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Releases native resources, then suppresses finalization of this object.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
