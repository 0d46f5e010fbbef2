/*
 * Wraps a native polyline feature as a managed shape, so that callers can read and edit it the
 * same way whether it sits in a document, a region, a hatch boundary, a master component, a layout
 * border or a temporary feature. The shape is bound by calling one of the Set* methods, which
 * records which kind of owner it has and which parent or index locates it. After that,
 * GetNativeFeature turns that binding into a native pointer each time a member needs one. Nearly
 * every public member calls EnsureObject first, which checks that the pointer still resolves to a
 * feature of this class's type and throws ObjectDisposedException if it does not.
 * StyledPolylineShapeBase adds colour, line type and line width on top of that, and
 * PolylineShapeClass adds the vertex-level members.
 */
using System;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
    // 内部クラスであることを示します。
    internal abstract partial class NativePolylineShapeBase : PolylineShape, IShapeClassAdaptor, IDisposable
    {
        /// <summary>
        /// Owning document; supplies the native draw document and the colour, line type, line width
        /// and layer tables that the lookups here go through.
        /// </summary>
        protected DocumentClass doc;
        /// <summary>
        /// Chooses how every member finds the native feature and which members return null or -1;
        /// it is set only by the Set* methods.
        /// </summary>
        protected IShapeClassAdaptor.ShapeClassType shapeClassType;
        /// <summary>
        /// The meaning depends on shapeClassType: a document record id for Document, a child index
        /// for Region and HatchInnerRegion, and a position for MasterDrawComponent.
        /// </summary>
        protected int recordId;

        protected DrawGroupShapeClass groupShape;

        /// <summary>
        /// The parent reference is set only by the matching Set* method, and GetNativeRegionFeature
        /// and Drawing read it for the Region type.
        /// </summary>
        protected RegionShapeClass regionShape;

        /// <summary>
        /// The parent hatch is shared by outer and inner boundary wrappers, and its native feature
        /// is the starting point for both lookups.
        /// </summary>
        protected HatchShapeClass hatchShape;

        /// <summary>
        /// This is read only for the MasterDrawComponent type, to reach the native component
        /// definition.
        /// </summary>
        protected MasterDrawComponentClass masterComponent;

        /// <summary>
        /// This is read only for the LayoutRegion type, to reach the layout's border feature.
        /// </summary>
        protected LayoutClass layout;

        // 一時図形フィーチャのポインタ
        protected unsafe Feature2dBase* temporaryFeature;

        /// <summary>
        /// This cache is created on first access by Attributes and reused after that.
        /// </summary>
        protected ShapeAttributeCollectionClass attributes;

        /// コンストラクタ
        public unsafe NativePolylineShapeBase()
        {
            // Only the Temporary type reads this pointer, and GetNativeFeature returns it
            // unchanged.
            temporaryFeature = null;

        }

        /// <summary>
        /// 登録番号を取得します。
        /// </summary>
        public override int RecordID
        {
            get
            {
                // EnsureObject runs before the type check, so a stale shape throws instead of
                // quietly returning its old id.
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
                {
                    return recordId;
                }
                // Region, master and hatch-inner shapes also store a number in recordId, but it is
                // an index, not a document record id, so -1 is reported instead.
                return -1;
            }
        }

        /// <summary>
        /// 図形の図番を取得します。
        /// </summary>
        public override unsafe int Number
        {
            get
            {
                EnsureObject();
                return CppCall.RcGetFeatureNumber(GetNativeFeature());
            }
        }

        /// <summary>
        /// 属性の取得をします。
        /// </summary>
        public override ShapeAttributeCollection Attributes
        {
            get
            {
                EnsureObject();
                // Document, master component and temporary shapes expose attributes, and the
                // region, layout and hatch boundary wrappers get null.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Document:
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        if (attributes == null)
                        {
                            attributes = new ShapeAttributeCollectionClass(doc, this);
                        }
                        return attributes;
                    default:
                        break;
                }
                return null;
            }
        }

        /// <summary>
        /// 配置されている図面を取得します。
        /// </summary>
        public override Document Document
        {
            get
            {
                EnsureObject();
                // A temporary shape still keeps doc for the lookups here, but it reports that it
                // is not placed in any document.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                return doc;
            }
        }

        /// <summary>
        /// 図形が配置された図面を取得します。
        /// </summary>
        /// <returns>
        /// <newpara>配置された<see cref="Drawing"/>オブジェクト。</newpara>
        /// <newpara>一時図形メンバ部品部品図形の場合は<c>null</c>参照。</newpara>
        /// </returns>
        /// <remarks>
        /// <para>この手続きでは図形を配置している図面を取得できます。</para>
        /// </remarks>
        public override unsafe Drawing Drawing
        {
            get
            {
                EnsureObject();
                // Only document shapes look up their own drawing; region and hatch boundary shapes
                // report the drawing of the parent shape they belong to.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Document:
                        {
                            DrawingFeatureBase* drawingFeature;
                            // The drawing feature is found from the record id, and its index is
                            // then turned into the managed drawing object through the document.
                            drawingFeature = CppCall.RcGetShapeDrawingFeature(GetNativeDrawDocument(), recordId);
                            return doc.GetDrawingByID(CppCall.RcGetDrawingIndex(drawingFeature));
                        }
                    case IShapeClassAdaptor.ShapeClassType.Region:
                        return ((Shape)regionShape).Drawing;
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        return ((Shape)hatchShape).Drawing;
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        return null;
                }
                return null;
            }
        }

        /// <summary>
        /// 図形が配置されたレイヤを取得します。
        /// </summary>
        /// <returns>
        /// <newpara>配置された<see cref="Layer"/>オブジェクト。</newpara>
        /// <newpara>一時図形、領域図形、レイアウト領域、ハッチング図形の場合は<c>null</c>参照。</newpara>
        /// </returns>
        /// <remarks>
        /// <para>この手続きでは図形を配置しているレイヤを取得できます。</para>
        /// 領域図形、レイアウト領域、ハッチング図形はレイヤ情報を持ちません。
        /// また、一時図形で配置されているレイヤを取得しようとすると<c>null</c>参照となります。
        /// </remarks>
        /// <seealso cref="Layer"/>
        /// <seealso cref="DrawingLayout"/>
        /// <seealso cref="PartDrawingLayout"/>
        public override unsafe Layer Layer
        {
            get
            {
                EnsureObject();
                // Region, layout border, hatch boundary and temporary shapes break out of the
                // switch and return null, and any other type reads the layer id stored on the
                // feature and resolves it through the document's layer table.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    case IShapeClassAdaptor.ShapeClassType.Temporary:
                        break;
                    case IShapeClassAdaptor.ShapeClassType.Document:
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    default:
                        {
                            Feature2dBase* feature;
                            feature = GetNativeFeature();
                            return doc.LayerTable.GetLayerByID(CppCall.RcGetFeatureLayer(feature));
                        }
                }
                return null;
            }
        }

        /// <summary>
        /// 図形が配置されたレイヤ番号を取得します。
        /// </summary>
        /// <remarks>
        /// <para>この手続きでは図形を配置しているレイヤ番号を取得できます。</para>
        /// 領域図形、レイアウト領域、ハッチング図形はレイヤ情報を持ちません。
        /// </remarks>
        public override unsafe int LayerID
        {
            get
            {
                EnsureObject();
                // Unlike Layer, Temporary is not in the break list, so a temporary shape returns
                // the layer number stored on its feature, while region, layout and hatch boundary
                // shapes return -1.
                switch (shapeClassType)
                {
                    case IShapeClassAdaptor.ShapeClassType.Region:
                    case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                        break;
                    case IShapeClassAdaptor.ShapeClassType.Document:
                    case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    default:
                        {
                            Feature2dBase* feature;
                            feature = GetNativeFeature();
                            return CppCall.RcGetFeatureLayer(feature);
                        }
                }
                return -1;
            }
        }

        /// <summary>
        /// 一時図形かどうかを取得します。
        /// </summary>
        public override bool IsTemporary
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                return (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary);
            }
        }

        /// <summary>
        /// 図形を移動します。
        /// </summary>
        public override void Move(Point2d point1, Point2d point2)
        {
            // A move goes through Transform with unit scale and zero angle, from point1 to point2.
            Transform(point1, 1, 1, 0, point2);
        }

        /// <summary>
        /// 図形を回転移動します。
        /// </summary>
        public override void Rotate(Point2d point, double angle)
        {
            // A rotation goes through Transform with the same point as base and target, unit scale
            // and the given angle.
            Transform(point, 1, 1, angle, point);
        }

        /// <summary>
        /// 図形を拡大縮小します。
        /// </summary>
        public override void Scale(Point2d point, double scaleX, double scaleY)
        {
            // A scale goes through Transform with the same point as base and target, zero angle
            // and separate X and Y factors.
            Transform(point, scaleX, scaleY, 0, point);
        }

        /// <summary>
        /// Creates a copy inside the native document and returns the managed wrapper for the new
        /// record; only document shapes are supported.
        /// </summary>
        public override unsafe Shape Copy()
        {
            EnsureObject();
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document)
            {
                throw new NotSupportedException();
            }
            int newRecordId;
            newRecordId = CppCall.RcCopyShapeSimple(GetNativeDrawDocument(), recordId, 0, 1);
            // A result of -1 from the native copy means no record was created, and this becomes an
            // InvalidOperationException.
            if (newRecordId == -1)
            {
                throw new InvalidOperationException();
            }
            // The result comes from the document's record lookup rather than from a new wrapper,
            // so the caller gets the same wrapper the document hands out for that record id.
            return doc.FindShapeByRecordId(newRecordId);
        }

        /// <summary>
        /// Removes the record from the native document; only document shapes can be deleted, and
        /// any other type throws NotSupportedException.
        /// </summary>
        public override unsafe void Delete()
        {
            EnsureObject();
            if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document)
            {
                int result;
                result = CppCall.RcEraseShapeFeature(GetNativeDrawDocument(), recordId, 1);
                // A zero result from the native erase is treated as failure.
                if (result == 0)
                {
                    throw new InvalidOperationException();
                }
                return;
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// 図形のコピーを作成します。
        /// </summary>
        /// <returns>
        /// 作成された図形のコピー
        /// </returns>
        /// <remarks>
        /// <para>配置されている図形のコピーを作成します。</para>
        /// <para>サポートされている図形はポリライン、スプライン曲線、円、円弧、線分、点、
        /// メンバ部品図形化、部品図形のみです。</para>
        /// <para>また、Clone では一時図形は作成することができず例外処理が発生します。</para>
        /// <para>同様に面取り・フィレットのようなトリミングされた図形は作成することが
        /// できません。</para>
        /// </remarks>
        public override unsafe Shape Clone()
        {
            EnsureObject();
            Feature2dBase* feature;
            FeatureType type;
            feature = GetNativeFeature();
            // The check uses the native feature type, not this class, so a wrapper whose feature
            // is a string or trim feature throws NotSupportedException.
            type = CppCall.RcGetFeatureType(feature);
            switch (type)
            {
                case FeatureType.FEATURE_STRINGFEATURE:
                case FeatureType.FEATURE_TRIMFEATURE:
                    throw new NotSupportedException();
            }
            // The new shape is built from the same native feature pointer, not through the
            // document, so it is not registered under a record id.
            return ShapeClass.CreateShape(feature);
        }

        /// <summary>
        /// 図形派生クラスのメンバを設定します。
        /// </summary>
        public virtual void SetDocumentShape(DocumentClass doc, int recordId)
        {
            // Binds the wrapper to a document record; one of the Set* methods must run before any
            // other member, because EnsureObject and GetNativeFeature depend on shapeClassType and
            // doc.
            this.doc = doc;
            this.recordId = recordId;
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
        }

        /// <summary>
        /// 図形派生クラスのメンバを設定します。
        /// </summary>
        public virtual void SetRegionShape(DocumentClass doc, RegionShapeClass regionShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
            this.doc = doc;
            this.regionShape = regionShape;
            // The child index within the parent region goes into recordId, and GetNativeFeature
            // passes it to RcRegionGetFeature.
            this.recordId = index;
        }

        /// <summary>
        /// 図形派生クラスのメンバを設定します。
        /// </summary>
        public virtual void SetMasterDrawComponentShape(DocumentClass doc, MasterDrawComponentClass master, int pos)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
            this.doc = doc;
            this.masterComponent = master;
            // The position inside the master component goes into recordId, and GetNativeFeature
            // passes it to RcMdcGetFeature.
            this.recordId = pos;
        }

        /// <summary>
        /// 図形派生クラスのメンバを設定します。
        /// </summary>
        public virtual void SetLayoutRegionShape(DocumentClass doc, LayoutClass layout)
        {
            // recordId is left unchanged because a layout region is located by its layout alone.
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
            this.doc = doc;
            this.layout = layout;
        }

        /// <summary>
        /// 図形派生クラスのメンバを設定します。
        /// </summary>
        public virtual void SetHatchOuterRegionShape(DocumentClass doc, HatchShapeClass hatchShape)
        {
            // recordId is left unchanged because a hatch has a single outer boundary.
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
        }

        /// <summary>
        /// 図形派生クラスのメンバを設定します。
        /// </summary>
        public virtual void SetHatchInnerRegionShape(DocumentClass doc, HatchShapeClass hatchShape, int index)
        {
            this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
            this.doc = doc;
            this.hatchShape = hatchShape;
            // The inner boundary index is checked against the hatch's current child count each
            // time GetNativeFeature runs.
            this.recordId = index;
        }

        /// <summary>
        /// 図形派生クラスのメンバからフィーチャクラスのポインタを取得します。
        /// </summary>
        public virtual unsafe Feature2dBase* GetNativeFeature()
        {
            // Each branch returns null when its parent pointer is null, and EnsureObject then
            // turns that into ObjectDisposedException.
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Document:
                    {
                        Draw2dDocument* drawDoc;
                        drawDoc = GetNativeDrawDocument();
                        if (drawDoc == null)
                        {
                            return null;
                        }
                        return CppCall.RcGetShapeFeature(drawDoc, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.Region:
                    {
                        Region2dFeature* regionFeature;
                        regionFeature = GetNativeRegionFeature();
                        if (regionFeature == null)
                        {
                            return null;
                        }
                        return CppCall.RcRegionGetFeature(regionFeature, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    {
                        DrawComponent2dFeatureDefine* componentDefine;
                        componentDefine = GetNativeDrawComponentDefine();
                        if (componentDefine == null)
                        {
                            return null;
                        }
                        return CppCall.RcMdcGetFeature((DrawingFeatureBase*)componentDefine, recordId);
                    }
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    // For a layout region, the layout's border region feature is itself the shape,
                    // with no child lookup.
                    return (Feature2dBase*)(GetNativeRegionFeature());
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                    {
                        Hatch2dFeature* hatchFeature;
                        hatchFeature = GetNativeHatchFeature();
                        if (hatchFeature == null)
                        {
                            return null;
                        }
                        return (Feature2dBase*)(CppCall.RcHatchGetOuterFeature(hatchFeature));
                    }
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    {
                        Hatch2dFeature* hatchFeature;
                        int childIndex;
                        hatchFeature = GetNativeHatchFeature();
                        if (hatchFeature == null)
                        {
                            return null;
                        }
                        childIndex = recordId;
                        // 0 以上で内側領域が設定されている場合は内側領域図形を取得
                        if ((childIndex >= 0) && (childIndex < CppCall.RcHatchGetFeatureCount(hatchFeature)))
                        {
                            return (Feature2dBase*)(CppCall.RcHatchGetFeature(hatchFeature, childIndex));
                        }
                        else
                        {
                            return null;
                        }
                    }
                case IShapeClassAdaptor.ShapeClassType.Temporary:
                    return temporaryFeature;
            }
            return null;
        }

        /// <summary>
        /// 図形フィーチャのコピーを作成します。
        /// </summary>
        public virtual unsafe Feature2dBase* CopyNativeFeature()
        {
            // The argument 3 is passed through unchanged to the overload that takes a number.
            return CopyNativeFeature(3);
        }

        /// <summary>
        /// 領域図形フィーチャのポインタを取得します。
        /// </summary>
        /// <remarks>
        /// <para>通常の図形は<c>null</c>参照を返します。</para>
        /// </remarks>
        public virtual unsafe Region2dFeature* GetNativeRegionFeature()
        {
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.Region:
                    // The parent region shape is asked for its own native feature, and the result
                    // is treated as a region feature.
                    return (Region2dFeature*)((IShapeClassAdaptor)regionShape).GetNativeFeature();
                case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
                    {
                        PartDrawingLayout* layout;
                        layout = this.layout.GetNativeLayout();
                        if (layout == null)
                        {
                            return null;
                        }
                        // For a layout region, this returns the border feature of the part layout,
                        // or null when the layout has no native object.
                        return CppCall.RcPartLayoutGetBorderFeature(layout);
                    }
            }
            return null;
        }

        /// <summary>
        /// ハッチング図形フィーチャのポインタを取得します。
        /// </summary>
        /// <remarks>
        /// <para>通常の図形は<c>null</c>参照を返します。</para>
        /// </remarks>
        public virtual unsafe Hatch2dFeature* GetNativeHatchFeature()
        {
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
                case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
                    // Outer and inner boundary wrappers both start from the parent hatch's native
                    // feature, and GetNativeFeature then picks the outer feature or the indexed
                    // inner one.
                    return (Hatch2dFeature*)((IShapeClassAdaptor)hatchShape).GetNativeFeature();
            }
            return null;
        }

        /// <summary>
        /// メンバ部品ファイル部品フィーチャのポインタを取得します。
        /// </summary>
        /// <remarks>
        /// <para>通常の図形は<c>null</c>参照を返します。</para>
        /// </remarks>
        public virtual unsafe DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
        {
            switch (shapeClassType)
            {
                case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
                    return masterComponent.GetNativeDrawComponent();
            }
            return null;
        }

        /// <summary>
        /// オブジェクトが有効(メモリ内に生存している)かどうかをチェックし
        /// 無効の場合は例外を発生させます。
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            // A temporary shape has no document behind it, so only its feature pointer is checked.
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                if (GetNativeDrawDocument() == null)
                {
                    throw new System.ObjectDisposedException("");
                }
            }
            Feature2dBase* feature;
            feature = GetNativeFeature();
            if (feature == null)
            {
                throw new System.ObjectDisposedException("");
            }
            // If the native feature type now maps to a different managed shape class, for example
            // because the record id was reused by another kind of feature, this wrapper is treated
            // as disposed.
            if (ShapeClass.GetShapeClassType(CppCall.RcGetFeatureType(feature)) != this.GetType())
            {
                throw new System.ObjectDisposedException("");
            }
        }

        /// <summary>
        /// 図形派生クラスのメンバからクラスの種類を取得します。
        /// </summary>
        public virtual IShapeClassAdaptor.ShapeClassType GetClassType()
        {
            return shapeClassType;
        }

        /// <summary>
        /// 図形のフィーチャを更新します。
        /// </summary>
        public virtual unsafe void UpdateNativeFeature(Feature2dBase* feature)
        {
            // The number 3 is passed through unchanged to the two-argument overload.
            UpdateNativeFeature(feature, 3);
        }

        /// <summary>
        /// 図形のレイヤ番号が有効な値かを調べます。
        /// </summary>
        /// <param name="layerId"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool IsValidLayerID(int layerId)
        {
            bool result;
            FeatureType type;
            LayerFeature* layer;
            // The feature type is read first because point and string features are allowed a layer
            // number of 0 and other features are not.
            type = CppCall.RcGetFeatureType(GetNativeFeature());
            result = false;
            if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary)
            {
                // The layer is looked up in the document's layer table; a null result means no
                // layer with that number exists, and this rejects the id.
                layer = CppCall.RcGetLayerFeature(CppCall.RcGetLayerTable(GetNativeDrawDocument()), layerId);
                switch (type)
                {
                    case FeatureType.FEATURE_POINTFEATURE:
                    case FeatureType.FEATURE_STRINGFEATURE:
                        // 文字列、点図形はレイヤ番号に0を指定可能
                        if (layerId == 0 || (layer != null && CppCall.RcLayerIsFlagOff(layer) == 0))
                        {
                            result = true;
                        }
                        break;
                    default:
                        // それ以外の図形は非表示レイヤ以外
                        if (layer != null && CppCall.RcLayerIsFlagOff(layer) == 0)
                        {
                            result = true;
                        }
                        break;
                }
            }
            else
            {
                // A temporary shape has no layer table, so only the range is checked: point and
                // string features accept any number of 0 or more, and other features need 1 or
                // more; for example 0 is accepted for a point and rejected for a polyline.
                switch (type)
                {
                    case FeatureType.FEATURE_POINTFEATURE:
                    case FeatureType.FEATURE_STRINGFEATURE:
                        // 文字列、点図形はレイヤ番号に0を指定可能
                        if (layerId == 0 || layerId >= 1)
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

        /// <summary>
        /// FinMyComponent runs whatever the argument is, so the finalizer path and the explicit
        /// Dispose path release the same resources.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            FinMyComponent();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        public sealed override void Dispose()
        {
            // FinMyComponent runs in Dispose(true), so finalization is suppressed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativePolylineShapeBase()
        {
            // The finalizer covers wrappers that are never disposed explicitly, and it reaches the
            // same FinMyComponent call through Dispose(false).
            Dispose(false);
        }

    }

    // 内部クラスであることを示します。
    internal abstract class StyledPolylineShapeBase : NativePolylineShapeBase
    {
        /// <summary>
        /// Adds colour, line type and line width access to the native-backed shape base and leaves
        /// the curve parameter members to derived classes.
        /// </summary>
        public StyledPolylineShapeBase()
        {
        }

        /// <summary>
        /// 図形の色を取得します。
        /// </summary>
        public override unsafe ColorItem Color
        {
            get
            {
                EnsureObject();
                // A temporary shape gets null here because its numbers have no document table to
                // resolve against, although ColorNumber still reads the raw number.
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* feature;
                feature = GetNativeFeature();
                return doc.Colors.GetColorByNumber(CppCall.RcGetFeatureColor(feature));
            }
            // The setter writes the item's number through ColorNumber, so the same feature-editing
            // path is used for both.
            set { if (value == null) { throw new ArgumentNullException(); } ColorNumber = value.Number; }
        }

        /// <summary>
        /// 図形の線種を取得します。
        /// </summary>
        public override unsafe LinetypeItem Linetype
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* feature;
                feature = GetNativeFeature();
                // The line type number stored on the feature is resolved through the document's
                // line type table.
                return doc.Linetypes.GetLinetypeByNumber(CppCall.RcGetFeatureLinetype(feature));
            }
            // The setter writes the item's number through LinetypeNumber, so the same
            // feature-editing path is used for both.
            set { if (value == null) { throw new ArgumentNullException(); } LinetypeNumber = value.Number; }
        }

        /// <summary>
        /// 図形の線幅を取得します。
        /// </summary>
        public override unsafe LinewidthItem Linewidth
        {
            get
            {
                EnsureObject();
                if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary)
                {
                    return null;
                }
                Feature2dBase* feature;
                feature = GetNativeFeature();
                // The line width number stored on the feature is resolved through the document's
                // line width table.
                return doc.Linewidths.GetLinewidthByNumber(CppCall.RcGetFeatureLinewidth(feature));
            }
            // The setter writes the item's number through LinewidthNumber, so the same
            // feature-editing path is used for both.
            set { if (value == null) { throw new ArgumentNullException(); } LinewidthNumber = value.Number; }
        }

        /// <summary>
        /// 図形の色番号を取得します。
        /// </summary>
        public override unsafe int ColorNumber
        {
            get
            {
                EnsureObject();
                return CppCall.RcGetFeatureColor(GetNativeFeature());
            }
            // The value is copied into a local so the lambda captures it, and
            // ShapeClass.EditFeature is given a callback that writes the number into the feature
            // pointer it receives.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetColorNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// 図形の線種番号を取得します。
        /// </summary>
        public override unsafe int LinetypeNumber
        {
            get
            {
                EnsureObject();
                return CppCall.RcGetFeatureLinetype(GetNativeFeature());
            }
            // The line type number follows the same EditFeature callback route as ColorNumber.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinetypeNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// 図形の線幅番号を取得します。
        /// </summary>
        public override unsafe int LinewidthNumber
        {
            get
            {
                EnsureObject();
                return CppCall.RcGetFeatureLinewidth(GetNativeFeature());
            }
            // The line width number follows the same EditFeature callback route as ColorNumber.
            set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetLinewidthNumber((Feature2dBase*)f, v)); } }
        }

        /// <summary>
        /// The curve parameter range, periodicity and period are left abstract for each concrete
        /// curve class.
        /// </summary>
        public abstract override double StartParameter
        {
            get;
        }

        public abstract override double EndParameter
        {
            get;
        }

        public abstract override bool IsPeriodic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        public abstract override double Period
        {
            get;
        }
    }

    // 内部クラスであることを示します。
    internal partial class PolylineShapeClass : StyledPolylineShapeBase
    {
        /// <summary>
        /// Adds vertex, length and closure access on top of the styled base, and it treats the
        /// native feature as a polyline feature.
        /// </summary>
        public PolylineShapeClass()
        {
        }

        /// <summary>
        /// ポリラインの頂点の配列を取得します。
        /// </summary>
        public override unsafe Point2d[] Points
        {
            get
            {
                EnsureObject();
                Polyline2dFeature* polylineFeature;
                int count;
                Point2d[] points;
                polylineFeature = (Polyline2dFeature*)GetNativeFeature();
                // The count is read once and sizes the array, so a polyline with no vertices gives
                // an empty array.
                count = CppCall.RcPolylineGetPointCount(polylineFeature);
                points = new Point2d[count];
                for (int i = 0; i < count; i++)
                {
                    NativePoint2d* point;
                    point = CppCall.RcPolylineGetPoint(polylineFeature, i);
                    points[i] = new Point2d(CppCall.RcPointGetX(point), CppCall.RcPointGetY(point));
                }
                return points;
            }
            // Coordinates are first checked as finite, then flattened into x,y pairs, so 3 points
            // become 6 doubles and SetPoints gets a count of 3; the array is pinned only inside
            // the callback, so the pointer is valid just for that call.
            set { unsafe { ApiUtility.EnsureFiniteValue(value); double[] v = ShapeClass.ToCoordinates(value); ShapeClass.EditFeature(this, f => { fixed (double* xy = v) { Module1.SetPoints((Feature2dBase*)f, xy, v.Length / 2); } }); } }
        }

        /// <summary>
        /// ポリラインの頂点数を取得します。
        /// </summary>
        public override unsafe int PointCount
        {
            get
            {
                EnsureObject();
                return CppCall.RcPolylineGetPointCount((Polyline2dFeature*)GetNativeFeature());
            }
        }

        /// <summary>
        /// ポリラインの長さを取得します。
        /// </summary>
        public override unsafe double Length
        {
            get
            {
                EnsureObject();
                // The length comes from the generic curve length call on the feature, not from
                // summing vertices here.
                return CppCall.RcGetCurveLength(GetNativeFeature());
            }
        }

        /// <summary>
        /// ポリラインが閉じているかどうかを取得します。
        /// </summary>
        public override unsafe bool IsClosed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                EnsureObject();
                // The native result is an integer flag, and any nonzero value means closed.
                return CppCall.RcPolylineIsClosed((Polyline2dFeature*)GetNativeFeature()) != 0;
            }
        }
    }
}
