/*
 * Wraps a native tolerance feature as a managed ToleranceShape and looks its native pointer up
 * again on each access instead of storing it. One of the Set*Shape methods records where the
 * feature lives: a document record, an element of a region shape, a position in a master draw
 * component, a layout region, or the outer or an inner region of a hatch shape. The Temporary kind
 * reads temporaryFeature instead. GetNativeFeature turns the placement into a Feature2dBase*
 * through the owner's native pointer. EnsureObject, which most public members call first, throws
 * ObjectDisposedException when that lookup fails or yields a feature that maps to another class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.AddIn;

using System.Xml.Serialization;

using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    internal abstract partial class NativeToleranceShapeBase : ObleTia.WelnoRex.ToleranceShape,  IShapeClassAdaptor, IDisposable
    {

        /// <summary>
        /// Document wrapper used for drawing, layer, color and attribute lookups; each Set*Shape
        /// method assigns it.
        /// </summary>
        protected DocumentClass doc;
        /// <summary>
        /// Selects how GetNativeFeature resolves the pointer and which members return null or -1 or
        /// throw.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// Holds the record id for Document shapes, the element index for Region and
        /// HatchInnerRegion, and the position for MasterDrawComponent; SetLayoutRegionShape and
        /// SetHatchOuterRegionShape leave it unchanged.
        /// </summary>
        protected int recordId;
        protected DrawGroupShapeClass groupShape;
        /// <summary>
        /// Owner objects whose native pointers GetNativeFeature reads through; the Set*Shape method
        /// for a kind assigns only the owner that kind uses.
        /// </summary>
        protected RegionShapeClass regionShape;
        protected HatchShapeClass hatchShape;
        protected MasterDrawComponentClass masterComponent;
        protected LayoutClass layout;
        /// <summary>
        /// GetNativeFeature returns this for Temporary shapes as it stands, and the constructor
        /// sets it to null, so a temporary shape without a pointer fails EnsureObject.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;
        /// <summary>
        /// Created on the first call to Attributes and reused afterwards.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;



        public unsafe NativeToleranceShapeBase()
        {
            temporaryFeature = null;
        }



        /// <summary>
        /// For the other kinds recordId holds an index or position, or a leftover value, so -1 is
        /// returned instead.
        /// </summary>
        public override int RecordID {
            get {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document) {
                    return recordId;
                }
                return -1;
            }
        }
        
        public override unsafe int Number {
            get {
                EnsureObject();
                return Module1.GetFeatureNumber(GetNativeFeature());
            }
        }

        /// <summary>
        /// Document, MasterDrawComponent and Temporary shapes get one collection, built on first
        /// use and cached. Region and hatch-region elements get null, as does any kind not listed.
        /// </summary>
        public override ShapeAttributeCollection Attributes { 
            get {
                EnsureObject();
                switch (shapeClassType) {
                    case IShapeClassAdaptor.ShapeClassType.Document:
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        if (attributes == null) {
                            attributes = new ShapeAttributeCollectionClass(doc, this);
                        }
                        return attributes;
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        break;
                }
                return null;
            }
        }
        public override Document Document {
            get {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
                    return null;
                }
                return doc;
            }
        }
        /// <summary>
        /// Document shapes find their drawing through the record's native drawing feature and its
        /// id. Region and hatch elements report their owning shape's drawing, and master-component,
        /// layout-region and temporary shapes have none.
        /// </summary>
        public override unsafe Drawing Drawing { 
            get {
                EnsureObject();
                switch (shapeClassType) {
                    case IShapeClassAdaptor.ShapeClassType.Document: {
                        DrawingFeatureBase* feature = Module1.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);
                        return doc.GetDrawingByID(Module1.GetDrawingId(feature));
                    }
                    case IShapeClassAdaptor.ShapeClassType.Region: {
                        return regionShape.Drawing;
                    }
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion: {
                        return hatchShape.Drawing;
                    }
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.Temporary: {
                        return null;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// The layer is resolved through doc.LayerTable from the native layer id, for Document and
        /// MasterDrawComponent shapes only.
        /// </summary>
        public override unsafe Layer Layer { 
            get {
                EnsureObject();
                switch (shapeClassType) {
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return null;
                }
                Feature2dBase* feature = GetNativeFeature();
                int id = Module1.GetLayerId(feature);
                return doc.LayerTable.GetLayerByID(id);
            }
        }
        /// <summary>
        /// Unlike Layer, a Temporary shape still returns its native layer id here, and only the
        /// region kinds return -1.
        /// </summary>
        public override unsafe int LayerID { 
            get {
                EnsureObject();
                switch (shapeClassType) {
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return -1;
                }
                return Module1.GetLayerId(GetNativeFeature());
            }
        }
        public override bool IsTemporary {
            get {
                EnsureObject();
                return shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }
        /// <summary>
        /// Calls Transform with point1 and point2 as its two points, unit scales and a zero angle.
        /// </summary>
        public override void Move(ObleTia.WelnoRex.Geometry.Point2d point1, ObleTia.WelnoRex.Geometry.Point2d point2) {
            Transform(point1, 1.0, 1.0, 0.0, point2);
        }
        /// <summary>
        /// Passes the same point as both points of Transform, with unit scales and the given angle.
        /// </summary>
        public override void Rotate(ObleTia.WelnoRex.Geometry.Point2d point, double angle) {
            Transform(point, 1.0, 1.0, angle, point);
        }
        /// <summary>
        /// Passes the same point twice with the given scales and a zero angle.
        /// </summary>
        public override void Scale(ObleTia.WelnoRex.Geometry.Point2d point, double scaleX, double scaleY) {
            Transform(point, scaleX, scaleY, 0.0, point);
        }
        /// <summary>
        /// Only Document shapes can be copied, because CopyRecord works on recordId in the native
        /// draw document. It returns the new record id, with -1 meaning failure, and the new
        /// wrapper is found by that id.
        /// </summary>
        public override unsafe Shape Copy() {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document) {
                throw new NotSupportedException();
            }
            int id = Module1.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (id == -1) {
                throw new InvalidOperationException();
            }
            return doc.FindShapeByRecordId(id);
        }
        public override unsafe void Delete() {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document) {
                throw new NotSupportedException();
            }
            // A return value of 0 signals failure and becomes InvalidOperationException.
            if (Module1.DeleteRecord(GetNativeDrawDocument(), recordId, 1) == 0) {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Unlike Copy, this works for any placement kind, since it builds a new shape from the
        /// resolved native feature. Table and CoincideVerticalSymmetry features are refused.
        /// </summary>
        public override unsafe Shape Clone() {
            EnsureObject();
            Feature2dBase* feature = GetNativeFeature();
            FeatureType type = Module1.GetFeatureType(feature);
            switch (type) {
                case FeatureType.Table:
                case FeatureType.CoincideVerticalSymmetry:
                    throw new NotSupportedException();
            }
            return ShapeClass.CreateShape(feature);
        }



        /// <summary>
        /// One Set*Shape method must run before the other members are used. Calling another one
        /// later switches the kind without clearing the fields set for the old kind.
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId) {
            this.doc = doc;
            this.recordId = recordId;
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index) {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            recordId = index;
        }
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos) {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            this.masterComponent = master;
            recordId = pos;
        }
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout) {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape) {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index) {
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            recordId = index;
        }



        /// <summary>
        /// Resolves the pointer from the placement on every call and returns null when the owner's
        /// pointer is null, which EnsureObject treats as disposal.
        /// </summary>
        public virtual unsafe Feature2dBase* GetNativeFeature() {
            switch (shapeClassType) {
                case IShapeClassAdaptor.ShapeClassType.Document: {
                    Draw2dDocument* nativeDoc = GetNativeDrawDocument();
                    if (nativeDoc == null) {
                        return null;
                    }
                    return Module1.GetFeatureOfRecord(nativeDoc, recordId);
                }
                case IShapeClassAdaptor.ShapeClassType.Region: {
                    Region2dFeature* feature = GetNativeRegionFeature();
                    if (feature == null) {
                        return null;
                    }
                    return Module1.GetRegionElement(feature, recordId);
                }
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent: {
                    DrawComponent2dFeatureDefine* feature = GetNativeDrawComponentDefine();
                    if (feature == null) {
                        return null;
                    }
                    return Module1.GetComponentElement((DrawingFeatureBase*)feature, recordId);
                }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion: {
                    return (Feature2dBase*)GetNativeRegionFeature();
                }
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion: {
                    Hatch2dFeature* feature = GetNativeHatchFeature();
                    if (feature == null) {
                        return null;
                    }
                    return (Feature2dBase*)Module1.zyo(feature);
                }
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion: {
                    Hatch2dFeature* feature = GetNativeHatchFeature();
                    if (feature == null) {
                        return null;
                    }
                    // recordId must lie between 0 and count-1. With 2 inner regions, an index of 2
                    // or -1 yields null, which EnsureObject reports as ObjectDisposedException.
                    if (recordId >= 0) {
                        int count = Module1.GetHatchInnerRegionCount(feature);
                        if (recordId < count) {
                            return (Feature2dBase*)Module1.acyf(feature, recordId);
                        }
                    }
                    return null;
                }
                case IShapeClassAdaptor.ShapeClassType.Temporary: {
                    return temporaryFeature;
                }
            }
            return null;
        }
        /// <summary>
        /// Delegates with the argument 3, the same value UpdateNativeFeature passes to its
        /// overload.
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature() {
            return CopyNativeFeature(3);
        }
        /// <summary>
        /// Region shapes read their owning region shape's pointer through IShapeClassAdaptor.
        /// Layout regions go through the layout's native layout and get null when that is null.
        /// </summary>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature() {
            switch (shapeClassType) {
                case IShapeClassAdaptor.ShapeClassType.Region: {
                    return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
                }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion: {
                    PartDrawingLayout* feature = layout.GetNativeLayout();
                    if (feature == null) {
                        return null;
                    }
                    return Module1.GetLayoutRegion(feature);
                }
            }
            return null;
        }
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature() {
            switch (shapeClassType) {
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion: {
                    return (Hatch2dFeature*)((IShapeClassAdaptor)hatchShape).GetNativeFeature();
                }
            }
            return null;
        }
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine() {
            switch (shapeClassType) {
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent: {
                    return masterComponent.GetNativeDrawComponent();
                }
            }
            return null;
        }
        /// <summary>
        /// Runs three checks in order. A non-temporary shape needs a live native draw document,
        /// every shape needs a non-null feature, and the feature's type must map through
        /// ShapeClass.GetShapeClassType to this object's runtime type, so a slot that now resolves
        /// to another kind of feature counts as disposed.
        /// </summary>
        public virtual unsafe void EnsureObject() {
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary) {
                if (GetNativeDrawDocument() == null) {
                    throw new ObjectDisposedException("");
                }
            }
            Feature2dBase* feature = GetNativeFeature();
            if (feature == null) {
                throw new ObjectDisposedException("");
            }
            FeatureType type = Module1.GetFeatureType(feature);
            if (ShapeClass.GetShapeClassType(type) != GetType()) {
                throw new ObjectDisposedException("");
            }
        }
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType() {
            return shapeClassType;
        }
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature) {
            UpdateNativeFeature(feature, 3);
        }



        /// <summary>
        /// Non-temporary shapes look the id up in the native layer table: the layer must exist and
        /// Module1.aboz must return 0 for it, though LibraryInstance and Table features also accept
        /// layer 0 without the lookup. Temporary shapes skip the table: LibraryInstance and Table
        /// accept 0 or more, and any other type needs 1 or more. Example: a temporary Table feature
        /// with layer 0 passes, while another temporary feature type with layer 0 fails.
        /// </summary>
        protected unsafe bool IsValidLayerID(int layerId) {
           
            bool result = false;
            FeatureType type = Module1.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary) {
                LayerFeature* record = Module1.FindLayer(Module1.GetLayerTable(GetNativeDrawDocument()), layerId);
                switch (type) {
                    case FeatureType.LibraryInstance:
                    case FeatureType.Table: {
                        if (layerId != 0) {
                            if (record != null) {
                                if (Module1.aboz(record) == 0) {
                                    result = true;
                                }
                            }
                        } else {
                            result = true;
                        }
                        break;
                    }
                    default: {
                        if (record != null) {
                            if (Module1.aboz(record) == 0) {
                                result = true;
                            }
                        }
                        break;
                    }
                }
            } else {
                switch (type) {
                    case FeatureType.LibraryInstance:
                    case FeatureType.Table: {
                        // For an int this condition is the same as layerId >= 0.
                        if (layerId == 0 || layerId >= 1) {
                            result = true;
                        }
                        break;
                    }
                    default: {
                        if (layerId >= 1) {
                            result = true;
                        }
                        break;
                    }
                }
            }
            return result;
        }



        /// <summary>
        /// The flag is never read, so Dispose(true) and Dispose(false) both call
        /// ReleaseNativeResources.
        /// </summary>
        protected virtual void Dispose(bool b) {
            ReleaseNativeResources();
        }


        /// <summary>
        /// Dispose(true) releases native resources through ReleaseNativeResources, as the finalizer path does.
        /// SuppressFinalize then stops the finalizer from running later.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
