/*
 * Wraps a native angular dimension feature without storing a pointer to it. One of the Set*Shape
 * methods records which owner the feature lives in: a document record, a region vertex, a master
 * component entry, a layout region, or a hatch's outer or inner region. GetNativeFeature then
 * resolves the pointer again from that owner on every access, while Temporary wrappers return
 * temporaryFeature instead. Public members call EnsureObject first, which throws
 * ObjectDisposedException when the owner or feature cannot be found, or when the feature's kind no
 * longer maps to this runtime type. Move, Rotate and Scale all funnel into one Transform call, and
 * Copy and Delete work only for document-bound shapes.
 */
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;
using System;

namespace RcLibraryClass
{
    internal abstract unsafe partial class NativeAngularDimensionShapeBase : ObleTia.WelnoRex.AngularDimensionShape, IShapeClassAdaptor, IDisposable
    {
        /// <summary>
        /// Owning document, set by every Set*Shape method and used for layer, drawing and shape
        /// lookups; the Document property still hides it for Temporary wrappers.
        /// </summary>
        protected DocumentClass doc;

        /// <summary>
        /// Selects which owner field GetNativeFeature reads and how recordId is interpreted; each
        /// Set*Shape call overwrites it.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;

        /// <summary>
        /// Its meaning depends on shapeClassType: the record id in a document, the vertex index in
        /// a region, the position in a master component, or the inner-region index of a hatch.
        /// SetLayoutRegionShape and SetHatchOuterRegionShape leave it unchanged.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// Parent region for Region wrappers; its own native feature is the Region2dFeature whose
        /// vertex at recordId is this shape.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// Parent hatch for HatchOuterRegion and HatchInnerRegion wrappers; both the Drawing and
        /// the native feature of those wrappers are reached through it.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// Master component for MasterDrawComponent wrappers; the feature is entry recordId of its
        /// native component definition.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// Layout for LayoutRegion wrappers; the layout's region feature is itself the shape's
        /// feature.
        /// </summary>
        protected LayoutClass layout;

        /// <summary>
        /// Returned directly for Temporary wrappers; it starts as null, so such a wrapper fails
        /// EnsureObject until a feature is stored here.
        /// </summary>
        protected Feature2dBase* temporaryFeature;

        /// <summary>
        /// Cached attribute collection, created on the first Attributes read and reused afterwards.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;





        public NativeAngularDimensionShapeBase()
        {
            this.temporaryFeature = null;
        }

        ~NativeAngularDimensionShapeBase() 
        {
            // Takes the same release path as Dispose(), passing false because no explicit Dispose
            // call is in progress.
            Dispose(false);
        }


        //
        // 摘要:
        //     关联图形的实际记录编号
        public override int RecordID
        {
            get
            {
                this.EnsureObject();
                // Only document-bound wrappers report their record id. For example, a region
                // vertex bound with index 3 reports -1, not 3, because recordId holds a vertex
                // index in that case.
                return this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Document ? this.recordId : -1;
            }
        }

        //
        // 摘要:
        //     关联图形的编号
        public override int Number
        {
            get
            {
                this.EnsureObject();
                // Reads the draw number stored on the native feature itself, so it works for any
                // binding kind that resolves a feature.
                return ShapeClass.Feature2d_GetDrawNum(this.GetNativeFeature());
            }
        }

        //
        // 摘要:
        //     与关联图形关联的属性集合
        public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes
        {
            get
            {
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                // Attributes exist only for Document, MasterDrawComponent and Temporary wrappers;
                // region, layout-region and hatch-region wrappers get null.
                if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document && shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent && shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                // Created lazily and kept, so repeated reads return the same collection bound to
                // this wrapper and its document.
                if (this.attributes == null)
                {
                    this.attributes = new ShapeAttributeCollectionClass(this.doc, this);
                }
                return this.attributes;
            }
        }

        //
        // 摘要:
        //     与关联图形关联的图面对象
        public override Document Document
        {
            get
            {
                this.EnsureObject();
                // Temporary wrappers report no document even if doc was set, matching their
                // exclusion from the Layer lookup.
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return this.doc;
            }
        }

        //
        // 摘要:
        //     关联图形所在的绘图对象
        public override Drawing Drawing
        {
            get
            {
                DrawingFeatureBase* drawingFeature;
                this.EnsureObject();
                IShapeClassAdaptor.ShapeClassType shapeClassType = this.shapeClassType;
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    // A document-bound shape finds its drawing by asking the native document for
                    // the drawing feature that holds record recordId. It then maps that drawing's
                    // id to the managed Drawing through doc.
                    drawingFeature = ShapeClass.Draw2dDocument_GetIndexDrawingFeature(this.GetNativeDrawDocument(), this.recordId);
                    return this.doc.GetDrawingByID(ShapeClass.DrawingFeature_GetDrawingID(drawingFeature));
                }
                // Region and hatch-region wrappers take the drawing of their parent shape;
                // MasterDrawComponent, LayoutRegion and Temporary wrappers fall through to null.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
                {
                    return this.regionShape.Drawing;
                }
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion || shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return this.hatchShape.Drawing;
                }
                return null;
            }
        }

        //
        // 摘要:
        //     关联图形所在的图层
        public override ObleTia.WelnoRex.Layer Layer
        {
            get
            {
                this.EnsureObject();
                // Every type except Temporary and the four region kinds maps the native layer
                // number to a Layer through doc.LayerTable; those five get null.
                if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Region && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.LayoutRegion && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    Feature2dBase* nativeFeature = this.GetNativeFeature();
                    return this.doc.LayerTable.GetLayerByID(ShapeClass.Feature2d_GetLayerNum(nativeFeature));
                }
                return null;
            }
        }

        //
        // 摘要:
        //     关联图形所在图层的ID
        public override int LayerID
        {
            get
            {
                this.EnsureObject();
                // Unlike Layer, this returns the native layer number for Temporary wrappers too;
                // only the four region kinds report -1.
                if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Region || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.LayoutRegion || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchOuterRegion || this.shapeClassType == IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
                {
                    return -1;
                }
                Feature2dBase* nativeFeature = this.GetNativeFeature();
                return ShapeClass.Feature2d_GetLayerNum(nativeFeature);
            }
        }

        //
        // 摘要:
        //     关联图形是否为临时图形对象
        public override bool IsTemporary
        {
            get
            {
                this.EnsureObject();
                return this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary;
            }
        }


        //
        // 摘要:
        //     用基点移动图形
        //
        // 参数:
        //   point1:
        //     基点
        //
        //   point2:
        //     目标点
        public override void Move(Point2d point1, Point2d point2)
        {
            // Move, Rotate and Scale share one Transform entry point; here the scales and angle
            // keep their identity values and only the base and target points differ.
            this.Transform(point1, 1.0, 1.0, 0.0, point2);
        }

        //
        // 摘要:
        //     旋转图形(绕指定点)
        //
        // 参数:
        //   point:
        //     基点
        //
        //   angle:
        //     旋转角度
        public override void Rotate(Point2d point, double angle)
        {
            // Base and target are the same point and both scales are 1.0, so the angle is the only
            // non-identity value passed to Transform.
            this.Transform(point, 1.0, 1.0, angle, point);
        }

        //
        // 摘要:
        //     缩放
        //
        // 参数:
        //   point:
        //     基点
        //
        //   scaleX:
        //     X 方向缩放比例
        //
        //   scaleY:
        //     Y 方向缩放比例
        public override void Scale(Point2d point, double scaleX, double scaleY)
        {
            // A zero angle and the same point as base and target leave only the two scale factors,
            // one for X and one for Y.
            this.Transform(point, scaleX, scaleY, 0.0, point);
        }

        //
        // 摘要:
        //     拷贝图形
        public override ObleTia.WelnoRex.Shape Copy()
        {
            this.EnsureObject();
            // Copying is supported only for document-bound shapes because the native copy works on
            // a record id in the draw document.
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            // The native copy returns the new record's id, or -1 on failure; on success the copy
            // is wrapped by looking that id up in doc.
            int num2 = ShapeClass.Draw2dDocument_CopySpecifiedIdShape(this.GetNativeDrawDocument(), this.recordId, 0, 1);
            if (num2 == -1)
            {
                throw new InvalidOperationException();
            }
            return this.doc.FindShapeByRecordId(num2);
        }

        //
        // 摘要:
        //     将图形从图中删除
        public override void Delete()
        {
            this.EnsureObject();
            if (this.shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                // The native delete reports failure with 0, which becomes
                // InvalidOperationException; non-document wrappers get NotSupportedException
                // instead.
                if (0 == ShapeClass.Draw2dDocument_DeleteDraw(this.GetNativeDrawDocument(), this.recordId, 1))
                {
                    throw new InvalidOperationException();
                }
                return;
            }
            throw new NotSupportedException();
        }

        public override ObleTia.WelnoRex.Shape Clone()
        {
            this.EnsureObject();
            Feature2dBase* nativeFeature = this.GetNativeFeature();
            // Unlike Copy, Clone accepts any binding kind because it builds a new wrapper from the
            // resolved native feature; only boundary rectangle and boundary ellipse features are
            // refused.
            switch (ShapeClass.Feature_GetFeatureKind(nativeFeature))
            {
                case FeatureType.BoundaryRectangleFeature:
                case FeatureType.BoundaryEllipseFeature:
                    throw new NotSupportedException();
                default:
                    return ShapeClass.CreateShape(nativeFeature);
            }
        }


        /// <summary>
        /// Each Set*Shape method rebinds the wrapper. Fields from an earlier binding, such as
        /// regionShape or hatchShape, are not cleared, but shapeClassType decides which of them are
        /// read.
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

        /// <summary>
        /// A layout region needs no index because GetNativeRegionFeature takes the layout's single
        /// region feature; recordId keeps whatever value it had.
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

        public virtual Feature2dBase* GetNativeFeature()
        {
            switch (this.shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Document:
                    {
                        Draw2dDocument* nativeDrawDocument = this.GetNativeDrawDocument();
                        // A missing document yields null instead of throwing, leaving EnsureObject
                        // to raise the error.
                        if (nativeDrawDocument == null)
                        {
                            return null;
                        }
                        return ShapeClass.Draw2dDocument_GetIndexShape(nativeDrawDocument, this.recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.Region:
                    {
                        Region2dFeature* nativeRegionFeature = this.GetNativeRegionFeature();
                        if (nativeRegionFeature == null)
                        {
                            return null;
                        }
                        // The parent region's native feature provides the vertex list, and
                        // recordId selects the vertex.
                        return ShapeClass.Region2dFeature_GetVertexFeatureBaseNth(nativeRegionFeature, this.recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    {
                        DrawComponent2dFeatureDefine* nativeDrawComponentDefine = this.GetNativeDrawComponentDefine();
                        if (nativeDrawComponentDefine == null)
                        {
                            return null;
                        }
                        // The component definition is treated as a drawing feature, so the same
                        // indexed lookup fetches entry recordId.
                        return ShapeClass.DrawingFeature_GetIndexFeature((DrawingFeatureBase*)nativeDrawComponentDefine, this.recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    // The layout's region feature is the shape itself, so it is returned without
                    // any indexing.
                    return (Feature2dBase*)this.GetNativeRegionFeature();
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    {
                        Hatch2dFeature* nativeHatchFeature2 = this.GetNativeHatchFeature();
                        if (nativeHatchFeature2 == null)
                        {
                            return null;
                        }
                        return (Feature2dBase*)ShapeClass.Hatch2dFeature_GetOuterRegion(nativeHatchFeature2);
                    }
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    {
                        Hatch2dFeature* nativeHatchFeature = this.GetNativeHatchFeature();
                        if (nativeHatchFeature == null)
                        {
                            return null;
                        }
                        // The inner-region index is bounds-checked here. With 2 inner regions,
                        // recordId 0 and 1 resolve, while 2 or -1 return null, which EnsureObject
                        // then reports as disposed.
                        if (this.recordId >= 0)
                        {
                            int num = this.recordId;
                            if (num < ShapeClass.Hatch2dFeature_GetInnerRegionCount(nativeHatchFeature))
                            {
                                return (Feature2dBase*)ShapeClass.Hatch2dFeature_GetInnerRegion(nativeHatchFeature, num);
                            }
                        }
                        return null;
                    }
                case IShapeClassAdaptor.ShapeClassType.Temporary:
                    return this.temporaryFeature;
                default:
                    return null;
            }
        }

        //
        // 摘要:
        //     复制本地图形
        //
        // 返回值:
        //     复制后的本地图形对象指针
        public virtual Feature2dBase* CopyNativeFeature()
        {
            // Delegates to the overload that takes an integer option, fixing that option at 3.
            return this.CopyNativeFeature(3);
        }

        public virtual Region2dFeature* GetNativeRegionFeature()
        {
            switch (this.shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Region:
                    // The parent region wrapper is asked for its own native feature through the
                    // adaptor interface, and the result is treated as a Region2dFeature.
                    return (Region2dFeature*)((IShapeClassAdaptor)this.regionShape).GetNativeFeature();
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    {
                        PartDrawingLayout* nativeLayout = this.layout.GetNativeLayout();
                        if (nativeLayout == null)
                        {
                            return null;
                        }
                        return ShapeClass.PartDrawingLayout_GetRegion(nativeLayout);
                    }
                default:
                    return null;
            }
        }

        public virtual Hatch2dFeature* GetNativeHatchFeature()
        {
            // Only hatch-region wrappers have a parent hatch; every other type returns null
            // without touching hatchShape.
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchOuterRegion && this.shapeClassType != IShapeClassAdaptor.ShapeClassType.HatchInnerRegion)
            {
                return null;
            }
            return (Hatch2dFeature*)((IShapeClassAdaptor)this.hatchShape).GetNativeFeature();
        }

        public virtual DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent)
            {
                return null;
            }
            return this.masterComponent.GetNativeDrawComponent();
        }

        //
        // 摘要:
        //     没有构建本地对象，或对象被销毁时抛出异常
        public virtual void EnsureObject()
        {
            // Non-temporary wrappers first need a live native draw document; temporary ones skip
            // this check because they are not bound to one.
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && this.GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }
            Feature2dBase* nativeFeature = this.GetNativeFeature();
            if (nativeFeature == null)
            {
                throw new ObjectDisposedException("");
            }
            FeatureType featureKind = ShapeClass.Feature_GetFeatureKind(nativeFeature);
            // This last check catches a record slot that now holds a different kind of feature: if
            // the kind maps to a shape class other than this runtime type, the wrapper is treated
            // as stale.
            if (ShapeClass.GetShapeClassType(featureKind) != this.GetType())
            {
                throw new ObjectDisposedException("");
            }
        }

        //
        // 摘要:
        //     获取包装结构的类型
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return this.shapeClassType;
        }

        //
        // 摘要:
        //     用本地图形对象替换掉原始图形对象
        //
        // 参数:
        //   feature:
        //     本地图形对象指针
        public virtual void UpdateNativeFeature(Feature2dBase* feature)
        {
            // Delegates to the two-argument overload with the same option value 3 that
            // CopyNativeFeature uses.
            this.UpdateNativeFeature(feature, 3);
        }

        protected bool IsValidLayerID(int layerId)
        {
            bool result = false;
            // The feature kind decides whether layer 0 is allowed. This method resolves the
            // feature without calling EnsureObject itself, so callers need a valid binding first.
            FeatureType featureKind = ShapeClass.Feature_GetFeatureKind(this.GetNativeFeature());
            if (this.shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // For non-temporary shapes the id is looked up in the document's layer table, and
                // a layer counts only when it exists and LayerFeature_IsUse returns 0.
                LayerFeature* layerFeature = ShapeClass.DrawLayerTableFeature_GetIndex(ShapeClass.Draw2dDocument_GetLayerTableFeature(this.GetNativeDrawDocument()), layerId);
                switch (featureKind)
                {
                    case FeatureType.PointFeature:
                    case FeatureType.BoundaryRectangleFeature:
                        // Point and boundary rectangle features also accept layer 0, even when the
                        // table has no usable entry for it.
                        if ((layerId == 0 || (layerFeature != null && ShapeClass.LayerFeature_IsUse(layerFeature) == 0)))
                        {
                            result = true;
                        }
                        break;
                    default:
                        if (layerFeature != null && ShapeClass.LayerFeature_IsUse(layerFeature) == 0)
                        {
                            result = true;
                        }
                        break;
                }
            }
            else
            {
                // Temporary shapes are checked by number only, with no table lookup. Point and
                // boundary rectangle features accept any id of 0 or more, and all other kinds need
                // 1 or more; for example -1 fails for every kind, and 0 passes only for those two
                // kinds.
                switch (featureKind)
                {
                    case FeatureType.PointFeature:
                    case FeatureType.BoundaryRectangleFeature:
                        if ((layerId == 0 || layerId >= 1))
                        {
                            result = true;
                        }
                        break;
                    default:
                        if (layerId >= 1)
                        {
                            result = true;
                        }
                        break;
                }
            }
            return result;
        }

        protected virtual void Dispose(bool b) 
        {
            // The flag is not consulted, so the finalizer and Dispose() run the same release step.
            ReleaseUnmanaged();
        }

        public override sealed void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release keeps the finalizer from running the
            // release a second time.
            GC.SuppressFinalize(this);
        }

        private void ReleaseUnmanaged()
        {
        }
    }
}
