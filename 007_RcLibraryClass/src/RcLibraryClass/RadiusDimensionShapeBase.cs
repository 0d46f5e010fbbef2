/*
 * Binds a managed radius dimension shape to a native feature owned by a document record, a region,
 * a master draw component, a layout region, the outer or an inner region of a hatch, or to a
 * temporary feature pointer held directly. One of the SetXxxShape methods records the owner and
 * sets shapeClassType. GetNativeFeature then finds the pointer again on every call by switching on
 * that type, and EnsureObject relies on it to throw ObjectDisposedException when the document, the
 * feature or the feature's class mapping no longer fits. Public members call EnsureObject first
 * and return null or -1 for owner kinds where a value does not apply. Copy and Delete work only on
 * document shapes, and Move, Rotate and Scale all funnel into Transform.
 */
using System;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex.Geometry;
using ExportFunctions = Module1;

namespace RcLibraryClass
{
    /// <summary>
    /// 半径寸法システムクラスの基本クラス
    /// </summary>
    abstract partial class RadiusDimensionShapeBase : ObleTia.WelnoRex.RadiusDimensionShape, IShapeClassAdaptor, IDisposable
    {
        /// <summary>
        /// Document set by every SetXxxShape method; used for drawing, layer, attribute and shape
        /// lookups.
        /// </summary>
        protected DocumentClass doc;
        /// <summary>
        /// Chooses the branch taken in nearly every member below; the SetXxxShape methods are what
        /// set it in this file.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// Its meaning depends on shapeClassType: the record id for Document, the element index for
        /// Region, the position for MasterDrawComponent, and the inner region index for
        /// HatchInnerRegion. SetLayoutRegionShape and SetHatchOuterRegionShape do not set it.
        /// </summary>
        protected int recordId;
        protected DrawGroupShapeClass groupShape;
        protected RegionShapeClass regionShape;
        protected HatchShapeClass hatchShape;
        protected MasterDrawComponentClass masterComponent;
        protected LayoutClass layout;
        /// <summary>
        /// Returned as-is by GetNativeFeature for Temporary shapes; no other owner kind reads it.
        /// </summary>
        protected unsafe Feature2dBase* temporaryFeature;
        /// <summary>
        /// Created on first access in Attributes and then reused.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public unsafe RadiusDimensionShapeBase()
            : base()
        {
            // Starting from null means a Temporary shape with no feature assigned fails
            // EnsureObject, because GetNativeFeature returns this null.
            temporaryFeature = null;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~RadiusDimensionShapeBase()
        {
            // The finalizer passes false; managed objects may already be collected at this point.
            Dispose(false);
        }

        /// <summary>
        /// 図面上の図形IDを取得する
        /// </summary>
        /// <value>図形ID</value>
        /// <remarks>図面に属している場合だけ、図形IDが取得可能です。</remarks>
        public override int RecordID
        {
            get
            {
                EnsureObject();

                // Only document shapes expose recordId; for a region element at index 2, for
                // example, recordId is 2 but RecordID returns -1.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// 図形インスタンスの図面IDを取得する
        /// </summary>
        /// <value>番号</value>
        public override int Number
        {
            get
            {
                EnsureObject();

                unsafe
                {
                    // Works for every owner kind, since it only needs the pointer from
                    // GetNativeFeature.
                    return ExportFunctions.GetFeatureNumber(GetNativeFeature());
                }
            }
        }

        /// <summary>
        /// 図形属性を取得する
        /// </summary>
        /// <value>図形属性</value>
        /// <remarks>図面上の図形と部品共通図面の図形について、属性がサポートされます。</remarks>
        public override ObleTia.WelnoRex.ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();

                // Attributes are offered only for Document, MasterDrawComponent and Temporary
                // shapes; the others get null.
                if ((shapeClassType == IShapeClassAdaptor.ShapeClassType.Document || shapeClassType == IShapeClassAdaptor.ShapeClassType.MasterDrawComponent
                    || shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) == false)
                {
                    return null;
                }

                // Built once and cached, so repeated reads return the same collection bound to doc
                // and this shape.
                if (attributes == null)
                {
                    attributes = new ShapeAttributeCollectionClass(doc, this);
                }

                return attributes;
            }
        }

        /// <summary>
        /// 所属している文書を取得する
        /// </summary>
        /// <value>文書</value>
        public override ObleTia.WelnoRex.Document Document
        {
            get
            {
                EnsureObject();

                // Temporary shapes report no document even if doc happens to be set.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }

                return doc;
            }
        }

        /// <summary>
        /// 図面インスタンスを取得する
        /// </summary>
        /// <value>図面インスタンス</value>
        /// <remarks>図面上の図形、領域上の図形とハッチング上の図形の場合だけ有効です。</remarks>
        public override unsafe ObleTia.WelnoRex.Drawing Drawing
        {
            get
            {
                EnsureObject();

                DrawingFeatureBase* pInfo;
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Document:
                        {
                            // The record's drawing entry is fetched natively, and its id is turned
                            // into the managed Drawing through doc.
                            pInfo = ExportFunctions.GetDrawingOfRecord(GetNativeDrawDocument(), recordId);
                            return doc.GetDrawingByID(ExportFunctions.GetDrawingId(pInfo));
                        }
                    case IShapeClassAdaptor.ShapeClassType.Region:
                        {
                            // A shape inside a region reports its owning region's drawing.
                            return regionShape.Drawing;
                        }
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        {
                            // Both hatch region kinds report the drawing of the owning hatch.
                            return hatchShape.Drawing;
                        }
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        {
                            // These owner kinds have no drawing and return null.
                            return null;
                        }
                    default:
                        {
                            return null;
                        }
                }
            }
        }

        /// <summary>
        /// レイヤインスタンスを取得する
        /// </summary>
        /// <value>レイヤインスタンス</value>
        /// <remarks>この属性は、一時的な図形、領域上の図形、ハッチング上の図形とレイアウト図面上の図形の場合nullを戻します。</remarks>
        public override unsafe ObleTia.WelnoRex.Layer Layer
        {
            get
            {
                EnsureObject();

                // Only Document and MasterDrawComponent shapes fall through to the layer lookup;
                // the listed kinds return null.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        {
                            return null;
                        }
                    default:
                        {
                            Feature2dBase* pFeature = GetNativeFeature();
                            // The native layer id is turned into a managed Layer through
                            // doc.LayerTable.
                            return doc.LayerTable.GetLayerByID(ExportFunctions.GetLayerId(pFeature));
                        }
                }
            }
        }

        /// <summary>
        /// レイヤIDを取得する
        /// </summary>
        /// <value>レイヤID</value>
        /// <remarks>この属性は、領域上の図形、ハッチング上の図形とレイアウト図面上の図形の場合-1を戻します。</remarks>
        public override unsafe int LayerID
        {
            get
            {
                EnsureObject();

                // Temporary is not in this list, so unlike Layer, a temporary shape returns its
                // native layer id.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        {
                            return -1;
                        }
                    default:
                        {
                            Feature2dBase* pFeature = GetNativeFeature();
                            return ExportFunctions.GetLayerId(pFeature);
                        }
                }
            }
        }

        /// <summary>
        /// 一時的な図形かどうかを取得する
        /// </summary>
        /// <value>一時的な図形ならtrue、それ以外はfalse</value>
        public override bool IsTemporary
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();

                // True only when the owner kind is Temporary.
                return (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary);
            }
        }

        /// <summary>
        /// 図形を移動する
        /// </summary>
        /// <param name="point1">移動前の点</param>
        /// <param name="point2">移動後の点</param>
        public override void Move(Point2d point1, Point2d point2)
        {
            // Unit scales and a zero angle leave only the move from point1 to point2, which is
            // passed as the last argument.
            Transform(point1, 1, 1, 0, point2);
        }

        /// <summary>
        /// 図形を指定された点を中心に回転する
        /// </summary>
        /// <param name="point">図形を回転する中心に使用する点</param>
        /// <param name="angle">回転角（ラジアン）</param>
        public override void Rotate(Point2d point, double angle)
        {
            // The same point is passed as both the first and last argument, so only the angle
            // changes the shape, around that point.
            Transform(point, 1, 1, angle, point);
        }

        /// <summary>
        /// 図形を指定された点を中心に伸縮する。
        /// </summary>
        /// <param name="point">図形を伸縮する基準な点</param>
        /// <param name="scaleX">水平方向の倍率</param>
        /// <param name="scaleY">垂直方向の倍率</param>
        public override void Scale(Point2d point, double scaleX, double scaleY)
        {
            // A zero angle and the same point at both ends make this a pure scale about point.
            Transform(point, scaleX, scaleY, 0, point);
        }

        /// <summary>
        /// 図形の複製を作る
        /// </summary>
        /// <returns>図形</returns>
        /// <remarks>図面上の図形のみ対応しています。</remarks>
        public override unsafe ObleTia.WelnoRex.Shape Copy()
        {
            EnsureObject();

            // Only document records can be copied; every other owner kind throws
            // NotSupportedException.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }

            // The native copy returns -1 on failure; on success the new record id is wrapped
            // through doc.FindShapeByRecordId.
            int newRecordId = ExportFunctions.CopyRecord(GetNativeDrawDocument(), recordId, 0, 1);
            if (newRecordId == -1)
            {
                throw new System.InvalidOperationException();
            }

            return doc.FindShapeByRecordId(newRecordId);
        }

        /// <summary>
        /// 図形を削除する
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();

            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new System.NotSupportedException();
            }

            // A return value of 0 from the native delete is treated as failure and raised as
            // InvalidOperationException.
            if (ExportFunctions.DeleteRecord(GetNativeDrawDocument(), recordId, 1) == 0)
            {
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// 図形の複製を作る
        /// </summary>
        /// <returns>図形</returns>
        /// <remarks>サポートしていない図形クラスの場合、NotSupportedExceptionをスローします。</remarks>
        public override unsafe ObleTia.WelnoRex.Shape Clone()
        {
            // Unlike Copy, Clone accepts any owner kind and works from the native feature pointer
            // rather than a document record.
            EnsureObject();

            Feature2dBase* pFeature = GetNativeFeature();
            FeatureType ft = ExportFunctions.GetFeatureType(pFeature);
            switch (ft)
            {
                // Hatch and region feature types are refused; every other type is handed to
                // ShapeClass.CreateShape.
                case FeatureType.HatchFeatureType:
                case FeatureType.RegionFeatureType:
                    {
                        throw new System.NotSupportedException();
                    }
                default:
                    {
                        return ShapeClass.CreateShape(pFeature);
                    }
            }
        }

        /// <summary>
        /// 属性として文書と図面アイテムのIDを設定する
        /// </summary>
        /// <param name="doc">文書</param>
        /// <param name="recordId">図形ID</param>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            // Binds this instance to a document record, so RecordID, Copy and Delete become
            // usable.
            this.doc = doc;
            this.recordId = recordId;

            shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        /// <summary>
        /// 属性として領域システムクラスと図形番号を設定する
        /// </summary>
        /// <param name="doc">文書</param>
        /// <param name="regionShape">領域システムクラスのインスタンス</param>
        /// <param name="index">図形番号</param>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            // The region owner and the element index are both needed by GetNativeFeature to call
            // GetRegionElement.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;

            this.doc = doc;
            this.regionShape = regionShape;
            this.recordId = index;
        }

        /// <summary>
        /// 属性として部品図と図形番号を設定する
        /// </summary>
        /// <param name="doc">文書</param>
        /// <param name="master">部品図</param>
        /// <param name="pos">図形の位置</param>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            // The position stored in recordId selects the element within the component definition.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;

            this.doc = doc;
            this.masterComponent = master;
            this.recordId = pos;
        }

        /// <summary>
        /// 属性としてレイアウト図面を設定する
        /// </summary>
        /// <param name="doc">文書</param>
        /// <param name="layout">レイアウト図面</param>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            // No index is stored, because GetNativeFeature returns the layout's region itself as
            // the feature.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;

            this.doc = doc;
            this.layout = layout;
        }

        /// <summary>
        /// 属性としてハッチングシステムクラスを設定する
        /// </summary>
        /// <param name="doc">文書</param>
        /// <param name="hatchShape">ハッチングのシステムクラス</param>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            // recordId is left untouched, since the outer region needs no index.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;

            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        /// <summary>
        /// 属性としてハッチングシステムクラスと番号を設定する
        /// </summary>
        /// <param name="doc">文書</param>
        /// <param name="hatchShape">ハッチングのシステムクラス</param>
        /// <param name="index">内部領域の番号</param>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            // The index is not checked here; GetNativeFeature checks it against the inner region
            // count on each access.
            shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;

            this.doc = doc;
            this.hatchShape = hatchShape;
            this.recordId = index;
        }

        /// <summary>
        /// ネイティブの図形レコードを取得する
        /// </summary>
        /// <returns>ネイティブ物</returns>
        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            // Nothing is cached; the pointer is looked up again on every call, so it reflects the
            // current native state of the owner.
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Document:
                    {
                        // A missing draw document yields null before any record lookup.
                        Draw2dDocument* pDraw = GetNativeDrawDocument();
                        if (pDraw == null)
                        {
                            return null;
                        }
                        return ExportFunctions.GetFeatureOfRecord(pDraw, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.Region:
                    {
                        // The owning region's native feature is resolved first; a null owner gives
                        // a null result.
                        Region2dFeature* pFeature = GetNativeRegionFeature();
                        if (pFeature == null)
                        {
                            return null;
                        }
                        return ExportFunctions.GetRegionElement(pFeature, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    {
                        // A missing component definition yields null; otherwise it is cast to
                        // DrawingFeatureBase* for the element lookup.
                        DrawComponent2dFeatureDefine* pDef = GetNativeDrawComponentDefine();
                        if (pDef == null)
                        {
                            return null;
                        }
                        return ExportFunctions.GetComponentElement((DrawingFeatureBase*)pDef, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    {
                        // In a layout, the region feature itself is the shape's feature.
                        return (Feature2dBase*)GetNativeRegionFeature();
                    }
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    {
                        Hatch2dFeature* pFeature = GetNativeHatchFeature();
                        if (pFeature == null)
                        {
                            return null;
                        }
                        return (Feature2dBase*)ExportFunctions.zyo(pFeature);
                    }
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    {
                        Hatch2dFeature* pFeature = GetNativeHatchFeature();
                        if (pFeature == null)
                        {
                            return null;
                        }
                        int index = recordId;
                        // With 3 inner regions, indices 0 to 2 resolve, while -1 or 3 give null,
                        // which EnsureObject then reports as ObjectDisposedException.
                        if (index >= 0 && index < ExportFunctions.GetHatchInnerRegionCount(pFeature))
                        {
                            return (Feature2dBase*)ExportFunctions.acyf(pFeature, index);
                        }
                        else
                        {
                            return null;
                        }
                    }
                case IShapeClassAdaptor.ShapeClassType.Temporary:
                    {
                        // Temporary shapes return the held pointer with no owner lookup.
                        return temporaryFeature;
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// ネイティブ物の複製を作る
        /// </summary>
        /// <returns>複製ネイティブ物</returns>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            // The parameterless form forwards to the ushort overload with the same fixed argument
            // that UpdateNativeFeature uses.
            return CopyNativeFeature((ushort)3);
        }

        /// <summary>
        /// ネイティブの領域を取得する
        /// </summary>
        /// <returns>領域属性</returns>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            // Only Region and LayoutRegion shapes have a native region; the others return null
            // here.
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Region:
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    {
                        break;
                    }
                default:
                    {
                        return null;
                    }
            }

            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Region)
            {
                // For Region, the owning region shape's native feature is fetched through
                // IShapeClassAdaptor and cast.
                return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
            }
            else
            {
                // For LayoutRegion, a missing native layout gives null before GetLayoutRegion is
                // called.
                PartDrawingLayout* pLayout = layout.GetNativeLayout();
                if (pLayout == null)
                {
                    return null;
                }
                return ExportFunctions.GetLayoutRegion(pLayout);
            }
        }

        /// <summary>
        /// ネイティブのハッチングを取得する
        /// </summary>
        /// <returns>ハッチング属性</returns>
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    {
                        // Both hatch kinds fetch the owning hatch's feature through the adaptor
                        // interface.
                        return (Hatch2dFeature*)((IShapeClassAdaptor)hatchShape).GetNativeFeature();
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// ネイティブの部品図を取得する
        /// </summary>
        /// <returns>部品図の属性</returns>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    {
                        break;
                    }
                default:
                    {
                        return null;
                    }
            }

            // Reached only for MasterDrawComponent, so masterComponent is used only when that kind
            // was set.
            return masterComponent.GetNativeDrawComponent();
        }

        /// <summary>
        /// 対象のオブジェクトが削除された場合、例外ObjectDisposedExceptionを発生する
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            // Temporary shapes skip the document check; every other kind needs a native draw
            // document.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary && GetNativeDrawDocument() == null)
            {
                throw new ObjectDisposedException("");
            }

            // A null feature, such as a deleted record or an out-of-range hatch index, is reported
            // as disposed.
            Feature2dBase* pFeature = GetNativeFeature();
            if (pFeature == null)
            {
                throw new ObjectDisposedException("");
            }

            // The managed class mapped to the native feature type must equal this exact runtime
            // type, so a record now holding a different kind of feature also counts as disposed.
            FeatureType ft = ExportFunctions.GetFeatureType(pFeature);
            Type shapeClass = ShapeClass.GetShapeClassType(ft);
            if (shapeClass != GetType())
            {
                throw new ObjectDisposedException("");
            }
        }

        #region IShapeClassAdaptor メンバ

        /// <summary>
        /// 属性値をもらうことを提供する
        /// </summary>
        /// <returns>元素属性クラスの種類</returns>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            // Returns the owner kind stored by the last SetXxxShape call.
            return shapeClassType;
        }

        /// <summary>
        /// ネイティブ物を変更する場合は、オブジェクトを確認する
        /// </summary>
        /// <param name="feature">ネイティブ物</param>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            // Forwards to the ushort overload with the same fixed argument as CopyNativeFeature.
            UpdateNativeFeature(feature, (ushort)3);
        }

        #endregion

        /// <summary>
        /// 属性が有効かどうかを確認する
        /// </summary>
        /// <param name="layerId">属性値</param>
        /// <returns>check属性の結果</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            // The result starts as false and is set to true only by the branches below.
            bool result = false;
            // The feature type decides which layer ids are acceptable in both branches.
            FeatureType ft = ExportFunctions.GetFeatureType(GetNativeFeature());
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // Non-temporary shapes look the id up in the document's layer table; pInfo is null
                // when the table has no such layer.
                LayerFeature* pInfo = ExportFunctions.FindLayer(ExportFunctions.GetLayerTable(GetNativeDrawDocument()), layerId);
                switch (ft)
                {
                    case FeatureType.FormFeatureType:
                    case FeatureType.HatchFeatureType:
                        {
                            // Form and hatch features accept layer 0 even when the table has no
                            // record for it; otherwise a found layer is needed and aboz must
                            // return 0.
                            if (layerId == 0 || (pInfo != null && ExportFunctions.aboz(pInfo) == 0))
                            {
                                result = true;
                            }
                            break;
                        }
                    default:
                        {
                            // Other feature types always need a found layer for which aboz returns
                            // 0.
                            if (pInfo != null && ExportFunctions.aboz(pInfo) == 0)
                            {
                                result = true;
                            }
                            break;
                        }
                }
            }
            else
            {
                switch (ft)
                {
                    case FeatureType.FormFeatureType:
                    case FeatureType.HatchFeatureType:
                        {
                            // Without a document, form and hatch features accept any id of 0 or
                            // more; -1 gives false.
                            if (layerId == 0 || layerId >= 1)
                            {
                                result = true;
                            }
                            break;
                        }
                    default:
                        {
                            // Other temporary features need an id of at least 1, so 0 is rejected
                            // here but accepted for form and hatch.
                            if (layerId >= 1)
                            {
                                result = true;
                            }
                            break;
                        }
                }
            }

            return result;
        }

        /// <summary>
        /// リソースを解放する
        /// </summary>
        /// <param name="isDis">Dispose から呼ばれたかどうか</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool isDis)
        {
            // The native cleanup runs both from the finalizer and from an explicit Dispose call.
            ReleaseNativeResources();
        }

        /// <summary>
        /// ユーザー ソース コードで実行するオブジェクトにより使用されているリソースの解放およびリセットに関連付けられているタスクを定義します。
        /// </summary>
        public sealed override void Dispose()
        {
            // Because this override is sealed, subclasses change cleanup by overriding
            // Dispose(bool), not this method.
            Dispose(true);
            // The finalizer is suppressed after an explicit Dispose, because the native cleanup
            // has already run in Dispose(true).
            GC.SuppressFinalize(this);
        }
    }
}
