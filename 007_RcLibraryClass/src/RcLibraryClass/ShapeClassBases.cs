/*
 * Nine abstract wrapper bases tie managed shape types to native 2D features owned by a document or
 * by another shape. A wrapper is bound by one of its Set…Shape calls, which record a kind
 * (document record, region element, master component element, layout region, outer or inner hatch
 * boundary, or temporary) together with the owner object and index that kind needs. Every property
 * getter, and Copy, Delete and Clone, first runs EnsureObject, which resolves the native feature
 * again through GetNativeFeature and throws ObjectDisposedException if the document, the feature
 * or its type no longer fits. Reads then call Module1 on the resolved pointer, while copies,
 * updates, edits, settings and transforms are handed to static helpers on ShapeClass with the
 * wrapper itself as argument. Nested kinds resolve through their parent wrapper's
 * GetNativeFeature, so a child stays usable only while its parent still resolves.
 */
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using System;
using System.Runtime.InteropServices;

namespace RcLibraryClass
{
    // Shape wrapper bases for the API shape types that had none, made the way NativeBasicShapeBase is
    // made for BasicShape: one copy per API type, since a C# class cannot take its base class as a
    // parameter.
    internal abstract unsafe partial class NativeLineShapeBase : ObleTia.WelnoRex.LineShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper. GetNativeDrawDocument derives the native document pointer from
        /// it, and a null pointer there makes EnsureObject throw for every kind except Temporary;
        /// SetTemporaryShape never assigns it, so a temporary wrapper keeps whatever value it held
        /// before.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Selects which owner field and index GetNativeFeature uses to reach the native feature,
        /// and which properties answer with real values or with null and -1. Every Set…Shape call
        /// overwrites it, so only the most recent call decides the kind.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Shared index whose meaning follows the kind: record id in the document for Document,
        /// element index in the parent region for Region, position in the master component for
        /// MasterDrawComponent, inner boundary index for HatchInnerRegion. The layout, outer-hatch
        /// and temporary setters leave it unchanged.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Parent region wrapper, read only for the Region kind; its own GetNativeFeature supplies
        /// the region feature that holds this element, so this wrapper resolves only while the
        /// parent does.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Parent hatch wrapper shared by both hatch-boundary kinds; the outer kind reads one
        /// boundary from it and the inner kind indexes into it with recordId.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component wrapper for the MasterDrawComponent kind; its native component
        /// definition is indexed with recordId to find this element.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout wrapper for the LayoutRegion kind; the layout's region feature itself is the
        /// shape, so no index is involved.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Native feature pointer returned as it is for the Temporary kind; it is not reached
        /// through any document, which is why EnsureObject skips the document check for this kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Attribute collection created on the first eligible read of Attributes and then reused
        /// for the life of the wrapper.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// <summary>
        /// Only the temporary pointer is set here; the kind, owner fields and index keep their
        /// default values until one of the Set…Shape calls fills them.
        /// </summary>
        public unsafe NativeLineShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Returns recordId only for the Document kind; other kinds report -1 even when recordId
        /// holds an index. Example: after SetRegionShape(doc, region, 4), recordId is 4 but
        /// RecordID gives -1.
        /// </summary>
        public override int RecordID
        {
            get
            {
                // Runs first so that a wrapper whose document, parent or record has gone away
                // throws ObjectDisposedException instead of returning a stale id.
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }
                return -1;
            }
        }
        /// <summary>
        /// Reads the feature number from whichever native feature GetNativeFeature resolved, so
        /// every kind reports one.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Gives a lazily built attribute collection for the Document, MasterDrawComponent and
        /// Temporary kinds and null for region, layout-region and hatch-boundary kinds.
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
                // Built once and cached; a later Set…Shape call does not clear it, but switching
                // to a kind excluded above makes the getter return null before the cache is read.
                if ((object)attributes == null)
                {
                    attributes = new ShapeAttributeCollectionClass(doc, this);
                }
                return attributes;
            }
        }
        /// <summary>
        /// A temporary shape reports no document even if doc holds a value; every other kind
        /// returns the wrapper passed to its Set…Shape call.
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
        /// Finds the drawing that holds this shape: through the native record for the Document
        /// kind, and through the parent wrapper's Drawing for the Region and both hatch kinds.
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
                    // Asks the native document which drawing feature owns this record, then maps
                    // that drawing's id to the managed Drawing through doc.
                    ptr = Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);
                    return doc.GetDrawingByID(Module1.GetDrawingId(ptr));
                }
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    return regionShape.Drawing;
                }
                // Past this test only the two hatch-boundary kinds remain, and they defer to the
                // parent hatch's Drawing; MasterDrawComponent, LayoutRegion, Temporary and any
                // other kind end in null inside this block.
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
        /// Resolves a managed Layer only for kinds not excluded below, such as Document and
        /// MasterDrawComponent; Temporary, Region, LayoutRegion and both hatch kinds return null.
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
                    // The layer id stored on the native feature is looked up in doc's layer table
                    // to produce the managed Layer.
                    nativeFeature = GetNativeFeature();
                    return doc.LayerTable.GetLayerByID(Module1.GetLayerId(nativeFeature));
                }
                return null;
            }
        }
        /// <summary>
        /// Unlike Layer, this includes the Temporary kind: a temporary feature reports its raw
        /// layer id even though Layer returns null for it. Region, LayoutRegion and both hatch
        /// kinds return -1.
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
        /// <summary>
        /// EnsureObject runs even here, so asking whether a dead wrapper is temporary throws rather
        /// than answering from the stored kind.
        /// </summary>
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
        /// A move is a transform with unit scale and zero angle whose base is point1 and whose
        /// destination is point2; ShapeClass.Transform receives both points as given.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation about point: base and destination are the same point, scale stays 1 and only
        /// the angle is passed through.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about point with zero rotation. Example: Scale(p, 2.0, 0.5) becomes Transform(p,
        /// 2.0, 0.5, 0.0, p).
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Duplicates the document record natively and returns the wrapper for the new record; only
        /// Document-kind shapes can be copied, others throw NotSupportedException before any native
        /// call.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // CopyRecord yields the new record id, with -1 treated as failure. Example: a result
            // of 57 leads to FindShapeByRecordId(57); -1 throws InvalidOperationException. The 0
            // and 1 arguments are passed as they stand.
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Removes the record from the native document; only the Document kind is accepted.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // A zero result from DeleteRecord is treated as failure and throws
            // InvalidOperationException; any other value, such as 1, returns normally.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Builds a new wrapper from the resolved native feature, so it works for any kind, unlike
        /// Copy which needs a Document-kind record id.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();
            Feature2dBase* nativeFeature = GetNativeFeature();
            FeatureType featureType = Module1.GetFeatureType(nativeFeature);
            // Region2d and DrawComponent2d features are refused with NotSupportedException; every
            // other feature type goes to ShapeClass.CreateShape.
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
        /// Binds the wrapper to a document record; the kind is assigned last here and first in the
        /// other setters, and nothing between the assignments reads it.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Binds the wrapper to element index of a parent region; GetNativeFeature later resolves
        /// it through regionShape and GetRegionElement.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Binds the wrapper to element pos of a master component definition; pos is kept in
        /// recordId.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Binds the wrapper to the region of a layout; recordId is not written and is not read for
        /// this kind.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Binds the wrapper to the outer boundary of a hatch; no index is needed because
        /// GetNativeFeature takes the single value Module1.zyo returns for the hatch.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Binds the wrapper to inner boundary index of a hatch; the index is range-checked only
        /// when GetNativeFeature resolves it, not here.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Resolves the live native feature for the current kind on every call, with no caching, so
        /// it reflects changes to the parent or document; each branch returns null when its owner
        /// pointer is null, and EnsureObject turns that null into ObjectDisposedException.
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
                // Document kind: the record id is looked up in the native document each time.
                ptr5 = GetNativeDrawDocument();
                if (ptr5 == null)
                {
                    return null;
                }
                return Module1.GetFeatureOfRecord(ptr5, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                // Region kind: recordId is an element index within the parent region feature.
                ptr4 = GetNativeRegionFeature();
                if (ptr4 == null)
                {
                    return null;
                }
                return Module1.GetRegionElement(ptr4, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                // MasterDrawComponent kind: the component definition is passed on as a
                // DrawingFeatureBase pointer together with the stored position.
                ptr3 = GetNativeDrawComponentDefine();
                if (ptr3 == null)
                {
                    return null;
                }
                return Module1.GetComponentElement((DrawingFeatureBase*)ptr3, recordId);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                // LayoutRegion kind: the layout's region feature is itself the shape, so the
                // region pointer is returned cast to the base feature type.
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                ptr2 = GetNativeHatchFeature();
                if (ptr2 == null)
                {
                    return null;
                }
                // HatchOuterRegion kind: the pointer Module1.zyo returns for the hatch is taken as
                // this shape's feature.
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // HatchInnerRegion kind: the index must lie in 0..count-1. Example with three
                // inner boundaries: index 2 reaches Module1.acyf, while 3 or -1 fall through to
                // null.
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
                // Temporary kind: the stored pointer is returned without any document lookup.
                return temporaryFeature;
            }
            // A kind not handled above resolves to null, which EnsureObject rejects.
            return null;
        }
        /// <summary>
        /// Copies with the flag value 3, the same value the one-argument UpdateNativeFeature uses.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Gives the region feature for the Region and LayoutRegion kinds and null for all others;
        /// GetNativeFeature uses it for both of those kinds.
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
                // The parent region's feature is reached through its IShapeClassAdaptor
                // implementation and cast to the region type.
                return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                // A layout without a native layout pointer gives null, which GetNativeFeature
                // passes on.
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
        /// Gives the parent hatch's native feature for both hatch-boundary kinds and null
        /// otherwise; GetNativeFeature reads the boundaries from it.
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
        /// <summary>
        /// Gives the master component's native definition for the MasterDrawComponent kind only.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Guard run before the public reads: throws ObjectDisposedException when the native
        /// document is gone (skipped for Temporary), when the feature cannot be resolved, or when
        /// the resolved feature's type maps to a wrapper class other than this object's runtime
        /// type.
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
            // ShapeClass.GetShapeClassType maps the native feature type to a wrapper type; if the
            // record now holds a feature of another type, the mapped type differs from GetType()
            // and the wrapper is treated as disposed.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Returns the stored kind without calling EnsureObject, so it answers even for a wrapper
        /// whose feature no longer resolves.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Writes back with the flag value 3, matching the one-argument CopyNativeFeature.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Checks whether layerId may be assigned to this shape. It resolves the feature without
        /// calling EnsureObject, so callers are expected to hold a live feature. Hatch2d and
        /// Region2d features accept 0 outright; other types need an existing layer for which
        /// Module1.aboz returns 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Document-bound shapes look the id up in the native layer table; a null result
                // rejects every id except 0 on hatch and region features.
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
                // Temporary shapes have no layer table to consult, so only the id's range is
                // checked. Example: a line feature accepts 1 but not 0; a hatch or region feature
                // accepts 0 and 1 but not -1.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Sealed, so derived classes change cleanup through Dispose(bool) while the finalizer
        /// suppression stays in one place.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Switches the wrapper to the Temporary kind around a standalone native feature; doc
            /// and the other owner fields are left unchanged.
            /// </summary>
            public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Every kind derives the native document from doc through ShapeClass; EnsureObject and the
        /// document-record paths depend on this pointer.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// Forwards to ShapeClass with this wrapper as the source; the parameterless overload
        /// supplies the flag value 3.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// recordId and temporaryFeature are passed along with the new feature, so the helper
        /// receives both the record slot and the temporary pointer of this wrapper.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Move, Rotate and Scale all funnel into this one call, which hands the full set of
        /// transform values to ShapeClass.Transform.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class NativeInfiniteLineShapeBase : ObleTia.WelnoRex.InfiniteLineShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Document wrapper captured by the last Set…Shape call other than SetTemporaryShape; the
        /// native document pointer is derived from it on demand.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Current kind; decides which of the owner fields below are meaningful and how
        /// GetNativeFeature reaches the native data.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Index reused across kinds. Example: after SetHatchInnerRegionShape(doc, hatch, 1) it
        /// names the second inner boundary; after SetDocumentShape(doc, 12) it names record 12.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Assigned only by SetRegionShape and read only for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Assigned by both hatch-boundary setters.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Assigned only by SetMasterDrawComponentShape.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Assigned only by SetLayoutRegionShape.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Feature handed in by SetTemporaryShape; null until then.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cache filled on the first Attributes read for an eligible kind.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe NativeInfiniteLineShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Record id for document-bound shapes, -1 for every other kind, after the liveness check.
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
        /// <summary>
        /// Feature number read from the native feature once EnsureObject has confirmed it resolves.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Attributes exist only for document records, master component elements and temporary
        /// shapes; the collection is built from doc and this wrapper.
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
        /// Null for a temporary shape; otherwise the document passed to the setter.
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
        /// Document records ask the native document for their drawing; region elements and hatch
        /// boundaries borrow the parent's drawing; the rest get null.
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
                    // Two native calls: find the drawing feature holding the record, then read its
                    // id for the managed lookup in doc.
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
        /// Only kinds outside the excluded set reach the layer table; temporary, region,
        /// layout-region and hatch-boundary shapes answer null.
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
        /// Native layer id for every kind except region, layout region and the two hatch-boundary
        /// kinds, which get -1; temporary shapes are included.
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
        /// <summary>
        /// True only for the Temporary kind, and only after confirming the wrapper still resolves.
        /// </summary>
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
        /// Shift from point1 to point2 expressed as an identity-scale, zero-angle transform.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation keeps the pivot fixed by passing it as both base and destination.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Non-uniform scaling is allowed; scaleX and scaleY are passed separately, with the angle
        /// held at 0.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Document records only; the copy is made natively and the wrapper for the new record is
        /// fetched from doc.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            // -1 is the failure value checked for CopyRecord.
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Deletes the native record; non-document kinds throw NotSupportedException before any
        /// native call.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // A nonzero result from DeleteRecord returns normally; zero throws
            // InvalidOperationException.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Clone starts from the resolved feature, so region elements and hatch boundaries can be
        /// cloned too, provided the feature type is neither Region2d nor DrawComponent2d.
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
        /// Marks the wrapper as a document record with the given id.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding; index is stored in recordId and only checked by the native
        /// lookup.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding; the position goes into recordId.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding; it carries no index.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding; it carries no index.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding; the index is validated against the hatch's boundary count
        /// at each resolution.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Each call walks from the owner down to the feature again, so a parent that was deleted
        /// or changed is seen at once.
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
                // A missing native document yields null rather than a lookup on a stale pointer.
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
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                // The region pointer doubles as the feature pointer for the LayoutRegion kind.
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                ptr2 = GetNativeHatchFeature();
                if (ptr2 == null)
                {
                    return null;
                }
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Negative indexes are rejected before the count is read; an index equal to the
                // count is also rejected.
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
        /// Default copy flag value of 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region kind defers to the parent region wrapper; LayoutRegion goes through the layout's
        /// native layout; other kinds get null.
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
        /// Both hatch-boundary kinds read from the same parent hatch wrapper.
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
        /// <summary>
        /// Master component definition, or null for every other kind.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Three checks in order: native document present (except for Temporary), feature resolved,
        /// feature type still matching this wrapper class. Any failure throws
        /// ObjectDisposedException with an empty message.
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
            // If the feature now maps to a different wrapper class, this wrapper no longer
            // describes it and is treated as disposed.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Plain read of the kind; no liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Default update flag value of 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check with two regimes: a table lookup for document-bound shapes and a pure
        /// range test for temporary ones. Hatch and region features may always use 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // The layer table comes from the native document, so this path needs a document
                // that still resolves.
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
                // Without a table, hatch and region features take 0 or any positive id; other
                // features need at least 1.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Public dispose funnels into Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Temporary binding; only the kind and the pointer change.
            /// </summary>
            public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer derived from doc through ShapeClass.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// The write-back helper receives recordId and temporaryFeature alongside the new feature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Shared transform entry for Move, Rotate and Scale.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class NativeHalfInfiniteLineShapeBase : ObleTia.WelnoRex.HalfInfiniteLineShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owner document for all kinds but Temporary; the native document pointer comes from it.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind chosen by the latest setter; it drives every branch in GetNativeFeature and the
        /// properties.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id, element index, component position or inner boundary index, depending on the
        /// kind; kept as is by the layout, outer-hatch and temporary setters.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Parent region, read only when the kind is Region.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Parent hatch, read for the outer and inner boundary kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component, read only for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout, read only for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Standalone feature for the Temporary kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Lazily built attribute collection, reused once created.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// <summary>
        /// Starts with no temporary feature; binding happens through the Set…Shape calls.
        /// </summary>
        public unsafe NativeHalfInfiniteLineShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// The stored id is exposed only for document records; -1 otherwise.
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
        /// <summary>
        /// Feature number from the native feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Null for region, layout-region and hatch-boundary kinds; otherwise a cached collection
        /// bound to doc and this wrapper.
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
        /// Null for Temporary, the document wrapper otherwise.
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
        /// Drawing via the native record, the parent region or the parent hatch; null for master
        /// component elements, layout regions and temporary shapes.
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
                    // The record's drawing feature supplies the id used for the managed lookup.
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
        /// Managed layer for kinds outside the excluded set; temporary shapes get null even though
        /// LayerID gives them a number.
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
        /// Raw layer id, including temporary shapes; -1 for region, layout-region and
        /// hatch-boundary kinds.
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
        /// <summary>
        /// True for the Temporary kind once the wrapper is confirmed live.
        /// </summary>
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
        /// Translation from point1 to point2 with scale 1 and angle 0.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Pivot passed as both base and destination so only the angle changes the shape.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about a fixed point; example: Scale(p, 3.0, 3.0) becomes Transform(p, 3.0, 3.0,
        /// 0.0, p).
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Native record copy for document records; other kinds throw NotSupportedException.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            // Example: a CopyRecord result of 8 gives FindShapeByRecordId(8); -1 throws
            // InvalidOperationException.
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Native record delete for document records only.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // Zero from DeleteRecord throws; any other value is success.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Clones from the resolved feature of any kind; Region2d and DrawComponent2d features
        /// throw NotSupportedException.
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
        /// Document record binding; sets doc, the record id and the kind.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding with the element index stored in recordId.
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
        /// Layout region binding; recordId keeps any earlier value but this kind never reads it.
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
        /// Inner boundary binding; an out-of-range index is not rejected here but makes
        /// GetNativeFeature return null later.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Kind-driven resolution of the native feature, repeated on every call so it always
        /// reflects the current owner.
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
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            // The outer boundary is the value Module1.zyo returns for the parent hatch.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                ptr2 = GetNativeHatchFeature();
                if (ptr2 == null)
                {
                    return null;
                }
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Example: with five inner boundaries, indexes 0 to 4 resolve through Module1.acyf
                // and 5 gives null.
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
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature for the Region kind (from the parent wrapper) or the LayoutRegion kind
        /// (from the native layout).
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
        /// Parent hatch feature for the two boundary kinds; null for all others.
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
        /// <summary>
        /// Component definition for the MasterDrawComponent kind; null for all others.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Liveness guard: missing document (except Temporary), unresolved feature or a feature
        /// type mapped to another wrapper class all throw ObjectDisposedException.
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
            // The resolved feature's type must still map to this wrapper's runtime class.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Returns the kind even for a wrapper that would fail EnsureObject.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check: document-bound shapes need an existing layer with Module1.aboz equal to
        /// 0, except that hatch and region features always accept 0; temporary shapes only get a
        /// range check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // The lookup reads the layer table of the native document, so this needs a live
                // document.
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
                // Example for a temporary half-infinite line: 0 is refused, 2 is accepted.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Color as an item from doc's color table; a temporary shape gets null here, though
            /// ColorNumber still reads its raw number.
            /// </summary>
            public override unsafe ObleTia.WelnoRex.ColorItem Color
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                // The native color number is mapped through doc.Colors.
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(nativeFeature));
            }
                // Null is refused with ArgumentNullException; otherwise the item's Number goes
                // through ColorNumber. Example: an item with Number 5 leads to ColorNumber = 5.
                set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }
        /// <summary>
        /// Linetype as an item from doc's linetype table; null for temporary shapes.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                // The native linetype number is mapped through doc.Linetypes.
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(nativeFeature));
            }
            // Null is refused; otherwise the item's Number is written through LinetypeNumber.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }
        /// <summary>
        /// Linewidth as an item from doc's linewidth table; null for temporary shapes.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                // The native linewidth number is mapped through doc.Linewidths.
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(nativeFeature));
            }
            // Null is refused; otherwise the item's Number is written through LinewidthNumber.
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }
        /// <summary>
        /// Getter reads the color number from the native feature for every kind, Temporary
        /// included.
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // The value is copied into v and the edit is handed to ShapeClass.EditFeature as a
            // lambda that casts its argument to Feature2dBase* and writes v with
            // Module1.SetColorNumber.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Getter reads the linetype number from the native feature for every kind.
        /// </summary>
        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinetypeNumber(GetNativeFeature());
            }
            // Same pattern as the color setter: v is captured and written through
            // Module1.SetLinetypeNumber inside ShapeClass.EditFeature.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Getter reads the linewidth number from the native feature for every kind.
        /// </summary>
        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinewidthNumber(GetNativeFeature());
            }
            // v is captured and written through Module1.SetLinewidthNumber inside
            // ShapeClass.EditFeature.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Temporary binding; the doc field keeps its old value, but Document and the item getters
        /// ignore it for this kind.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer derived from doc.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// Flag-taking copy, forwarded with this wrapper as the source.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with the record id and temporary pointer of this wrapper.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Single transform entry behind Move, Rotate and Scale.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class NativeEllipseShapeBase : ObleTia.WelnoRex.EllipseShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Document wrapper used to derive the native document and to map colors, linetypes,
        /// linewidths, layers and drawings.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind set by the last setter; it routes feature resolution and decides null or -1
        /// answers.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Index with a per-kind meaning; for the Document kind it is what RecordID returns.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Parent region for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Parent hatch for the two boundary kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Standalone feature used only by the Temporary kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Attribute collection, created on demand.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// <summary>
        /// Leaves the kind and owners unset; one of the Set…Shape calls binds the wrapper.
        /// </summary>
        public unsafe NativeEllipseShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Example: after SetDocumentShape(doc, 30) this returns 30; after
        /// SetMasterDrawComponentShape(doc, master, 2) it returns -1.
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
        /// <summary>
        /// Number read from the resolved native feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Attribute collection for document, master component and temporary shapes only; built on
        /// first request.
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
        /// Temporary shapes report no document.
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
        /// Drawing for document records, region elements and hatch boundaries; null for the
        /// remaining kinds.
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
        /// Managed layer from doc's layer table; null for temporary, region, layout-region and
        /// hatch-boundary shapes.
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
        /// Native layer id for document, master component and temporary shapes; -1 for the others.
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
        /// <summary>
        /// Reports the Temporary kind after the liveness check.
        /// </summary>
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
        /// Move as a transform from point1 to point2 without scaling or rotation.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation about a fixed pivot at unit scale.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about a fixed point at zero angle.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Copies a document record natively and wraps the new record.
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
        /// Deletes a document record natively.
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
        /// Clones from the resolved feature unless it is Region2d or DrawComponent2d.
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
        /// Document binding with the record id.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding with the element index.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding with the position.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding; no index.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding; no index.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding with an index checked at resolution time.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Resolves the feature for the current kind; a null owner pointer at any step gives null,
        /// which EnsureObject reports as ObjectDisposedException.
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
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Example: recordId -2 fails the first test; with two inner boundaries, recordId 2
                // fails the second; both end in null.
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
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature source for the Region and LayoutRegion kinds.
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
        /// Hatch feature of the parent for the two boundary kinds.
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
        /// <summary>
        /// Component definition for the MasterDrawComponent kind.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Throws ObjectDisposedException when the document, the feature or the feature's type no
        /// longer fits this wrapper; the document test is skipped for temporary shapes.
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
            // Type check against this wrapper's runtime class.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Kind read without a liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check: 0 is always allowed for hatch and region features; otherwise
        /// document-bound shapes need a layer found in the table for which Module1.aboz returns 0,
        /// and temporary shapes need an id of at least 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Example for a document-bound ellipse: an id whose FindLayer result is null is
                // refused, even 0.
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
                // Temporary branch: range test only.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Color item from doc.Colors for bound shapes; null for temporary shapes, whose number
            /// is still readable through ColorNumber.
            /// </summary>
            public override unsafe ObleTia.WelnoRex.ColorItem Color
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(nativeFeature));
            }
                // A null item throws ArgumentNullException; otherwise the item's Number is
                // assigned to ColorNumber, so both setters share one edit path.
                set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }
        /// <summary>
        /// Linetype item from doc.Linetypes; null for temporary shapes.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(nativeFeature));
            }
            // A null item throws; otherwise its Number is assigned to LinetypeNumber.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }
        /// <summary>
        /// Linewidth item from doc.Linewidths; null for temporary shapes.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(nativeFeature));
            }
            // A null item throws; otherwise its Number is assigned to LinewidthNumber.
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }
        /// <summary>
        /// Raw color number, available for every kind after the liveness check.
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // Captures the value and passes ShapeClass.EditFeature a lambda that casts its
            // argument to Feature2dBase* and sets the color number.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Raw linetype number for every kind.
        /// </summary>
        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinetypeNumber(GetNativeFeature());
            }
            // Captures the value and passes ShapeClass.EditFeature a lambda that sets the linetype
            // number.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Raw linewidth number for every kind.
        /// </summary>
        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinewidthNumber(GetNativeFeature());
            }
            // Captures the value and passes ShapeClass.EditFeature a lambda that sets the
            // linewidth number.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Rebinds the wrapper to a standalone feature; other fields are untouched.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer from doc through ShapeClass.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with recordId and temporaryFeature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform forwarded to ShapeClass with this wrapper.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class NativeEllipseArcShapeBase : ObleTia.WelnoRex.EllipseArcShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper; a null native document from it makes EnsureObject throw for all
        /// kinds but Temporary.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind, overwritten by each setter.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Index whose meaning depends on the kind.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Region parent for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Hatch parent for the boundary kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Temporary feature pointer, null until SetTemporaryShape runs.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cached attribute collection.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// <summary>
        /// Only the temporary pointer is initialized here.
        /// </summary>
        public unsafe NativeEllipseArcShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Document records expose their id; all other kinds return -1.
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
        /// <summary>
        /// Feature number from the native feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Null for kinds that live inside regions, layouts or hatches; a cached collection
        /// otherwise.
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
        /// The document wrapper, or null for a temporary shape.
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
        /// Drawing lookup: native record for documents, parent's Drawing for regions and hatch
        /// boundaries, null elsewhere.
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
                    // The drawing feature that owns the record supplies the id used with
                    // doc.GetDrawingByID.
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
        /// Managed layer for kinds not excluded below; null for the excluded ones.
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
        /// Layer id straight from the feature; temporary shapes are included, nested kinds get -1.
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
        /// <summary>
        /// Temporary flag after the liveness check.
        /// </summary>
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
        /// Translation from point1 to point2.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation about point by angle.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about point by scaleX and scaleY.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Copy through the native document; document records only.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // Failure value -1 throws; otherwise the new record id is wrapped through doc.
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Delete through the native document; document records only.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // Zero means failure and throws.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Clone from the resolved feature with the same two feature types refused.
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
        /// Document binding.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding; recordId is left as it was.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding; recordId is left as it was.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Kind-driven feature resolution, redone on every call.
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
            // Record lookup in the native document.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                ptr5 = GetNativeDrawDocument();
                if (ptr5 == null)
                {
                    return null;
                }
                return Module1.GetFeatureOfRecord(ptr5, recordId);
            }
            // Element lookup in the parent region feature.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                ptr4 = GetNativeRegionFeature();
                if (ptr4 == null)
                {
                    return null;
                }
                return Module1.GetRegionElement(ptr4, recordId);
            }
            // Element lookup in the component definition.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                ptr3 = GetNativeDrawComponentDefine();
                if (ptr3 == null)
                {
                    return null;
                }
                return Module1.GetComponentElement((DrawingFeatureBase*)ptr3, recordId);
            }
            // The layout's region is the feature itself.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            // Outer boundary taken from Module1.zyo on the parent hatch.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                ptr2 = GetNativeHatchFeature();
                if (ptr2 == null)
                {
                    return null;
                }
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            // Inner boundary taken from Module1.acyf on the parent hatch, after range checks.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Example: recordId 0 with one inner boundary resolves; recordId 1 gives null.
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
            // Temporary pointer returned directly.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                return temporaryFeature;
            }
            return null;
        }
        /// <summary>
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature for the Region or LayoutRegion kind.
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
        /// Parent hatch feature for the boundary kinds.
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
        /// <summary>
        /// Component definition for the MasterDrawComponent kind.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Liveness guard used by every getter and by Copy, Delete and Clone.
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
            // Feature type must map back to this wrapper's runtime class.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Kind without a liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check: table lookup with Module1.aboz for document-bound shapes, a range test
        /// for temporary ones, and 0 always allowed for hatch and region features.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // The layer table of the native document is searched for layerId.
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
                // Example for a temporary ellipse arc: -1 and 0 are refused, 1 is accepted.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Color item for bound shapes; null for temporary ones.
            /// </summary>
            public override unsafe ObleTia.WelnoRex.ColorItem Color
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                // Color number mapped through doc.Colors.
                return doc.Colors.GetColorByNumber(Module1.GetColorNumber(nativeFeature));
            }
                // A null item throws; its Number is written through ColorNumber otherwise.
                set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }
        /// <summary>
        /// Linetype item for bound shapes; null for temporary ones.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Linetypes.GetLinetypeByNumber(Module1.GetLinetypeNumber(nativeFeature));
            }
            // A null item throws; its Number is written through LinetypeNumber otherwise.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }
        /// <summary>
        /// Linewidth item for bound shapes; null for temporary ones.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* nativeFeature = GetNativeFeature();
                return doc.Linewidths.GetLinewidthByNumber(Module1.GetLinewidthNumber(nativeFeature));
            }
            // A null item throws; its Number is written through LinewidthNumber otherwise.
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }
        /// <summary>
        /// Color number read from the native feature.
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetColorNumber(GetNativeFeature());
            }
            // Edit handed to ShapeClass.EditFeature; the lambda casts its argument and calls
            // Module1.SetColorNumber with the captured value.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Linetype number read from the native feature.
        /// </summary>
        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinetypeNumber(GetNativeFeature());
            }
            // Edit handed to ShapeClass.EditFeature with Module1.SetLinetypeNumber.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Linewidth number read from the native feature.
        /// </summary>
        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();
                return Module1.GetLinewidthNumber(GetNativeFeature());
            }
            // Edit handed to ShapeClass.EditFeature with Module1.SetLinewidthNumber.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }
        /// <summary>
        /// Temporary binding around a standalone feature.
        /// </summary>
        public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer from doc.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with recordId and temporaryFeature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform forwarded to ShapeClass.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class LeadShapeBase : ObleTia.WelnoRex.LeadShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper for all bound kinds.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind selected by the most recent setter.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id or index, depending on the kind.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Region parent for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Hatch parent for the boundary kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Standalone feature for the Temporary kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Attribute collection, created on first use.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe LeadShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Record id only for document-bound shapes.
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
        /// <summary>
        /// Number from the resolved feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Attributes for document, master component and temporary shapes; null for nested kinds.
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
        /// Null for temporary shapes.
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
        /// Drawing via native record or parent; null for master component, layout-region and
        /// temporary shapes.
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
        /// Managed layer; null for temporary and nested kinds.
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
        /// Raw layer id; -1 for region, layout-region and hatch-boundary kinds.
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
        /// <summary>
        /// Temporary flag, checked after EnsureObject.
        /// </summary>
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
        /// Move as a pure translation from point1 to point2.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation with the pivot used as base and destination.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about a fixed point.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Record copy for document-bound shapes.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // -1 from CopyRecord throws InvalidOperationException.
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Record delete for document-bound shapes.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // Nonzero means success.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Clone from the feature, refused for Region2d and DrawComponent2d.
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
        /// Document binding.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Resolves the native feature for the current kind each time it is called.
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
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Negative or too-large inner indexes end in null.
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
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature source for region-based kinds.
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
        /// Hatch feature source for boundary kinds.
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
        /// <summary>
        /// Component definition source for master component elements.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Throws ObjectDisposedException if the document, the feature or its type no longer fit.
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
            // Example: if the record now holds a feature whose type maps to another wrapper class,
            // this check throws.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Kind without a liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check; 0 always passes for hatch and region features, other ids follow the
        /// table or range rules.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Document-bound branch: the id must name a layer found in the table with
                // Module1.aboz equal to 0.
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
                // Temporary branch: only the id's range is tested.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Temporary binding.
            /// </summary>
            public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer from doc.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with recordId and temporaryFeature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform forwarded to ShapeClass.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class HatchShapeBase : ObleTia.WelnoRex.HatchShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper; also used to map drawings and layers.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind, set by the latest Set…Shape call.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id or index; its meaning follows the kind.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Region parent for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Parent hatch used when this wrapper is bound as an outer or inner boundary; it is a
        /// separate object from this wrapper.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Standalone feature for the Temporary kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cached attribute collection.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe HatchShapeBase()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Record id for document-bound shapes, -1 otherwise.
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
        /// <summary>
        /// Feature number from the native feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Attributes only for document, master component and temporary shapes.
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
        /// Null for temporary shapes.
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
        /// Drawing via native record, parent region or parent hatch.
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
        /// Managed layer for kinds outside the excluded set.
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
        /// Raw layer id; nested kinds get -1.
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
        /// <summary>
        /// Temporary flag after the liveness check.
        /// </summary>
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
        /// Move as an unscaled, unrotated transform.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation about a fixed pivot.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about a fixed point.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Record copy for document-bound shapes only.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // The new record id is wrapped through doc; -1 throws.
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Record delete for document-bound shapes only.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // Zero from DeleteRecord throws.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Clone from the resolved feature unless its type is Region2d or DrawComponent2d.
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
        /// Document binding.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding to another hatch wrapper.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding to another hatch wrapper with an index.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Kind-driven feature resolution; for the boundary kinds it reads the parent hatch, not
        /// this wrapper's own feature.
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
                // Outer boundary: the value Module1.zyo returns for the parent hatch.
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Inner boundary index must be at least 0 and below the parent's inner boundary
                // count.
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
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature source for region-based kinds.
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
        /// Parent hatch feature, read through the parent wrapper's IShapeClassAdaptor members.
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
        /// <summary>
        /// Component definition for master component elements.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Liveness guard shared by the getters and by Copy, Delete and Clone.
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
            // Type check against this wrapper's runtime class.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Kind without a liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check. For a Hatch2d feature, 0 is always allowed; other ids need a matching
        /// table entry with Module1.aboz equal to 0, or, for a temporary shape, a value of at least
        /// 1.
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
                    // Example for a document-bound hatch: 0 passes without a table hit; 7 passes
                    // only if layer 7 is found and Module1.aboz returns 0 for it.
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
                // Temporary branch: hatch and region features accept any id of 0 or more.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Temporary binding.
            /// </summary>
            public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer from doc.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        /// <summary>
        /// Hatch copy forwarded to ShapeClass with this wrapper.
        /// </summary>
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with recordId and temporaryFeature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform forwarded to ShapeClass.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class ShapeElement : ObleTia.WelnoRex.RegionShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind chosen by the latest setter.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id or index for the current kind.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Region parent for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Hatch parent for the boundary kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Standalone feature for the Temporary kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cached attribute collection.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe ShapeElement()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Record id for document-bound shapes only.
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
        /// <summary>
        /// Number from the resolved feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Attributes for document, master component and temporary shapes.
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
        /// Null for temporary shapes.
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
        /// Drawing via native record, parent region or parent hatch.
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
        /// Managed layer for kinds outside the excluded set.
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
        /// Raw layer id; -1 for nested kinds.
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
        /// <summary>
        /// Temporary flag after the liveness check.
        /// </summary>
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
        /// Translation from point1 to point2.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation about a pivot.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about a fixed point.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Record copy for document-bound shapes.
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
        /// Record delete for document-bound shapes.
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
        /// Clone from the resolved feature.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();
            Feature2dBase* nativeFeature = GetNativeFeature();
            FeatureType featureType = Module1.GetFeatureType(nativeFeature);
            // If the resolved feature is Region2d, this wrapper cannot be cloned and
            // NotSupportedException is thrown.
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
        /// Document binding.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding; the layout's region feature is what this wrapper resolves to.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Kind-driven feature resolution, repeated on each call.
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
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Inner boundary index must be within range or null results.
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
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature from the parent region wrapper or from the native layout.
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
        /// Parent hatch feature for boundary kinds.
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
        /// <summary>
        /// Component definition for master component elements.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Liveness guard: document, feature and feature type must all still fit.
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
            // Type check against this wrapper's runtime class.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Kind without a liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check; a Region2d feature accepts 0 outright, other ids follow the table or
        /// range rules.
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
                    // Example for a document-bound region: 0 passes; 3 passes only if layer 3 is
                    // found and Module1.aboz returns 0 for it.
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
                // Temporary branch: a region feature accepts any id of 0 or more.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Temporary binding.
            /// </summary>
            public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer from doc.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with recordId and temporaryFeature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform forwarded to ShapeClass.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

    internal abstract unsafe partial class ImageElement : ObleTia.WelnoRex.ImageShape, IShapeClassAdaptor, System.IDisposable
    {
        /// <summary>
        /// Owning document wrapper.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Kind chosen by the latest setter.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Record id or index for the current kind.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Region parent for the Region kind.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Hatch parent for the boundary kinds.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for the MasterDrawComponent kind.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for the LayoutRegion kind.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Standalone feature for the Temporary kind.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cached attribute collection.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        public unsafe ImageElement()
        {
            temporaryFeature = null;
        }
        /// <summary>
        /// Record id for document-bound shapes only.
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
        /// <summary>
        /// Number from the resolved feature.
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }
        /// <summary>
        /// Attributes for document, master component and temporary shapes.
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
        /// Null for temporary shapes.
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
        /// Drawing via native record, parent region or parent hatch.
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
        /// Managed layer for kinds outside the excluded set.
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
        /// Raw layer id; -1 for nested kinds.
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
        /// <summary>
        /// Temporary flag after the liveness check.
        /// </summary>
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
        /// Translation from point1 to point2.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Rotation about a pivot.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Scaling about a fixed point.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Record copy for document-bound shapes.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // -1 from CopyRecord throws.
            int num = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (num == -1)
            {
                throw new System.InvalidOperationException();
            }
            return doc.FindShapeByRecordId(num);
        }
        /// <summary>
        /// Record delete for document-bound shapes.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }
            // Zero from DeleteRecord throws.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) != 0)
            {
                return;
            }
            throw new System.InvalidOperationException();
        }
        /// <summary>
        /// Clone from the resolved feature.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();
            Feature2dBase* nativeFeature = GetNativeFeature();
            FeatureType featureType = Module1.GetFeatureType(nativeFeature);
            // Region2d and DrawComponent2d features are refused; other feature types go to
            // ShapeClass.CreateShape.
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
        /// Document binding.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        /// <summary>
        /// Region element binding.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        /// <summary>
        /// Master component element binding.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            masterComponent = master;
            recordId = pos;
        }
        /// <summary>
        /// Layout region binding.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        /// <summary>
        /// Outer hatch boundary binding.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        /// <summary>
        /// Inner hatch boundary binding.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }
        /// <summary>
        /// Kind-driven feature resolution, repeated on each call.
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
                return (Feature2dBase*)Module1.zyo(ptr2);
            }
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                ptr = GetNativeHatchFeature();
                if (ptr == null)
                {
                    return null;
                }
                // Inner boundary index range check; out-of-range values give null.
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
        /// Copy with the flag value 3.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region feature source for region-based kinds.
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
        /// Parent hatch feature for boundary kinds.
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
        /// <summary>
        /// Component definition for master component elements.
        /// </summary>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return masterComponent.GetNativeDrawComponent();
        }
        /// <summary>
        /// Liveness guard: document, feature and feature type must all still fit.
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
            // Type check against this wrapper's runtime class.
            if (ShapeClass.GetShapeClassType(Module1.GetFeatureType(nativeFeature)) != GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }
        /// <summary>
        /// Kind without a liveness check.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }
        /// <summary>
        /// Update with the flag value 3.
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, 3);
        }
        /// <summary>
        /// Layer id check with a table lookup for bound shapes and a range test for temporary ones.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool flag = false;
            LayerFeature* ptr = null;
            FeatureType featureType = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Example for a document-bound image: an id with no table entry is refused,
                // including 0.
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
                // Temporary branch: an image feature needs an id of at least 1.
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            ReleaseNativeResources();
        }
        /// <summary>
        /// Runs Dispose(true) and suppresses finalization.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
            /// <summary>
            /// Temporary binding.
            /// </summary>
            public virtual void SetTemporaryShape(Feature2dBase* feature)
        {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Temporary;
            temporaryFeature = feature;
        }
        /// <summary>
        /// Native document pointer from doc.
        /// </summary>
        public virtual Draw2dDocument* GetNativeDrawDocument() => ShapeClass.GetNativeDrawDocument(doc);
        /// <summary>
        /// Flag-taking copy forwarded to ShapeClass.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature(ushort flags) => ShapeClass.CopyNativeFeature(this, flags);
        /// <summary>
        /// Hatch copy forwarded to ShapeClass.
        /// </summary>
        public virtual Hatch2dFeature* CopyNativeHatchFeature() => ShapeClass.CopyNativeHatchFeature(this);
        /// <summary>
        /// Native curve creation forwarded to ShapeClass.
        /// </summary>
        public virtual RcGeCurveEnt2d* CreateNativeCurve() => ShapeClass.CreateNativeCurve(this);
        /// <summary>
        /// Write-back forwarded with recordId and temporaryFeature.
        /// </summary>
        public virtual void UpdateNativeFeature(Feature2dBase* feature, ushort flags) => ShapeClass.UpdateNativeFeature(this, recordId, temporaryFeature, feature, flags);
        /// <summary>
        /// Settings copy forwarded to ShapeClass.
        /// </summary>
        public virtual void CopyFromSettings(ObleTia.WelnoRex.ShapeSettings settings) => ShapeClass.CopyFromSettings(this, settings);
        /// <summary>
        /// Transform forwarded to ShapeClass.
        /// </summary>
        public virtual void Transform(ObleTia.WelnoRex.Geometry.Point2d basePoint, double scaleX, double scaleY, double angle, ObleTia.WelnoRex.Geometry.Point2d destPoint) => ShapeClass.Transform(this, basePoint, scaleX, scaleY, angle, destPoint);
        private void ReleaseNativeResources()
        {
        }
    }

}
