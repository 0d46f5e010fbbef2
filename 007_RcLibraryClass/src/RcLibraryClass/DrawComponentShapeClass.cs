/*
 * Exposes a placed drawing component as a shape whose master reference, insertion point, rotation
 * angle and X and Y scale live in a native DrawComponent2dFeature. Each getter runs EnsureObject
 * first and then reads the feature through NativeLibrary. The setters for the point, angle and
 * scales check their input with ApiUtility.EnsureFiniteValue and then pass the change to
 * ShapeClass.EditFeature, whose callback writes it through a Module1 setter. The Master setter
 * goes through the MasterID setter, so both write the same native master ID.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Geometry;

namespace RcLibraryClass
{
  internal class DrawComponentShapeClass : NativeDrawComponentShapeBase
  {
    public DrawComponentShapeClass()
    {
    }

    /// <summary>
    /// マスタ配置作成図形を取得
    /// </summary>
    /// <returns> マスタ配置作成図形(型:MasterDrawComponent), 一時形状の場合はNULLを返す</returns>
    unsafe public override MasterDrawComponent Master { get {
      DrawComponent2dFeature  *feature;
      int  masterID;

      EnsureObject();
      // Temporary shapes get null here, while MasterID below still reads the ID from their
      // feature.
      if (shapeClassType == IShapeClassAdaptor.ShapeClassType.Temporary) {
	return null;
      }
      feature = (DrawComponent2dFeature*)GetNativeFeature();
      masterID = NativeLibrary.GetMasterId(feature);
      // The ID is resolved through the document's master collection, so the result depends on that
      // collection holding a master with this ID.
      return ((MasterDrawComponentCollectionClass)doc.MasterDrawComponents).GetMasterDrawComponentByID(masterID);
    }
        // Only the ID of the given master is stored. It goes through the MasterID setter, which
        // has no finiteness check because the value is an int.
        set { if (value == null) { throw new ArgumentNullException(); } MasterID = value.ID; }
    }

    /// <summary>
    /// 挿入位置を取得
    /// </summary>
    /// <returns> 挿入位置(型:Point2d) </returns>
    unsafe public override Point2d Point { get {
      DrawComponent2dFeature  *feature;
      NativePoint2d  *tempVar;
      Point2d  tempVar2;

      EnsureObject();
      feature = (DrawComponent2dFeature*)GetNativeFeature();
      tempVar = NativeLibrary.GetInsertPoint(feature);
      // The native coordinates are copied into a new managed Point2d. Changing the returned value
      // does not move the component; assign Point to do that.
      tempVar2 = new Point2d(NativeLibrary.GetX(tempVar), NativeLibrary.GetY(tempVar));
      return tempVar2;
    }
        // EnsureFiniteValue runs before EditFeature, so a point it rejects never reaches
        // SetShapePoint. Both coordinates are captured together in one local.
        set { unsafe { ObleTia.WelnoRex.Geometry.Point2d v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetShapePoint((DrawComponent2dFeature*)f, v.X, v.Y)); } }
    }

    /// <summary>
    /// 角度を取得
    /// </summary>
    /// <returns> 角度（ラジアン,型:double）</returns>
    unsafe public override double Angle { get { /* 角度の取得 */
      EnsureObject();
      return NativeLibrary.GetAngle((DrawComponent2dFeature*)GetNativeFeature());
    }
        set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetAngle((DrawComponent2dFeature*)f, v)); } }
    }

    /// <summary>
    /// X方向伸縮率を取得
    /// </summary>
    /// <returns> X方向伸縮率(型:double) </returns>
    unsafe public override double ScaleX { get {
      
      EnsureObject();
      return NativeLibrary.GetScaleX((DrawComponent2dFeature*)GetNativeFeature());
    }
        set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetScaleX((DrawComponent2dFeature*)f, v)); } }
    }

    /// <summary>
    /// Y方向伸縮率を取得
    /// </summary>
    /// <returns> Y方向伸縮率(型:double) </returns>
    unsafe public override double ScaleY { get {
      EnsureObject();
      return NativeLibrary.GetScaleY((DrawComponent2dFeature*)GetNativeFeature());
    }
        set { unsafe { double v = value; ApiUtility.EnsureFiniteValue(v); ShapeClass.EditFeature(this, f => Module1.SetScaleY((DrawComponent2dFeature*)f, v)); } }
    }

    /// <summary>
    /// マスタ配置作成図形に設定されたマスタIDを取得
    /// </summary>
    /// <returns> マスタ配置作成図形に設定されたマスタID(型:int) </returns>
    unsafe public override int MasterID { get {
      DrawComponent2dFeature  *feature;

      EnsureObject();
      feature = (DrawComponent2dFeature*)this.GetNativeFeature();
      return NativeLibrary.GetMasterId(feature);
    }
        set { unsafe { int v = value; ShapeClass.EditFeature(this, f => Module1.SetMasterID((DrawComponent2dFeature*)f, v)); } }
    }
  }
}
