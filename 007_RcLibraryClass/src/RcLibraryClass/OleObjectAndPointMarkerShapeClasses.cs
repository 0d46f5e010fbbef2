/*
 * Wraps two kinds of native 2D features, OLE objects and point markers, behind managed shape
 * objects, each holding no feature pointer except in the temporary case and re-resolving it on
 * every access. One of the SetXxxShape methods must run first: it fixes the shape's context in
 * shapeClassType (a document record, a region component, a master draw component entry, a layout
 * region, a hatch outer or inner region, or a temporary feature) together with the parent object
 * and index that context needs. Each public getter, and Copy, Delete and Clone, starts with
 * EnsureObject, which walks GetNativeFeature through that context and throws
 * ObjectDisposedException when the chain breaks or the feature's type maps to another wrapper
 * class. Getters read the native feature through the utility classes and cast to the concrete
 * feature struct. Setters validate the value and hand ShapeClass.EditFeature a lambda that calls
 * the matching Module1 setter on the feature it is given.
 */
using System;
using ObleTia.WelnoRex;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    unsafe abstract partial class OleObjectShapeBase : ObleTia.WelnoRex.OleObjectShape, IShapeClassAdaptor, IDisposable
    {
        /// <summary>
        /// Owning document, used to map layer ids, drawing ids, color numbers and copied record ids
        /// back to managed objects; Document hides it for temporary shapes.
        /// </summary>
        protected DocumentClass doc = null;
        /// <summary>
        /// Chosen by the SetXxxShape methods; GetNativeFeature and nearly every property branch on
        /// it, so it must be set before any other member is used.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// Meaning depends on the context: a record id for Document, a component index for Region,
        /// a position for MasterDrawComponent and an inner region index for HatchInnerRegion; the
        /// LayoutRegion and HatchOuterRegion paths of GetNativeFeature do not read it.
        /// </summary>
        protected int recordId = 0;
        protected DrawGroupShapeClass groupShape = null;
        protected RegionShapeClass regionShape = null;
        protected HatchShapeClass hatchShape = null;
        protected MasterDrawComponentClass masterComponent = null;
        protected LayoutClass layout = null;
        /// <summary>
        /// For Temporary shapes this pointer is the feature itself; GetNativeFeature returns it as
        /// is, with no document lookup.
        /// </summary>
        protected Feature2dBase* temporaryFeature = null;
        /// <summary>
        /// Created on first use by Attributes and then reused for later calls.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes = null;
        /// <summary>
        /// Runs only if Dispose() was not called, because Dispose() suppresses finalization; the
        /// false flag tells the override it is running from the finalizer.
        /// </summary>
        ~OleObjectShapeBase()
        {
            Dispose(false);
        }

        public override int RecordID
        {
            get
            {
                // EnsureObject comes before the context check, so a shape whose feature is gone
                // throws ObjectDisposedException instead of returning a stale id.
                EnsureObject();

                // In the other contexts recordId holds an index or position rather than a record
                // id, so those shapes report -1.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }

                return -1;
            }
        }

        public override int Number 
        { 
            get 
            {
                EnsureObject();

                // Read from the native feature on every call, so it follows native-side changes.
                return ClassUtilite.GetFeatureNumber(GetNativeFeature());
            } 
        }

        public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes 
        { 
            get 
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;

                // Attribute collections exist only for document, master component and temporary
                // shapes; region, layout region and hatch region components get null.
                if (curClassType != IShapeClassAdaptor.ShapeClassType.Document
                    && curClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    && curClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                if (attributes == null)
                {
                    // The collection receives this wrapper and the document, so it outlives
                    // neither; later calls return the same instance.
                    attributes = new ShapeAttributeCollectionClass(doc, this);
                }

                return attributes;
            } 
        }

        public override ObleTia.WelnoRex.Document Document 
        { 
            get 
            {
                EnsureObject();

                // Temporary shapes belong to no document from the caller's view, even though doc
                // may still be set.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                return doc;
            } 
        }

        public override ObleTia.WelnoRex.Drawing Drawing 
        { 
            get 
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;

                // A document shape finds its draw feature by record id, reads the drawing id from
                // it and asks the document for the matching Drawing object.
                if (curClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    DrawingFeatureBase* drawFeature = 
                        DrawUtilite.GetDrawFeature(GetNativeDrawDocument(), this.recordId);
                    int drawingId = ClassUtilite.GetDrawingID(drawFeature);
                    
                    return doc.GetDrawingByID(drawingId);
                }
                else if (curClassType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    // A region component takes the drawing of the region shape that contains it.
                    return regionShape.Drawing;
                }
                else if (curClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    || curClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    // Outer and inner hatch regions both take the drawing of their hatch shape.
                    return hatchShape.Drawing;
                }
                else if (curClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    || curClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    || curClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    // These contexts have no drawing of their own; the result matches the fallback
                    // below.
                    return null;
                }

                return null;
            } 
        }

        public override ObleTia.WelnoRex.Layer Layer 
        { 
            get 
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
                // Layer objects come from the document's layer table, so temporary shapes and
                // region-like components get null; document and master component shapes resolve
                // their layer id through the table.
                if (curClassType != IShapeClassAdaptor.ShapeClassType.Temporary
                    && curClassType != IShapeClassAdaptor.ShapeClassType.Region
                    && curClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* feature = GetNativeFeature();
                    int layerId = ClassUtilite.GetLayerID(feature);
                    
                    return doc.LayerTable.GetLayerByID(layerId);
                }

                return null;
            } 
        }

        public override int LayerID
        {
            get
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
                // Unlike Layer, a temporary shape is not excluded here: it needs no layer table,
                // so the raw native id is returned; only the region-like components report -1.
                if (curClassType != IShapeClassAdaptor.ShapeClassType.Region
                    && curClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* feature = GetNativeFeature();
                    return ClassUtilite.GetLayerID(feature);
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

                // Decided only by the context set through the SetXxxShape methods, not by the
                // native feature.
                return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }

        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            // Move is expressed as a Transform call with unit scale on both axes and zero angle,
            // taking point1 as the first point and point2 as the last; Rotate and Scale below
            // reuse the same call.
            Transform(point1, 1, 1, 0, point2);
        }

        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            // Rotation passes the same point in both point positions, so apart from the angle the
            // call matches a Move from a point to itself.
            Transform(point, 1, 1, angle, point);
        }

        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            // Scale sends the two factors and a zero angle; for example Scale(p, 2, 0.5) becomes
            // Transform(p, 2, 0.5, 0, p).
            Transform(point, scaleX, scaleY, 0, point);
        }

        public override ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();

            // Copy works only on a document record, because CopyFeature takes a native document
            // and a record id; every other context throws NotSupportedException.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }

            int resultId =
                DrawUtilite.CopyFeature(GetNativeDrawDocument(), this.recordId, 0, 1);
            // The native copy reports failure as -1; any other value is the new record id, which
            // the document then turns into a managed shape.
            if (resultId == -1) throw new System.InvalidOperationException();

            return doc.FindShapeByRecordId(resultId);
        }

        public override void Delete()
        {
            EnsureObject();

            // Only a document record can be deleted; the native call returns 0 on failure, which
            // is raised as InvalidOperationException.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                if (DrawUtilite.DeleteFeature(GetNativeDrawDocument(), this.recordId, 1) == 0)
                {
                    throw new System.InvalidOperationException();
                }
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public override ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();

            Feature2dBase* feature = GetNativeFeature();
            // The feature type is read from the native feature, not from the wrapper class, to
            // decide whether cloning is allowed.
            FeatureType featureType = ClassUtilite.GetFeatureType(feature);
            switch (featureType)
            {
                // Drawing and OLE object features are refused; for any other type
                // ShapeClass.CreateShape builds a wrapper from the same native pointer.
                case FeatureType.FT_DRAWING2D:
                case FeatureType.FT_OLEOBJ:
                    throw new System.NotSupportedException();
            }

            return ShapeClass.CreateShape(feature);
        }
        
        /// <summary>
        /// Sets the context for a shape stored directly in the document; the parent references set
        /// by the other SetXxxShape methods are left as they were.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        /// <summary>
        /// index picks the component inside the region shape and is kept in recordId; RecordID will
        /// report -1 for this shape.
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            this.recordId = index;
        }

        /// <summary>
        /// pos is the entry's position inside the master draw component definition and is passed to
        /// GetDrawComponentFeature as recordId.
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            this.masterComponent = master;
            this.recordId = pos;
        }

        /// <summary>
        /// recordId is not changed here because a layout region shape resolves to the layout's
        /// single region feature.
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        /// <summary>
        /// The outer region is unique per hatch, so no index is stored.
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        /// <summary>
        /// index selects an inner region; GetNativeFeature bounds-checks it on each access instead
        /// of here, since the inner region count may change.
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            this.recordId = index;
        }

        /// <summary>
        /// Resolves the native pointer fresh on each call by following the parent chain for the
        /// current context; every broken link yields null, which EnsureObject turns into
        /// ObjectDisposedException.
        /// </summary>
        public virtual Feature2dBase* GetNativeFeature()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                Draw2dDocument* nativeDocument = GetNativeDrawDocument();
                // Without a native document the record id cannot be resolved.
                if (nativeDocument == null) return null;

                return DrawUtilite.GetFeature2d(nativeDocument, this.recordId);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                Region2dFeature* regionFeature = GetNativeRegionFeature();
                if (regionFeature == null) return null;

                // The region component is taken from the region parent by the stored index.
                return RegionUtilite.GetRegionComponentFeature(regionFeature, this.recordId);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                DrawComponent2dFeatureDefine* define = GetNativeDrawComponentDefine();
                if (define == null) return null;

                // The definition is passed as a DrawingFeatureBase pointer, and the entry is
                // picked by the stored position.
                return DrawUtilite.GetDrawComponentFeature((DrawingFeatureBase*)define, this.recordId);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                // A layout region shape is the region feature itself, so the region pointer is
                // just cast to the base feature type.
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                if (hatchFeature == null) return null;

                return (Feature2dBase*)HatchUtilite.GetOuterRegionFeature(hatchFeature);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                if (hatchFeature == null) return null;

                // Both bounds are checked before the index is used: with 3 inner regions, indices
                // 0 to 2 return a feature, while -1 or 3 fall through to null.
                if (recordId >= 0)
                {
                    int innerRegionCount = HatchUtilite.GetInnerRegionFeatureCount(hatchFeature);
                    if (recordId < innerRegionCount)
                    {
                        return (Feature2dBase*)HatchUtilite.GetInnerRegionFeature(hatchFeature, recordId);
                    }
                }

                return null;
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                return this.temporaryFeature;
            }

            // Reached only when shapeClassType is none of the handled contexts.
            return null;
        }

        /// <summary>
        /// Default flags ask for a copy with a new id and cloned contents; the overload taking the
        /// mode does the work.
        /// </summary>
        public virtual Feature2dBase* CopyNativeFeature()
        {
            return CopyNativeFeature(FeatureCopyMode.FCM_NEW_ID | FeatureCopyMode.FCM_CLONE);
        }

        /// <summary>
        /// Region shapes take their parent region shape's native feature; layout region shapes ask
        /// the layout for its region; any other context has no region and gets null.
        /// </summary>
        public virtual Region2dFeature* GetNativeRegionFeature()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType != IShapeClassAdaptor.ShapeClassType.Region
                && curClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return null;
            }

            if (curClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                return (Region2dFeature*)regionShape.GetNativeFeature();
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                PartDrawingLayout* pdl = layout.GetNativeLayout();
                // A layout without a native layout yields null, which GetNativeFeature and
                // EnsureObject pass on as a disposed shape.
                if (pdl == null) return null;

                return DrawUtilite.GetRegionFeature(pdl);
            }
            return null;
        }

        /// <summary>
        /// Used by both hatch contexts; the parent hatch shape supplies the pointer, cast to the
        /// hatch feature type.
        /// </summary>
        public virtual Hatch2dFeature* GetNativeHatchFeature()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                && curClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }

            return (Hatch2dFeature*)hatchShape.GetNativeFeature();
        }

        /// <summary>
        /// Returns the definition of the master component only in the MasterDrawComponent context;
        /// otherwise null.
        /// </summary>
        public virtual DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }

            return masterComponent.GetNativeDrawComponent();
        }

        /// <summary>
        /// Three checks run in this order, each throwing ObjectDisposedException with an empty
        /// message: a native document must exist (skipped for Temporary shapes, which have none),
        /// the context must resolve to a feature, and ShapeClass.GetShapeClassType for that
        /// feature's type must be exactly this wrapper's runtime type.
        /// </summary>
        public virtual void EnsureObject()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                if (GetNativeDrawDocument() == null)
                {
                    throw new System.ObjectDisposedException("");
                }
            }

            Feature2dBase* feature = GetNativeFeature();
            if (feature == null)
            {
                throw new System.ObjectDisposedException("");
            }

            // ReferenceEquals on the two Type objects demands an exact class match, so if this
            // wrapper's location now resolves to a feature whose type maps to another class, the
            // wrapper is treated as disposed.
            if (ReferenceEquals(ShapeClass.GetShapeClassType(ClassUtilite.GetFeatureType(feature)), this.GetType()) == false)
            {
                throw new System.ObjectDisposedException("");
            }
        }

        /// <summary>
        /// Lets other code read the context without reaching into the protected field.
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }

        public virtual void UpdateNativeFeature(Feature2dBase* feature)
        {
            // Default replace mode covers both properties and geometry; the overload taking the
            // mode does the replacement.
            UpdateNativeFeature(feature, FeatureReplaceMode.FRM_PROPERTY | FeatureReplaceMode.FRM_GEOMETRY);
        }

        /// <summary>
        /// Non-temporary shapes need the layer to exist in the document's layer table and not be
        /// marked deleted, except that group and drawing features also accept id 0. Temporary
        /// shapes skip the table: group and drawing features accept 0 or more, others only more
        /// than 0. For example, id 0 is accepted for a temporary group but rejected for a temporary
        /// OLE object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsValidLayerID(int layerId)
        {
            bool result = false;
            // The type is read before the context check because both branches depend on it.
            FeatureType featureType = ClassUtilite.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // The layer table lookup may give null for an unknown id, which makes the non-zero
                // cases fail.
                LayerFeature* layerFeature = 
                    LayerUtilite.GetLayerFeature(DrawUtilite.GetLayerFeatureTable(GetNativeDrawDocument()), layerId);

                if (featureType == FeatureType.FT_GROUP || featureType == FeatureType.FT_DRAWING2D)
                {
                    if (layerId == 0 || (layerFeature != null && LayerUtilite.IsDeletedFeature(layerFeature) == 0))
                    {
                        result = true;
                    }
                }
                else
                {
                    if (layerFeature != null && LayerUtilite.IsDeletedFeature(layerFeature) == 0)
                    {
                        result = true;
                    }
                }
            }
            else
            {
                switch (featureType)
                {
                    case FeatureType.FT_GROUP:
                    case FeatureType.FT_DRAWING2D:
                        // Equivalent to layerId >= 0: zero is allowed for groups and drawings.
                        if (layerId == 0 || layerId > 0)
                        {
                            result = true;
                        }
                        break;
                    default:
                        // Every other feature type needs a strictly positive id when no table is
                        // available.
                        if (layerId > 0)
                        {
                            result = true;
                        }
                        break;
                }


            }

            return result;
        }

        /// <summary>
        /// Has an empty body here; an override receives true from Dispose() and false from the
        /// finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
        }

        public sealed override void Dispose()
        {
            // Runs the disposal hook first, then suppresses finalization so the finalizer does not
            // call it a second time.
            Dispose(true);

            // Suppress finalization. 
            GC.SuppressFinalize(this);
        }

    }

    /// <summary>
    /// Adds the OLE-object-specific properties; each getter casts the resolved feature to
    /// OleObject2dFeature, and each setter goes through ShapeClass.EditFeature.
    /// </summary>
    unsafe class OleObjectShapeClass : OleObjectShapeBase
    {
        /// <summary>
        /// Leaves the shape without context; a SetXxxShape call must follow before any member is
        /// used.
        /// </summary>
        public OleObjectShapeClass()
        {
        }

        public override ObleTia.WelnoRex.Geometry.Point2d Point 
        { 
            get 
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                // The returned pointer is read at once and its X and Y copied into a new Point2d,
                // so the caller's value does not follow later native changes.
                NativePoint2d* ptrPoint = OleObject2dFeatureUtilite.GetPlacementCoord((OleObject2dFeature*)feature);
                ObleTia.WelnoRex.Geometry.Point2d point = new ObleTia.WelnoRex.Geometry.Point2d((*ptrPoint).X, (*ptrPoint).Y);
                
                return point;
            } 
            // The value is copied into a local that the lambda captures, and is checked by
            // EnsureFiniteValue before any edit starts; EditFeature supplies the feature f that
            // the Module1 setter works on.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((Feature2dBase*)f, v.X, v.Y)); } }
        }

        public override double Width 
        { 
            get 
            {
                EnsureObject();
                
                Feature2dBase* feature = GetNativeFeature();
                return OleObject2dFeatureUtilite.GetWidth((OleObject2dFeature*)feature);
            } 
            // Width is checked the same way as Point before the edit.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetWidth((Feature2dBase*)f, v)); } }
        }

        public override double Height
        {
            get
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                return OleObject2dFeatureUtilite.GetHeight((OleObject2dFeature*)feature);
            }
            // Height follows the same validate-then-edit path as Width.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetHeight((Feature2dBase*)f, v)); } }
        }

        public override bool FillBackground
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                // The native value is a transparency flag; any non-zero value maps to false.
                return OleObject2dFeatureUtilite.GetTransparent((OleObject2dFeature*)feature) == 0;
            } 
            // Inverts the flag on write: true stores 0 (not transparent) and false stores 1, which
            // the getter reads back as true and false.
            set { unsafe { bool v = value; ShapeClass.EditFeature(this, f => Module1.SetTransparent((OleObject2dFeature*)f, v ? 0 : 1)); } }
        }

        public override ObleTia.WelnoRex.ColorItem BackgroundColor 
        { 
            get 
            {
                EnsureObject();

                // Temporary shapes return null, as they do for Document, because the color item
                // comes from the document's color table.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                OleObject2dFeature* feature = (OleObject2dFeature*)GetNativeFeature();
                // The native background color is cast to int and looked up by number in the
                // document's colors.
                return doc.Colors.GetColorByNumber((int)OleObject2dFeatureUtilite.GetBackgroundColor(feature));
            } 
            // A null item is rejected; otherwise only its Number is used, so this setter and
            // BackgroundColorNumber end in the same edit.
            set { if (value == null) { throw new ArgumentNullException(); } BackgroundColorNumber = value.Number; }
        }

        public override int BackgroundColorNumber
        {
            get
            {
                EnsureObject();

                // Unlike BackgroundColor, this works for temporary shapes too, since no document
                // table is involved.
                return (int)OleObject2dFeatureUtilite.GetBackgroundColor((OleObject2dFeature*)GetNativeFeature());
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetBackgroundColorNumber((OleObject2dFeature*)f, v)); } }
        }
    }

    unsafe abstract partial class PointMarkerShapeBase : ObleTia.WelnoRex.PointMarkerShape, IShapeClassAdaptor, IDisposable
    {
        /// <summary>
        /// Same context fields and meanings as in OleObjectShapeBase; the point marker base repeats
        /// that member set for its own shape type.
        /// </summary>
        protected DocumentClass doc = null;
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        protected int recordId = 0;
        protected DrawGroupShapeClass groupShape = null;
        protected RegionShapeClass regionShape = null;
        protected HatchShapeClass hatchShape = null;
        protected MasterDrawComponentClass masterComponent = null;
        protected LayoutClass layout = null;
        protected Feature2dBase* temporaryFeature = null;
        protected ShapeAttributeCollectionClass attributes = null;
        /// <summary>
        /// As in the OLE object base, this runs only when Dispose() was not called.
        /// </summary>
        ~PointMarkerShapeBase()
        {
            Dispose(false);
        }

        public override int RecordID
        {
            get
            {
                EnsureObject();

                // Non-document shapes report -1 because recordId is an index there.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }

                return -1;
            }
        }

        public override int Number
        {
            get
            {
                EnsureObject();

                return ClassUtilite.GetFeatureNumber(GetNativeFeature());
            }
        }

        public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;

                // Attributes exist only for document, master component and temporary markers.
                if (curClassType != IShapeClassAdaptor.ShapeClassType.Document
                    && curClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    && curClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                if (attributes == null)
                {
                    attributes = new ShapeAttributeCollectionClass(doc, this);
                }

                return attributes;
            }
        }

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

        public override ObleTia.WelnoRex.Drawing Drawing
        {
            get
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;

                // For example, a document marker whose draw feature has drawing id 4 returns
                // doc.GetDrawingByID(4).
                if (curClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    DrawingFeatureBase* drawFeature =
                        DrawUtilite.GetDrawFeature(GetNativeDrawDocument(), this.recordId);
                    int drawingId = ClassUtilite.GetDrawingID(drawFeature);

                    return doc.GetDrawingByID(drawingId);
                }
                else if (curClassType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    return regionShape.Drawing;
                }
                else if (curClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    || curClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return hatchShape.Drawing;
                }
                else if (curClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    || curClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    || curClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                return null;
            }
        }

        public override ObleTia.WelnoRex.Layer Layer
        {
            get
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
                // The layer table is reached through doc, so contexts without a managed layer
                // return null.
                if (curClassType != IShapeClassAdaptor.ShapeClassType.Temporary
                    && curClassType != IShapeClassAdaptor.ShapeClassType.Region
                    && curClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* feature = GetNativeFeature();
                    int layerId = ClassUtilite.GetLayerID(feature);

                    return doc.LayerTable.GetLayerByID(layerId);
                }

                return null;
            }
        }

        public override int LayerID
        {
            get
            {
                EnsureObject();

                IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
                // Temporary markers still report their native layer id here, while Layer returns
                // null for them.
                if (curClassType != IShapeClassAdaptor.ShapeClassType.Region
                    && curClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                    && curClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* feature = GetNativeFeature();
                    return ClassUtilite.GetLayerID(feature);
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

        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2)
        {
            // Unit scale and zero angle leave only the move from point1 to point2 in the Transform
            // call.
            Transform(point1, 1, 1, 0, point2);
        }

        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle)
        {
            Transform(point, 1, 1, angle, point);
        }

        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY)
        {
            Transform(point, scaleX, scaleY, 0, point);
        }

        public override ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();

            // Copy requires a document record; all other contexts throw before any native call.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }

            int resultId =
                DrawUtilite.CopyFeature(GetNativeDrawDocument(), this.recordId, 0, 1);
            if (resultId == -1) throw new System.InvalidOperationException();

            return doc.FindShapeByRecordId(resultId);
        }

        public override void Delete()
        {
            EnsureObject();

            // A native result of 0 means the record was not deleted.
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                if (DrawUtilite.DeleteFeature(GetNativeDrawDocument(), this.recordId, 1) == 0)
                {
                    throw new System.InvalidOperationException();
                }
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        public override ObleTia.WelnoRex.Shape Clone()
        {
            EnsureObject();

            Feature2dBase* feature = GetNativeFeature();
            FeatureType featureType = ClassUtilite.GetFeatureType(feature);
            switch (featureType)
            {
                // These two feature types cannot be cloned; other types get a wrapper from
                // ShapeClass.CreateShape.
                case FeatureType.FT_DRAWING2D:
                case FeatureType.FT_OLEOBJ:
                    throw new System.NotSupportedException();
            }

            return ShapeClass.CreateShape(feature);
        }

        /// <summary>
        /// Assigning doc, recordId and context here; earlier parent references remain untouched.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            this.doc = doc;
            this.recordId = recordId;
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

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
        /// Re-resolves the native pointer per call, with null for any missing parent, bad index or
        /// unknown context.
        /// </summary>
        public virtual Feature2dBase* GetNativeFeature()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                Draw2dDocument* nativeDocument = GetNativeDrawDocument();
                if (nativeDocument == null) return null;

                return DrawUtilite.GetFeature2d(nativeDocument, this.recordId);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                Region2dFeature* regionFeature = GetNativeRegionFeature();
                if (regionFeature == null) return null;

                return RegionUtilite.GetRegionComponentFeature(regionFeature, this.recordId);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                DrawComponent2dFeatureDefine* define = GetNativeDrawComponentDefine();
                if (define == null) return null;

                return DrawUtilite.GetDrawComponentFeature((DrawingFeatureBase*)define, this.recordId);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return (Feature2dBase*)GetNativeRegionFeature();
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion)
            {
                Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                if (hatchFeature == null) return null;

                return (Feature2dBase*)HatchUtilite.GetOuterRegionFeature(hatchFeature);
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                Hatch2dFeature* hatchFeature = GetNativeHatchFeature();
                if (hatchFeature == null) return null;

                // With 2 inner regions only recordId 0 or 1 resolves; any other value returns
                // null.
                if (recordId >= 0)
                {
                    int innerRegionCount = HatchUtilite.GetInnerRegionFeatureCount(hatchFeature);
                    if (recordId < innerRegionCount)
                    {
                        return (Feature2dBase*)HatchUtilite.GetInnerRegionFeature(hatchFeature, recordId);
                    }
                }

                return null;
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Temporary markers return their stored pointer without consulting a document.
                return this.temporaryFeature;
            }

            return null;
        }

        public virtual Feature2dBase* CopyNativeFeature()
        {
            // Same default copy mode as in OleObjectShapeBase: a new id plus a clone.
            return CopyNativeFeature(FeatureCopyMode.FCM_NEW_ID | FeatureCopyMode.FCM_CLONE);
        }

        public virtual Region2dFeature* GetNativeRegionFeature()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType != IShapeClassAdaptor.ShapeClassType.Region
                && curClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                return null;
            }

            if (curClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                return (Region2dFeature*)regionShape.GetNativeFeature();
            }
            else if (curClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion)
            {
                PartDrawingLayout* pdl = layout.GetNativeLayout();
                if (pdl == null) return null;

                return DrawUtilite.GetRegionFeature(pdl);
            }
            return null;
        }

        public virtual Hatch2dFeature* GetNativeHatchFeature()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion
                && curClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }

            return (Hatch2dFeature*)hatchShape.GetNativeFeature();
        }

        public virtual DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            IShapeClassAdaptor.ShapeClassType curClassType = shapeClassType;
            if (curClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }

            return masterComponent.GetNativeDrawComponent();
        }

        /// <summary>
        /// Runs the document, feature and exact wrapper type checks in that order, each throwing
        /// ObjectDisposedException.
        /// </summary>
        public virtual void EnsureObject()
        {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                if (GetNativeDrawDocument() == null)
                {
                    throw new System.ObjectDisposedException("");
                }
            }

            Feature2dBase* feature = GetNativeFeature();
            if (feature == null)
            {
                throw new System.ObjectDisposedException("");
            }

            if (ReferenceEquals(ShapeClass.GetShapeClassType(ClassUtilite.GetFeatureType(feature)), this.GetType()) == false)
            {
                throw new System.ObjectDisposedException("");
            }
        }

        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }

        public virtual void UpdateNativeFeature(Feature2dBase* feature)
        {
            UpdateNativeFeature(feature, FeatureReplaceMode.FRM_PROPERTY | FeatureReplaceMode.FRM_GEOMETRY);
        }

        /// <summary>
        /// Same layer id rules as in OleObjectShapeBase: a temporary point marker accepts only
        /// positive ids, while a non-temporary one needs a live layer record.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsValidLayerID(int layerId)
        {
            bool result = false;
            FeatureType featureType = ClassUtilite.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                LayerFeature* layerFeature =
                    LayerUtilite.GetLayerFeature(DrawUtilite.GetLayerFeatureTable(GetNativeDrawDocument()), layerId);

                if (featureType == FeatureType.FT_GROUP || featureType == FeatureType.FT_DRAWING2D)
                {
                    if (layerId == 0 || (layerFeature != null && LayerUtilite.IsDeletedFeature(layerFeature) == 0))
                    {
                        result = true;
                    }
                }
                else
                {
                    if (layerFeature != null && LayerUtilite.IsDeletedFeature(layerFeature) == 0)
                    {
                        result = true;
                    }
                }
            }
            else
            {
                switch (featureType)
                {
                    case FeatureType.FT_GROUP:
                    case FeatureType.FT_DRAWING2D:
                        if (layerId == 0 || layerId > 0)
                        {
                            result = true;
                        }
                        break;
                    default:
                        if (layerId > 0)
                        {
                            result = true;
                        }
                        break;
                }


            }

            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
        }

        /// <summary>
        /// Calls the hook with true and then suppresses the finalizer.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);

            // Suppress finalization. 
            GC.SuppressFinalize(this);
        }

    }

    /// <summary>
    /// Adds the point-marker-specific properties, reading through PointMarker2dFeatureUtilite and
    /// writing through ShapeClass.EditFeature with Module1 setters.
    /// </summary>
    unsafe class PointMarkerShapeClass : PointMarkerShapeBase
    {
        public PointMarkerShapeClass()
        {
        }

        public override ObleTia.WelnoRex.Geometry.Point2d Point 
        { 
            get 
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                // The placement coordinate is copied into a managed Point2d at once instead of
                // keeping the native pointer.
                NativePoint2d* ptrPoint = PointMarker2dFeatureUtilite.GetPlacementCoord1((PointMarker2dFeature*)feature);
                ObleTia.WelnoRex.Geometry.Point2d point = new ObleTia.WelnoRex.Geometry.Point2d((*ptrPoint).X, (*ptrPoint).Y);
                
                return point;
            } 
            // The point is checked for finite values before the edit; the captured local v is what
            // the lambda writes.
            set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((Feature2dBase*)f, v.X, v.Y)); } }
        }

        public override double Angle 
        { 
            get 
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                return PointMarker2dFeatureUtilite.GetMarkerAngle((PointMarker2dFeature*)feature);
            }
            // Angle is checked for finite values before it reaches the native setter.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetAngle((Feature2dBase*)f, v)); } }
        }

        public override double Size 
        { 
            get 
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                return PointMarker2dFeatureUtilite.GetMarkerSize((PointMarker2dFeature*)feature);
            } 
            // Size uses the same finite-value check before the edit.
            set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetSize((Feature2dBase*)f, v)); } }
        }

        public override ObleTia.WelnoRex.PointMarkerType MarkerType 
        { 
            get 
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                return PointMarker2dFeatureUtilite.GetMarkerType((PointMarker2dFeature*)feature);
            } 
            // An enum value gets no finite check; it is captured and passed to SetMarkerType
            // unchanged.
            set { unsafe { ObleTia.WelnoRex.PointMarkerType v = value; ShapeClass.EditFeature(this, f => Module1.SetMarkerType((Feature2dBase*)f, v)); } }
        }

        public override ObleTia.WelnoRex.ColorItem Color 
        { 
            get 
            {
                EnsureObject();

                // Temporary markers return null because the color item is looked up in the
                // document's color table.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                Feature2dBase* feature = GetNativeFeature();
                // The color comes from the generic feature color reader, cast to int, not from a
                // marker-specific reader.
                return doc.Colors.GetColorByNumber((int)ClassUtilite.GetColor(feature));
            } 
            // A null item throws ArgumentNullException; otherwise its Number goes through
            // ColorNumber, so both paths end in one edit.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        public override int ColorNumber
        {
            get
            {
                EnsureObject();

                Feature2dBase* feature = GetNativeFeature();
                // Works for temporary markers as well, returning the raw color number.
                return (int)ClassUtilite.GetColor(feature);
            }
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }
    }
}
