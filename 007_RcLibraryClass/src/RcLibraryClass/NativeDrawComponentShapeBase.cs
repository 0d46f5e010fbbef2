/*
 * Supplies the shared machinery for wrappers of placed drawing components, such as
 * DrawComponentShapeClass, whose data lives in native Feature2dBase records. A Set...Shape call
 * binds each wrapper to a parent: a document record, a region element, a master component element,
 * a layout region, a hatch outer or inner region, or a stored temporary pointer. That call fixes
 * shapeClassType and the meaning of recordId. GetNativeFeature derives the native pointer from
 * that binding on every call, and EnsureObject, which most public members call first, throws
 * ObjectDisposedException when the pointer is missing or belongs to a different wrapper class.
 * Copy and Delete are limited to document-bound shapes.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
  abstract partial class NativeDrawComponentShapeBase : DrawComponentShape, IShapeClassAdaptor, IDisposable
  {
    #region フィールド（データメンバ）

    /// <summary>
    /// ベースアドレスドキュメントクラスへの参照
    /// </summary>
    protected DocumentClass doc;

    /// <summary>
    /// このオブジェクトのクラスタイプ
    /// </summary>
    protected IShapeClassAdaptor.ShapeClassType shapeClassType;

    /// <summary>
    /// ドキュメント形状の通し番号
    /// </summary>
    protected int recordId;

    /// <summary>
    /// グループ形状クラスへの参照
    /// </summary>
    protected DrawGroupShapeClass groupShape;

    /// <summary>
    /// リージョン形状クラスへの参照
    /// </summary>
    protected RegionShapeClass regionShape;

    /// <summary>
    /// ハッチング形状クラスへの参照
    /// </summary>
    protected HatchShapeClass hatchShape;

    /// <summary>
    /// マスタ作成図形のクラスへの参照
    /// </summary>
    protected MasterDrawComponentClass masterComponent;

    /// <summary>
    /// 配置作成図形のクラスへの参照
    /// </summary>
    protected LayoutClass layout;

    /// <summary>
    /// 一時形状の図形特徴値（フォーマットはネイティブアドレス）
    /// </summary>
    unsafe protected Feature2dBase*  temporaryFeature;

    /// <summary>
    /// 図形属性のクラスへの参照
    /// </summary>
    protected ShapeAttributeCollectionClass attributes;

    #endregion

    #region メソッドの実装（その他）
    
    unsafe public NativeDrawComponentShapeBase()
    {
      // temporaryFeature matters only for Temporary wrappers. While it is null, GetNativeFeature
      // yields null for them and EnsureObject throws.
      temporaryFeature = null;
    }

    /// <summary>
    /// 通し番号を取得
    /// </summary>
    /// <returns> 通し番号(型:int), ドキュメントに属していないときは-1 </returns>
    public override int RecordID { get {
      // Outside Document binding, recordId stores a region index, a master position or an
      // inner-region index rather than a serial number, so -1 is reported.
      EnsureObject();
      if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Document) {
        return recordId;
      } else {
        return -1;
      }
    } }

    /// <summary>
    /// 図形番号を取得
    /// </summary>
    /// <returns> 図形番号(型:int) </returns>
    unsafe public override int Number { get {
      EnsureObject();
      return NativeLibrary.GetFeatureNumber(GetNativeFeature());
    } }

    /// <summary>
    /// 図形属性コレクションを取得
    /// </summary>
    /// <returns> 図形属性コレクション(型:ShapeAttributeCollection) </returns>
    public override ShapeAttributeCollection Attributes { get {
      ShapeAttributeCollectionClass result;

      EnsureObject();
      // Region, layout-region and hatch-region parts carry no attribute collection and get null.
      if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document &&
	  shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent &&
	  shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary) {
	return null;
      }
      // The collection is built lazily on first access and then reused, so repeated calls return
      // the same instance.
      if (attributes == null) {
	attributes = new ShapeAttributeCollectionClass(doc, this);
      }
      result = attributes;
      return result;
    } }

    /// <summary>
    /// 図形が属するドキュメントクラスを取得
    /// </summary>
    /// <returns> 図形が属するドキュメント(型:Document), 
    /// 図形が一時形状のときはNULLを返す</returns>
    public override Document Document { get {
      EnsureObject();
      if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
	return null;
      }
      return doc;
    } }
    
    /// <summary>
    /// 図形が属する図面クラスを取得
    /// </summary>
    /// <returns> 図形が属する図面(型:Drawing) </returns>
    unsafe public override Drawing Drawing { get {
      DrawingFeatureBase  *feature;

      EnsureObject();
      // A document shape finds its drawing through the native drawing feature for recordId. Region
      // and hatch parts ask their parent wrapper. Master parts, layout regions and temporary
      // shapes have no drawing.
      switch (shapeClassType) {
      case IShapeClassAdaptor.ShapeClassType.Document:
	/* ドキュメント管理している通し番号から図面IDを取得する */
	feature = NativeLibrary.GetDrawingFeature(GetNativeDrawDocument(), recordId);
	return doc.GetDrawingByID(NativeLibrary.GetDrawingId(feature));
      case IShapeClassAdaptor.ShapeClassType.Region:
	return regionShape.Drawing;
      case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
      case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
	return hatchShape.Drawing;
      case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
      case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
      case IShapeClassAdaptor.ShapeClassType.Temporary:
	return null;
      default:
	break;
      }
      return null;
    } }

    /// <summary>
    /// 図形が属する図面レイヤクラスを取得
    /// </summary>
    /// <returns> 図形が属する図面レイヤ(型:Layer)、
    ///    図面レイヤに属していない場合はNULLを返す </returns>
    unsafe public override Layer Layer { get {
      Feature2dBase  *feature;

      EnsureObject();
      switch (shapeClassType) {
      case IShapeClassAdaptor.ShapeClassType.Temporary:
      case IShapeClassAdaptor.ShapeClassType.Region:
      case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
      case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
      case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
	return null;
      default:
	break;
      }
      feature = GetNativeFeature();
      // Master-component parts fall through to here as well and resolve a layer from the
      // document's layer table using their feature's layer ID.
      return doc.LayerTable.GetLayerByID(NativeLibrary.GetLayerId(feature));
    } }

    /// <summary>
    /// 図形が属する図面レイヤのIDを取得
    /// </summary>
    /// <returns> 図形が属する図面レイヤのレイヤID(型:int),
    ///   図面レイヤに属していない場合は-1を返す </returns>
    unsafe public override int LayerID { get {
      EnsureObject();
      // Temporary is missing from this list, unlike in Layer, so a temporary shape returns the
      // layer ID from its feature rather than -1.
      switch (shapeClassType) {
      case IShapeClassAdaptor.ShapeClassType.Region:
      case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
      case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
      case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
	return -1;
      default:
	break;
      }
      return NativeLibrary.GetLayerId(GetNativeFeature());
    } }

    /// <summary>
    /// 図形が一時形状かどうかを取得
    /// </summary>
    /// <returns> ドキュメントに属する形状の場合はfalseを、
    ///           一時形状の場合はtrueを返す</returns>
    public override bool IsTemporary { get {
      EnsureObject();
      return (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary);
    } }

    /// <summary>
    /// 図形を移動する
    /// </summary>
    /// <param name="point1"> 開始点 </param>
    /// <param name="point2"> 終了点 </param>
    public override void Move(Point2d point1, Point2d point2)
    {
      // All three transforms are routed through Transform. Here the scales are 1, the angle is 0,
      // and point1 and point2 are passed as the first and last points.
      Transform(point1, 1, 1, 0, point2);
    }

    /// <summary>
    /// 図形を回転する
    /// </summary>
    /// <param name="point"> 回転中心 </param>
    /// <param name="angle"> 回転角 </param>
    public override void Rotate(Point2d point, double angle)
    {
      // The centre point is given twice, with unit scales and the supplied angle.
      Transform(point, 1, 1, angle, point);
    }

    /// <summary>
    /// 図形の大きさを変更する
    /// </summary>
    /// <param name="point"> 変更中心 </param>
    /// <param name="scaleX"> X方向の変更率 </param>
    /// <param name="scaleY"> Y方向の変更率 </param>
    public override void Scale(Point2d point, double scaleX, double scaleY)
    {
      // The angle is 0 and the centre point is given twice, so only scaleX and scaleY vary.
      Transform(point, scaleX, scaleY, 0, point); 
    }

    /// <summary>
    /// 図形をコピーして新規の図形を作成
    /// </summary>
    /// <returns> 作成した図形(型:Shape)を返す </returns>
    unsafe public override Shape Copy()
    {
      int  recordId;

      EnsureObject();
      if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document) {
	throw new NotSupportedException();
      }
      // CopyFeature gives back the new record's serial number, or -1 if it fails. The result
      // wrapper is then fetched from the document by that number.
      recordId = NativeLibrary.CopyFeature(GetNativeDrawDocument(), 
			      this.recordId, 0, 1);
      if (recordId == -1) {
	throw new InvalidOperationException();
      }
      return doc.FindShapeByRecordId(recordId);
    }

    /// <summary>
    /// 図形を削除する(ドキュメントから削除して再編成)
    /// </summary>
    unsafe public override void Delete()
    {
      EnsureObject();
      if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Document) {
	throw new NotSupportedException();
      }
      // DeleteFeature returning 0 is treated as failure. recordId is left as it was, and later
      // members depend on EnsureObject to check the record again.
      if (NativeLibrary.DeleteFeature(GetNativeDrawDocument(), recordId, 1) == 0) {
	throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// 図形を複製して新規の図形を作成
    /// </summary>
    /// <returns> 作成した図形(型:Shape)を返す </returns>
    unsafe public override Shape Clone()
    {
      FeatureType  type;
      Feature2dBase  *feature;
      
      EnsureObject();
      feature = GetNativeFeature();
      type = NativeLibrary.GetFeatureType(feature);
      switch (type) {
      // Placed components and hatches are refused. Other feature kinds are handed to
      // ShapeClass.CreateShape with the current native feature.
      case FeatureType.kDrawComponent2dFeature:	
      case FeatureType.kHatch2dFeature:
        throw new NotSupportedException();
      default:
	break;
      }
      return ShapeClass.CreateShape(feature);
    }

    /// <summary>
    /// 図形がドキュメントに属する形状であることを設定する
    /// </summary>
    /// <param name="doc"> ドキュメントインスタンス </param>
    /// <param name="recordId"> ドキュメント用記録させる通し番号 </param>
    virtual public void SetDocumentShape(
		      DocumentClass doc, int recordId)
    {
      // Each binding method sets the kind and the fields that kind needs and does not clear the
      // rest. Only fields that match shapeClassType carry meaning afterwards.
      this.doc = doc;
      this.recordId = recordId;
      this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Document;
    }

    /// <summary>
    /// 図形がリージョン形状の図形であることを設定する
    /// </summary>
    /// <param name="doc"> ドキュメントインスタンス </param>
    /// <param name="regionShape"> リージョン部品形状インスタンス </param>
    /// <param name="index"> リージョン用のパラメータインデックス(C/C++側の定義で数値が相違) </param>
    virtual public void SetRegionShape(
		      DocumentClass doc, RegionShapeClass regionShape,
		      int index)
    {
      // In region binding, recordId becomes the element index within the parent region.
      this.shapeClassType = IShapeClassAdaptor.ShapeClassType.Region;
      this.doc = doc;
      this.regionShape = regionShape;
      this.recordId = index;
    }

    /// <summary>
    /// 図形がマスタ配置作成図形から取得した図形であることを設定する
    /// </summary>
    /// <param name="doc"> ドキュメントインスタンス </param>
    /// <param name="master"> マスタ配置作成図形インスタンス </param>
    /// <param name="pos"> リージョンマスタ図形のポジション </param>
    virtual public void SetMasterDrawComponentShape(
		      DocumentClass doc, MasterDrawComponentClass master,
		      int pos)
    {
      // In master binding, recordId becomes the element position within the component definition.
      this.shapeClassType = IShapeClassAdaptor.ShapeClassType.MasterDrawComponent;
      this.doc = doc;
      this.masterComponent = master;
      this.recordId = pos;
    }

    /// <summary>
    /// 図形が配置作成図形用のリージョン部品であることを設定する
    /// </summary>
    /// <param name="doc"> ドキュメントインスタンス </param>
    /// <param name="layout"> 配置作成図形インスタンス </param>
    virtual public void SetLayoutRegionShape(
		      DocumentClass doc, LayoutClass layout)
    {
      // No index is needed here, because the layout supplies its single region feature.
      this.shapeClassType = IShapeClassAdaptor.ShapeClassType.LayoutRegion;
      this.doc = doc;
      this.layout = layout;
    }

    /// <summary>
    /// 図形がハッチング形状の外周リージョン部品であることを設定する
    /// </summary>
    /// <param name="doc"> ドキュメントインスタンス </param>
    /// <param name="hatchShape"> ハッチング形状インスタンス </param>
    virtual public void SetHatchOuterRegionShape(
		      DocumentClass doc, HatchShapeClass hatchShape)
    {
      // A hatch has one outer region, so recordId is not touched.
      this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchOuterRegion;
      this.doc = doc;
      this.hatchShape = hatchShape;
    }

    /// <summary>
    /// 図形がハッチング形状の内周リージョン部品であることを設定する
    /// </summary>
    /// <param name="doc"> ドキュメントインスタンス </param>
    /// <param name="hatchShape"> ハッチング図形インスタンス </param>
    /// <param name="index"> 内周リージョン用のパラメータインデックス </param>
    virtual public void SetHatchInnerRegionShape(
		      DocumentClass doc, HatchShapeClass hatchShape, 
		      int index)
    {
      // In inner-hatch binding, recordId becomes the index later checked against the inner-region
      // count.
      this.shapeClassType = IShapeClassAdaptor.ShapeClassType.HatchInnerRegion;
      this.doc = doc;
      this.hatchShape = hatchShape;
      this.recordId = index;
    }

    /// <summary>
    /// 図形の図形特徴値を取得する
    /// </summary>
    /// <returns> 図形特徴値ポインタ(C/C++ネイティブアドレス) </returns>
    unsafe virtual public Feature2dBase* GetNativeFeature()
    {
      Draw2dDocument  *drawDoc;
      Region2dFeature  *regionFeature;
      DrawComponent2dFeatureDefine  *component;
      Hatch2dFeature  *hatchFeature;
      int  i;

      // Nothing is cached; each call walks from the parent again. A missing parent returns null
      // rather than throwing, and EnsureObject converts that null into ObjectDisposedException.
      switch (shapeClassType) {
      case IShapeClassAdaptor.ShapeClassType.Document:
	drawDoc = GetNativeDrawDocument();
	if (drawDoc == null) {
	  return null;
	}
	return NativeLibrary.GetDocumentFeature(drawDoc, recordId);
      case IShapeClassAdaptor.ShapeClassType.Region:
	regionFeature = GetNativeRegionFeature();
	if (regionFeature == null) {
	  return null;
	}
	return NativeLibrary.GetRegionFeatureAt(regionFeature, recordId);
      case IShapeClassAdaptor.ShapeClassType.MasterDrawComponent:
	component = GetNativeDrawComponentDefine();
	if (component == null) {
	  return null;
	}
	return NativeLibrary.GetComponentFeatureAt((DrawingFeatureBase*)component, recordId);
      case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
	// The layout region is itself the shape's feature, so no element lookup is done.
	return (Feature2dBase*)
	  GetNativeRegionFeature();
      case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
	hatchFeature = GetNativeHatchFeature();
	if (hatchFeature == null) {
	  return null;
	}
	return (Feature2dBase*)
	  NativeLibrary.GetHatchOuterRegion(hatchFeature);
      case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
	hatchFeature = GetNativeHatchFeature();
	if (hatchFeature == null) {
	  return null;
	}
	// A negative index breaks out to the final null. An index at or past the count also returns
	// null. For example, with three inner regions, index 2 is the last valid one and index 3 gives
	// null.
	i = recordId;
	if (i < 0) {
	  break;
	}
	if (i >= NativeLibrary.GetHatchInnerRegionCount(hatchFeature)) {
	  return null;
	}
	return (Feature2dBase*)
	  NativeLibrary.GetHatchInnerRegion(hatchFeature, i);
      case IShapeClassAdaptor.ShapeClassType.Temporary:
	// A temporary shape returns its stored pointer with no document lookup.
	return temporaryFeature;
      default:
	break; 
    }
      return null;
    }

    /// <summary>
    /// 保存している図形特徴値をネイティブアドレスの領域にコピーする
    /// </summary>
    /// <returns> ネイティブアドレスのの図形特徴値ポインタ </returns>
    unsafe virtual public Feature2dBase* CopyNativeFeature()
    {
      // Delegates to the ushort overload, always with the value 3.
      return CopyNativeFeature((ushort)3);
    }

    /// <summary>
    /// リージョン部品の図形特徴値を取得する
    /// </summary>
    /// <returns> リージョン部品の図形特徴値ポインタ(Region2dFeature*またはPartDrawingLayoutの型) </returns>
    unsafe virtual public Region2dFeature* GetNativeRegionFeature()
    {
      switch (shapeClassType) {
      case IShapeClassAdaptor.ShapeClassType.Region:
	// The parent region pointer comes from the bound RegionShapeClass through the adaptor
	// interface.
	return (Region2dFeature*)
	((IShapeClassAdaptor)regionShape).GetNativeFeature();
      case IShapeClassAdaptor.ShapeClassType.LayoutRegion:
	{
	  PartDrawingLayout	*layoutClas;

	  // A layout without a native object yields null, which reaches EnsureObject through
	  // GetNativeFeature.
	  layoutClas = layout.GetNativeLayout();
	  if (layoutClas == null) {
	    return null;
	  }
	  return NativeLibrary.GetLayoutRegion(layoutClas);
	}
      default:
	break;
      }
      return null;
    }

    /// <summary>
    /// ハッチング形状の図形特徴値を取得する
    /// </summary>
    /// <returns> ハッチング形状の図形特徴値ポインタ </returns>
    unsafe virtual public Hatch2dFeature* GetNativeHatchFeature()
    {
      switch (shapeClassType) {
      case IShapeClassAdaptor.ShapeClassType.HatchOuterRegion:
      case IShapeClassAdaptor.ShapeClassType.HatchInnerRegion:
	// Both hatch part kinds take the hatch feature from the bound HatchShapeClass. Every other
	// kind gets null.
	return (Hatch2dFeature*)
      ((IShapeClassAdaptor)hatchShape).GetNativeFeature();
      default:
	break;
      }
      return null;
    }

    /// <summary>
    /// マスタ作成図形のネイティブアドレスのインスタンスを取得する
    /// </summary>
    /// <returns> リージョンマスタ図形のネイティブアドレスのインスタンス </returns>
    unsafe virtual public DrawComponent2dFeatureDefine* GetNativeDrawComponentDefine()
    {
      // Only master-component parts have a definition to return. Every other kind gets null.
      if (shapeClassType != IShapeClassAdaptor.ShapeClassType.MasterDrawComponent) {
	return null;
      }
      return masterComponent.GetNativeDrawComponent();
    }

    /// <summary>
    /// 図形のネイティブアドレスの値について存在あるかのチェックを行う
    /// </summary>
    unsafe virtual public void EnsureObject()
    {
      Feature2dBase  *feature;

      // Temporary shapes are exempt from the document check, since they are not held in a native
      // document.
      if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary 
	  && GetNativeDrawDocument() == null) {
	throw new ObjectDisposedException("");
      }
      // A null here means the document, parent or index no longer resolves to a feature.
      feature = GetNativeFeature();
      if (feature == null) {
	throw new ObjectDisposedException("");
      }
      // The feature type must map to exactly this object's runtime class. A different kind of
      // feature at the same position marks the wrapper as disposed.
      if (ShapeClass.GetShapeClassType(NativeLibrary.GetFeatureType(feature)) != GetType()) {
	throw new ObjectDisposedException("");
      }
    }

    /// <summary>
    /// 作成した図形クラスのタイプを取得する
    /// </summary>
    /// <returns> 図形クラスのタイプ </returns>
    virtual public IShapeClassAdaptor.ShapeClassType GetClassType()
    {
      return shapeClassType;
    }

    /// <summary>
    /// 図形特徴値のポインタの値をメモリコピーする
    /// </summary>
    /// <param name="feature"> ネイティブアドレスの図形特徴値 </param>
    unsafe virtual public void UpdateNativeFeature(Feature2dBase *feature)
    {
      // Delegates to the two-argument overload, always with the value 3.
      UpdateNativeFeature(feature, (ushort)3);
    }

    /// <summary>
    /// Checks whether layerId may be used by this shape. Non-temporary shapes need a layer found in
    /// the document's layer table with state 0, and text and placed components may also use 0
    /// without one. Temporary shapes skip the lookup: text and components accept IDs of 0 or more,
    /// and other kinds need at least 1. For example, 0 on a temporary component gives true, while 0
    /// on a temporary line gives false.
    /// </summary>
    unsafe protected bool IsValidLayerID(int layerId)
    {
      FeatureType  type;
      bool  result;
      LayerFeature  *layerFeature;

      // The feature type is taken before branching, by calling GetNativeFeature directly without
      // EnsureObject.
      type = NativeLibrary.GetFeatureType(GetNativeFeature());
      result = false;
      if (shapeClassType != IShapeClassAdaptor.ShapeClassType.Temporary) {
	layerFeature = NativeLibrary.FindLayerFeature(NativeLibrary.GetLayerTable(GetNativeDrawDocument()), layerId);
	switch (type) {
	case FeatureType.kText2dFeature:
	case FeatureType.kDrawComponent2dFeature:
	  if (layerId == 0 ||
	      (layerFeature != null
	       && NativeLibrary.GetLayerState(layerFeature) == 0)) {
	    result = true;
	  }
	  break;
	default:
	  if (layerFeature != null
	      && NativeLibrary.GetLayerState(layerFeature) == 0) {
	    result = true;
	  }
	  break;
	}
      }
      else {
	switch (type) {
	case FeatureType.kText2dFeature:
	case FeatureType.kDrawComponent2dFeature:
	  // This condition accepts every ID of 0 or more and rejects negatives such as -1.
	  if (layerId == 0 || layerId >= 1) {
	    result = true;
	  }
	  break;
	default:
	  if (layerId >= 1) {
	    result = true;
	  }
	  break;
	}
      }
      return result;
    }

    protected virtual void Dispose(bool disposing)
    {
      // DisposeMembers is called regardless of the disposing argument.
      DisposeMembers();
    }

    /// <summary>
    /// Suppresses finalization, since Dispose(true) has run the clean-up.
    /// </summary>
    public sealed override void Dispose()
    {
      // Dispose() is sealed, so derived classes extend clean-up through Dispose(bool).
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion

  }
}
