/*
 * Adapts a native 2D feature to the managed ArcShape API by remembering where the feature lives
 * rather than holding a pointer to it. shapeClassType names the context: document record, region
 * element, master component element, layout region, hatch outer or inner region, or temporary. The
 * matching Set...Shape method fills in the owner and index for that context. Nearly every public
 * member calls EnsureObject, which re-resolves the native pointer through GetNativeFeature and
 * throws ObjectDisposedException when the owner or feature is gone or has changed type. Copy and
 * Delete act only on document records, while Move, Rotate and Scale all funnel into Transform.
 */
using Microsoft.VisualC;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using System;
using System.Runtime.InteropServices;

namespace RcLibraryClass
{
    internal abstract partial class NativeArcShapeBase : ObleTia.WelnoRex.ArcShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper, used for layer, drawing and copy lookups and for attribute
        /// collections; every Set...Shape method assigns it.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Decides how GetNativeFeature finds the feature and which properties return data rather
        /// than null or -1; only the Set...Shape methods change it.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Holds a record id for Document shapes, an element index for Region and HatchInnerRegion
        /// shapes, and a position for MasterDrawComponent shapes. LayoutRegion and HatchOuterRegion
        /// setup leaves it untouched because their lookups do not read it.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        protected RegionShapeClass regionShape;

        protected HatchShapeClass hatchShape;

        protected MasterDrawComponentClass masterComponent;

        protected LayoutClass layout;

        /// <summary>
        /// Returned by GetNativeFeature for Temporary shapes; it starts null, so a Temporary shape
        /// fails EnsureObject until this is assigned.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Built on the first read of Attributes and reused afterwards.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe NativeArcShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Returns -1 for every kind except Document, because for the other kinds recordId holds an
        /// index or position rather than a record id.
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
        /// Only Document, MasterDrawComponent and Temporary shapes expose attributes; region and
        /// hatch kinds get null.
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
        /// Temporary shapes report no document even when doc has been set.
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
        /// Document shapes find their drawing through the native record's drawing id, Region and
        /// hatch kinds ask their owning shape, and the remaining kinds yield null.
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
                    // The native drawing holding the record supplies an id that doc.GetDrawingByID
                    // maps back to the managed Drawing.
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
        /// Resolves a Layer only for kinds outside the excluded list, which among the listed kinds
        /// leaves Document and MasterDrawComponent. Unlike LayerID, this returns null for Temporary
        /// shapes.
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
        /// Temporary shapes still get the raw native layer id here; the four region and hatch kinds
        /// get -1.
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
        /// Expressed as a single Transform with unit scales and zero angle, with point1 as the base
        /// point and point2 as the target.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Passes the same point as base and target with unit scales, so only the angle varies.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Zero angle and the same point as base and target, so only the two scale factors take
        /// effect.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Only document records can be copied. CopyRecord returns the new record's id, or -1 on
        /// failure, and the id is turned back into a managed shape through the document.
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
        /// A nonzero DeleteRecord result means success; zero becomes InvalidOperationException.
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
        /// Unlike Copy, this works for any kind, because ShapeClass.CreateShape builds a new shape
        /// from the native feature itself. Region and draw component features are rejected with
        /// NotSupportedException.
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
        /// Binds this wrapper to a document record; each later access looks the feature up again by
        /// this id.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// index is the element's position inside the owning region's native feature and is stored
        /// in recordId.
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
        /// No index is needed, because the layout's region feature is itself this shape's feature.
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
        /// index is checked against the hatch's inner region count on every GetNativeFeature call.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Resolves the pointer from the owner on every call and returns null whenever the owner
        /// yields no native object; EnsureObject turns that null into ObjectDisposedException.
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
            // Here the layout region is both container and feature, so the region pointer itself
            // is returned.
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
                // The result is whatever Module1.zyo gives for the owning hatch feature.
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Negative or too-large indexes yield null; for example, with 3 inner regions,
                // recordId 3 fails the count check.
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
        /// <summary>
        /// Delegates to the overload, passing 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region shapes take the owning region shape's feature through the adaptor interface.
        /// LayoutRegion shapes take the region of the layout's native layout, or null when the
        /// layout has none.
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
        /// Both hatch kinds share the owning hatch shape's native feature; all other kinds get
        /// null.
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
        /// Throws ObjectDisposedException in three cases: a non-temporary shape's document has no
        /// native object, the feature cannot be resolved, or the resolved feature's type maps to a
        /// different shape class than this object's runtime type.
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
        /// Document-backed shapes need an id that names a layer in the document's layer table for
        /// which Module1.aboz returns 0, although hatch and region features also accept 0.
        /// Temporary shapes skip the table: hatch and region features accept any id of 0 or more,
        /// and others accept 1 or more. So 0 is valid for a temporary hatch but not for a temporary
        /// arc.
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
        /// Releases native resources through ReleaseNativeResources.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs the release path, then tells the garbage collector not to finalize this object.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
