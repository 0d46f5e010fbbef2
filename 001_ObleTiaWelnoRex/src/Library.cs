using System;

using ObleTia.WelnoRex.Geometry;

#region 型
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// PDF保存コンバータ設定オブジェクトのクラスです。
    /// </summary>
    public abstract class PdfSaveConverterSettings
    {
        /// <summary>
        /// 図形をビットマップとして変換します。
        /// </summary>
        public abstract bool BitmapPrint { get; set; }
        /// <summary>
        /// 図面全体をモノクロで変換します。
        /// </summary>
        public abstract bool PrintBlackAndWhite { get; set; }
        /// <summary>
        /// 線幅を指定状態で変換します。
        /// </summary>
        public abstract bool PrintLinewidth { get; set; }
        /// <summary>
        /// ポイントマーカーを描画します。
        /// </summary>
        public abstract bool PrintPointMarker { get; set; }
        /// <summary>
        /// 線見本の描画方法を指定します。
        /// </summary>
        public abstract PdfDrawingConvertMode DrawingConvertMode { get; set; }
        /// <summary>
        /// 各レイヤを一つずつページに分けて変換します。
        /// </summary>
        public abstract bool ConvertLayer { get; set; }
        /// <summary>
        /// 常に全てのトゥルータイプフォントをデータ埋めこみします。
        /// </summary>
        public abstract bool EmbeddedAllTrueTypeFont { get; set; }
        /// <summary>
        /// 常にデータ埋めこみするフォント名を指定します。
        /// </summary>
        public abstract string[] AlwaysEmbeddedFonts { get; set; }
        /// <summary>
        /// 常にデータを埋めこまないフォント名を指定します。
        /// </summary>
        public abstract string[] ExclusionEmbeddedFonts { get; set; }
        /// <summary>
        /// 図面ファイルデータを埋めこみます。
        /// </summary>
        public abstract bool EmbeddedWelnoRexDrawingFile { get; set; }
        /// <summary>
        /// 印刷範囲を変換します。
        /// </summary>
        public abstract bool ConvertPrintRange { get; set; }
        /// <summary>
        /// 印刷範囲を変換する場合の用紙高さを指定します。
        /// </summary>
        public abstract float PartDrawingPaperHeight { get; set; }
        /// <summary>
        /// 印刷範囲を変換する場合の用紙幅を指定します。
        /// </summary>
        public abstract float PartDrawingPaperWidth { get; set; }
        /// <summary>
        /// 印刷範囲を変換する場合のスケールを指定します。
        /// </summary>
        public abstract float PartDrawingPaperScale { get; set; }
        /// <summary>
        /// 印刷範囲が用紙、トリミングがオンのときにページの中心が印刷範囲の中心に一致するように変換します。
        /// トリミングがオフのときには必ず印刷範囲それぞれの原点を左下にして変換します。
        /// </summary>
        public abstract bool BasePointCenter { get; set; }
        /// <summary>
        /// 印刷範囲を変換する場合の余白X幅を指定します。
        /// </summary>
        public abstract float PartDrawingPaperMarginX { get; set; }
        /// <summary>
        /// 印刷範囲を変換する場合の余白Y幅を指定します。
        /// </summary>
        public abstract float PartDrawingPaperMarginY { get; set; }
        /// <summary>
        /// 変換開始時にセキュリティ設定画面を表示します。
        /// </summary>
        public abstract bool ShowSecuritySettingDialogBox { get; set; }
    }
}

namespace ObleTia.WelnoRex.Geometry
{
    /// <summary>
    /// Geometryオブジェクトのクラスです。
    /// </summary>
    public abstract class Geometry
    {
        /// <summary>
        /// Point2dを作成します。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        public abstract Point2d CreatePoint(double x, double y);
        /// <summary>
        /// 2点間の距離を求めます。
        /// </summary>
        /// <param name="point1">点</param>
        /// <param name="point2">点</param>
        public abstract double GetDistance(Point2d point1, Point2d point2);
    }

    /// <summary>
    /// 図形上の点オブジェクトのクラスです。
    /// </summary>
    public abstract class PointOnShape
    {
        /// <summary>
        /// 点座標を取得します。
        /// </summary>
        public abstract Point2d Point { get; }
        /// <summary>
        /// 媒介変数値を取得します。
        /// </summary>
        public abstract double Parameter { get; }
        /// <summary>
        /// 図形を取得します。
        /// </summary>
        public abstract BasicShape Shape { get; }
    }

    /// <summary>
    /// 交点オブジェクトのクラスです。
    /// </summary>
    public abstract class IntersectionPoint
    {
        /// <summary>
        /// 交点1を取得します。
        /// </summary>
        public abstract PointOnShape PointOnShape1 { get; }
        /// <summary>
        /// 交点2を取得します。
        /// </summary>
        public abstract PointOnShape PointOnShape2 { get; }
    }
}
#endregion
#region バルーンの型
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// バルーン図形のクラスです。
    /// </summary>
    public abstract class BalloonShape : Shape
    {
        /// <summary>
        /// 色を設定します。
        /// </summary>
        public abstract ColorItem Color { get; set; }
        /// <summary>
        /// 線種を設定します。
        /// </summary>
        public abstract LinetypeItem Linetype { get; set; }
        /// <summary>
        /// 線幅を設定します。
        /// </summary>
        public abstract LinewidthItem Linewidth { get; set; }
        /// <summary>
        /// バルーンの図形種を設定します。
        /// </summary>
        public abstract BalloonType BalloonType { get; set; }
        /// <summary>
        /// バルーンのサイズを設定します。
        /// </summary>
        public abstract double Size { get; set; }
        /// <summary>
        /// 文字列を設定します。
        /// </summary>
        public abstract string Text { get; set; }
        /// <summary>
        /// フォント名を設定します。
        /// </summary>
        public abstract string FontName { get; set; }
        /// <summary>
        /// 文字色を線分色と異なった色で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseTextColor { get; set; }
        /// <summary>
        /// 文字色を描画する色を指定します。
        /// </summary>
        public abstract ColorItem TextColor { get; set; }
        /// <summary>
        /// 文字のボールドを設定します。
        /// </summary>
        public abstract bool Bold { get; set; }
        /// <summary>
        /// 文字のスラントを設定します。
        /// </summary>
        public abstract double Slant { get; set; }
        /// <summary>
        /// 配置点を設定します。
        /// </summary>
        public abstract ObleTia.WelnoRex.Geometry.Point2d[] Points { get; set; }
        /// <summary>
        /// 矢印形状を設定します。
        /// </summary>
        public abstract ArrowType ArrowType { get; set; }
        /// <summary>
        /// 矢印サイズを設定します。
        /// </summary>
        public abstract double ArrowSize { get; set; }
        /// <summary>
        /// リードを線分色と異なった色で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseLeadColor { get; set; }
        /// <summary>
        /// リードを描画する色を指定します。
        /// </summary>
        public abstract ColorItem LeadColor { get; set; }
        /// <summary>
        /// リードを線分線種と違った線種で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseLeadLinetype { get; set; }
        /// <summary>
        /// リードを描画する線種を指定します。
        /// </summary>
        public abstract LinetypeItem LeadLinetype { get; set; }
        /// <summary>
        /// リードを線分線幅と違った線幅で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseLeadLinewidth { get; set; }
        /// <summary>
        /// リードを描画する線幅を指定します。
        /// </summary>
        public abstract LinewidthItem LeadLinewidth { get; set; }
        /// <summary>
        /// 色番号を設定します。
        /// </summary>
        public abstract int ColorNumber { get; set; }
        /// <summary>
        /// 線種番号を設定します。
        /// </summary>
        public abstract int LinetypeNumber { get; set; }
        /// <summary>
        /// 線幅番号を設定します。
        /// </summary>
        public abstract int LinewidthNumber { get; set; }
        /// <summary>
        /// 文字色番号を設定します。
        /// </summary>
        public abstract int TextColorNumber { get; set; }
        /// <summary>
        /// リード色番号を設定します。
        /// </summary>
        public abstract int LeadColorNumber { get; set; }
        /// <summary>
        /// リード線種番号を設定します。
        /// </summary>
        public abstract int LeadLinetypeNumber { get; set; }
        /// <summary>
        /// リード線幅番号を設定します。
        /// </summary>
        public abstract int LeadLinewidthNumber { get; set; }
    }
}
#endregion
#region ハッチングの型
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// ハッチング設定オブジェクトのクラスです。
    /// </summary>
    public abstract class HatchSettings : ShapeSettings
    {
        /// <summary>
        /// ハッチの図形種を設定します。
        /// </summary>
        public abstract HatchType HatchType { get; set; }
        /// <summary>
        /// ハッチングの領域枠線を描画するかどうかを設定します。
        /// </summary>
        public abstract bool ShowRegion { get; set; }
        /// <summary>
        /// ハッチングの領域枠線の色を設定します。
        /// </summary>
        public abstract ColorItem RegionColor { get; set; }
        /// <summary>
        /// ハッチングの領域枠線の線種を設定します。
        /// </summary>
        public abstract LinetypeItem RegionLinetype { get; set; }
        /// <summary>
        /// ハッチングの領域枠線の線幅を設定します。
        /// </summary>
        public abstract LinewidthItem RegionLinewidth { get; set; }
        /// <summary>
        /// ハッチングのパターンの種類を設定します。
        /// </summary>
        public abstract HatchPatternType PatternType { get; set; }
        /// <summary>
        /// ハッチングの前景色を設定します。
        /// </summary>
        public abstract ColorItem ForegroundColor { get; set; }
        /// <summary>
        /// ハッチングの背景色を設定します。
        /// </summary>
        public abstract ColorItem BackgroundColor { get; set; }
        /// <summary>
        /// ハッチングの透過率を設定します。
        /// </summary>
        public abstract float Transparency { get; set; }
        /// <summary>
        /// カスタムハッチを設定します。
        /// </summary>
        public abstract CustomHatch CustomHatch { get; set; }
        /// <summary>
        /// 移出図面印刷、マクロ実行により印刷する際に黒色の図形を白色に、白色の図形を黒色に変換して印刷します。
        /// </summary>
        public abstract bool ReverseColor { get; set; }
    }
}
#endregion
#region カスタムハッチの型
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// カスタムハッチのクラスです。
    /// </summary>
    public abstract class CustomHatch
    {
        /// <summary>
        /// カスタムハッチIDを取得します。
        /// </summary>
        public abstract int ID { get; }
        /// <summary>
        /// カスタムハッチ名を取得します。
        /// </summary>
        public abstract string Name { get; set; }
        /// <summary>
        ///  カスタムハッチのドキュメント情報を取得します。
        /// </summary>
        public abstract Document Document { get; }
        /// <summary>
        /// カスタムハッチが利用中であるかを取得します。
        /// </summary>
        public abstract bool IsInUse { get; }
    }
}
#endregion
#region Command名前空間内の型
namespace ObleTia.WelnoRex.Command
{
    /// <summary>
    /// 変数オブジェクトのクラスです。
    /// </summary>
    public struct Variable
    {
        /// <summary>
        /// 変数名
        /// </summary>
        private char name;
        /// <summary>
        /// 変数値
        /// </summary>
        private double val;

        /// <summary>
        /// Variableクラスを初期化します。
        /// </summary>
        /// <param name="name">変数名</param>
        /// <param name="value">値</param>
        public Variable(char name, double value)
        {
            // The "this." prefix is required here because the parameter "name" hides the field of
            // the same name; without it the parameter would be assigned to itself and the field
            // would never be set. A struct constructor in C# must assign every field before it
            // returns, so this line and the next must both stay.
            this.name = name;
            // No "this." is needed because the parameter is called "value" and the field is called
            // "val", so nothing hides the field. The value is stored exactly as passed, with no
            // range check, so NaN, infinities and negative zero are kept as they are. A Variable
            // created with default(Variable) or new Variable() skips this constructor, leaving
            // Name as '\0' and Value as 0.
            val = value;
        }

        /// <summary>
        /// 変数名を取得または設定します。
        /// </summary>
        public char Name
        {
            // Returns the stored character unchanged. Because Variable is a struct, every copy
            // holds its own name, so an instance read out of an array element, a field or a
            // property is a separate value from the one it was copied from.
            get { return name; }
            // Accepts any char, including '\0' and surrogate halves, with no check. The change
            // applies only to this instance. Setting Name on a copy, for example a local taken
            // from a collection, leaves the original untouched, and C# rejects setting it directly
            // on a struct returned by a property or method.
            set { name = value; }
        }
        /// <summary>
        /// 値を取得または設定します。
        /// </summary>
        public double Value
        {
            // Returns the double exactly as stored. No rounding or conversion happens between set
            // and get, so NaN is returned as NaN.
            get { return val; }
            // Stores the double with no validation or clamping. As with Name, this changes only
            // the instance it is called on. A caller holding the Variable in a collection must
            // write the modified copy back for the change to be seen there.
            set { val = value; }
        }
    }
}
#endregion
#region ポイントマーカーの型
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// ポイントマーカー図形のクラスです。
    /// </summary>
    public abstract class PointMarkerShape : Shape
    {
        /// <summary>
        /// 配置点を設定します。
        /// </summary>
        public abstract ObleTia.WelnoRex.Geometry.Point2d Point { get; set; }
        /// <summary>
        /// 回転角度を設定します。
        /// </summary>
        public abstract double Angle { get; set; }
        /// <summary>
        /// サイズを設定します。
        /// </summary>
        public abstract double Size { get; set; }
        /// <summary>
        /// 色を設定します。
        /// </summary>
        public abstract ColorItem Color { get; set; }
        /// <summary>
        /// ポイントマーカーの形状種を設定します。
        /// </summary>
        public abstract PointMarkerType MarkerType { get; set; }
        /// <summary>
        /// 色番号を設定します。
        /// </summary>
        public abstract int ColorNumber { get; set; }
    }
    /// <summary>
    /// OLE図形のクラスです。
    /// </summary>
    public abstract class OleObjectShape : Shape
    {
        /// <summary>
        /// 配置点を設定します。
        /// </summary>
        public abstract ObleTia.WelnoRex.Geometry.Point2d Point { get; set; }

        /// <summary>
        /// 幅を設定します。
        /// </summary>
        public abstract double Width { get; set; }

        /// <summary>
        /// 高さを設定します。
        /// </summary>
        public abstract double Height { get; set; }

        /// <summary>
        /// 背景色を設定します。
        /// </summary>
        public abstract ColorItem BackgroundColor { get; set; }

        /// <summary>
        /// 図形背景を塗りつぶします。
        /// </summary>
        public abstract bool FillBackground { get; set; }

        /// <summary>
        /// 背景色番号を設定します。
        /// </summary>
        public abstract int BackgroundColorNumber { get; set; }
    }
}
#endregion
#region バルーン設定の型
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// バルーン設定オブジェクトのクラスです。
    /// </summary>
    public abstract class BalloonSettings : ShapeSettings
    {
        /// <summary>
        /// バルーンの図形種を設定します。
        /// </summary>
        public abstract BalloonType BalloonType { get; set; }
        /// <summary>
        /// バルーンのサイズを設定します。
        /// </summary>
        public abstract double Size { get; set; }
        /// <summary>
        /// 色を設定します。
        /// </summary>
        public abstract ColorItem Color { get; set; }
        /// <summary>
        /// 線種を設定します。
        /// </summary>
        public abstract LinetypeItem Linetype { get; set; }
        /// <summary>
        /// 線幅を設定します。
        /// </summary>
        public abstract LinewidthItem Linewidth { get; set; }
        /// <summary>
        /// フォント名を設定します。
        /// </summary>
        public abstract string FontName { get; set; }
        /// <summary>
        /// 文字色を線分色と異なった色で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseTextColor { get; set; }
        /// <summary>
        /// 文字色を描画する色を指定します。
        /// </summary>
        public abstract ColorItem TextColor { get; set; }
        /// <summary>
        /// 文字のボールドを設定します。
        /// </summary>
        public abstract bool Bold { get; set; }
        /// <summary>
        /// 文字のスラントを設定します。
        /// </summary>
        public abstract double Slant { get; set; }
        /// <summary>
        /// 矢印形状を設定します。
        /// </summary>
        public abstract ArrowType ArrowType { get; set; }
        /// <summary>
        /// 矢印サイズを設定します。
        /// </summary>
        public abstract double ArrowSize { get; set; }
        /// <summary>
        /// リードを線分色と異なった色で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseLeadColor { get; set; }
        /// <summary>
        /// リードを描画する色を指定します。
        /// </summary>
        public abstract ColorItem LeadColor { get; set; }
        /// <summary>
        /// リードを線分線種と違った線種で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseLeadLinetype { get; set; }
        /// <summary>
        /// リードを描画する線種を指定します。
        /// </summary>
        public abstract LinetypeItem LeadLinetype { get; set; }
        /// <summary>
        /// リードを線分線幅と違った線幅で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseLeadLinewidth { get; set; }
        /// <summary>
        /// リードを描画する線幅を指定します。
        /// </summary>
        public abstract LinewidthItem LeadLinewidth { get; set; }
    }
}
#endregion
#region データ表示の型
namespace ObleTia.WelnoRex.UI
{
    /// <summary>
    /// データ表示オブジェクトのクラスです。
    /// </summary>
    public abstract class Window
    {
        /// <summary>
        /// キャプションを取得します。
        /// </summary>
        public abstract string Caption { get; }
        /// <summary>
        /// ドキュメント情報を取得します。
        /// </summary>
        public abstract Document Document { get; }
        /// <summary>
        /// タブビューのビューコレクションを取得します。
        /// </summary>
        public abstract TabViewCollection TabViews { get; }
        /// <summary>
        /// アクティブなタブのインデックスを取得または設定します。
        /// </summary>
        public abstract int ActiveTabIndex { get; set; }
        /// <summary>
        /// アクティブなタブを取得または設定します。
        /// </summary>
        public abstract TabView ActiveTabView { get; set; }
        /// <summary>
        /// ウィンドウをアクティブにします。
        /// </summary>
        public abstract void Activate();
        /// <summary>
        /// データ表示を閉じます。
        /// </summary>
        public abstract void Close();
        /// <summary>
        /// データ表示を複製して新規作成します。
        /// </summary>
        public abstract void NewWindow();
        /// <summary>
        /// データ表示を画面に表示します。
        /// </summary>
        public abstract void ShowDrawingView(Drawing drawing);
        /// <summary>
        /// レイヤ表示を表示します。
        /// </summary>
        public abstract void ShowLayerView();
    }
}
#endregion
namespace ObleTia.WelnoRex
{
    /// <summary>
    /// 図形ファクトリのクラスです。
    /// </summary>
    public abstract class ShapeFactory
    {
        /// <summary>
        /// 線分図形を作成します。
        /// </summary>
        /// <param name="startPoint">始点</param>
        /// <param name="endPoint">終点</param>
        public abstract LineShape CreateLine(ObleTia.WelnoRex.Geometry.Point2d startPoint,
                                             ObleTia.WelnoRex.Geometry.Point2d endPoint);
        /// <summary>
        /// ポリライン図形を作成します。
        /// </summary>
        /// <param name="points">配置点</param>
        public abstract PolylineShape CreatePolyline(ObleTia.WelnoRex.Geometry.Point2d[] points);
        /// <summary>
        /// 円図形を作成します。
        /// </summary>
        /// <param name="center">中心</param>
        /// <param name="radius">半径</param>
        public abstract CircleShape CreateCircle(ObleTia.WelnoRex.Geometry.Point2d center, double radius);
        /// <summary>
        /// 円弧図形を作成します。
        /// </summary>
        /// <param name="center">中心</param>
        /// <param name="radius">半径</param>
        /// <param name="startAngle">始角</param>
        /// <param name="endAngle">終角</param>
        public abstract ArcShape CreateArc(ObleTia.WelnoRex.Geometry.Point2d center, double radius,
                                           double startAngle, double endAngle);
        /// <summary>
        /// 楕円図形を作成します。
        /// </summary>
        /// <param name="center">中心</param>
        /// <param name="majorRadius">長軸半径</param>
        /// <param name="minorRadius">短軸半径</param>
        /// <param name="angle">傾き</param>
        public abstract EllipseShape CreateEllipse(ObleTia.WelnoRex.Geometry.Point2d center, double majorRadius,
                                                   double minorRadius, double angle);
        /// <summary>
        /// 楕円弧図形を作成します。
        /// </summary>
        /// <param name="center">中心</param>
        /// <param name="majorRadius">長軸半径</param>
        /// <param name="minorRadius">短軸半径</param>
        /// <param name="angle">傾き</param>
        /// <param name="startAngle">始角</param>
        /// <param name="endAngle">終角</param>
        public abstract EllipseArcShape CreateEllipseArc(ObleTia.WelnoRex.Geometry.Point2d center, double majorRadius,
                                                         double minorRadius, double angle,
                                                         double startAngle, double endAngle);
        /// <summary>
        /// 無限線図形を作成します。
        /// </summary>
        /// <param name="point">点</param>
        /// <param name="angle">傾き</param>
        public abstract InfiniteLineShape CreateInfiniteLine(ObleTia.WelnoRex.Geometry.Point2d point,
                                                             double angle);
        /// <summary>
        /// 半直線図形を作成します。
        /// </summary>
        /// <param name="point">始点</param>
        /// <param name="angle">傾き</param>
        public abstract HalfInfiniteLineShape CreateHalfInfiniteLine(ObleTia.WelnoRex.Geometry.Point2d point,
                                                                     double angle);
        /// <summary>
        /// B-スプライン曲線図形を作成します。
        /// </summary>
        /// <param name="points">配置点</param>
        /// <param name="close">閉曲線かどうか</param>
        public abstract BSplineCurveShape CreateBSplineCurve(ObleTia.WelnoRex.Geometry.Point2d[] points, bool close);
        /// <summary>
        /// ポイントマーカー図形を作成します。
        /// </summary>
        /// <param name="point">配置点</param>
        public abstract PointMarkerShape CreatePointMarker(ObleTia.WelnoRex.Geometry.Point2d point);
        /// <summary>
        /// バルーン図形を作成します。
        /// </summary>
        /// <param name="text">文字列</param>
        /// <param name="points">配置点配列</param>
        public abstract BalloonShape CreateBalloon(string text,
                                                   ObleTia.WelnoRex.Geometry.Point2d[] points);
        /// <summary>
        /// リード図形を作成します。
        /// </summary>
        /// <param name="text">文字列</param>
        /// <param name="points">配置点配列</param>
        public abstract LeadShape CreateLead(string text,
                                             ObleTia.WelnoRex.Geometry.Point2d[] points);
        /// <summary>
        /// 文字図形を作成します。
        /// </summary>
        /// <param name="text">文字列</param>
        /// <param name="point">配置点</param>
        /// <param name="angle">傾き</param>
        public abstract TextShape CreateText(string text,
                                             ObleTia.WelnoRex.Geometry.Point2d point, double angle);
        /// <summary>
        /// 水平垂直寸法図形を作成します。
        /// </summary>
        /// <param name="startPoint">始点</param>
        /// <param name="endPoint">終点</param>
        /// <param name="projectionLineLength">建値投影長</param>
        /// <param name="horizontal">水平垂直寸法</param>
        public abstract LinearDimensionShape CreateLinearDimension(ObleTia.WelnoRex.Geometry.Point2d startPoint,
                                                                   ObleTia.WelnoRex.Geometry.Point2d endPoint,
                                                                   double projectionLineLength,
                                                                   bool horizontal);
        /// <summary>
        /// 平行寸法図形を作成します。
        /// </summary>
        /// <param name="startPoint">始点</param>
        /// <param name="endPoint">終点</param>
        /// <param name="projectionLineLength">建値投影長</param>
        public abstract ParallelDimensionShape CreateParallelDimension(ObleTia.WelnoRex.Geometry.Point2d startPoint,
                                                                       ObleTia.WelnoRex.Geometry.Point2d endPoint,
                                                                       double projectionLineLength);
        /// <summary>
        /// 半径寸法図形を作成します。
        /// </summary>
        /// <param name="startPoint">始点</param>
        /// <param name="endPoint">終点</param>
        public abstract RadiusDimensionShape CreateRadiusDimension(ObleTia.WelnoRex.Geometry.Point2d startPoint,
                                                                   ObleTia.WelnoRex.Geometry.Point2d endPoint);
        /// <summary>
        /// 直径寸法図形を作成します。
        /// </summary>
        /// <param name="startPoint">始点</param>
        /// <param name="endPoint">終点</param>
        public abstract DiameterDimensionShape CreateDiameterDimension(ObleTia.WelnoRex.Geometry.Point2d startPoint,
                                                                       ObleTia.WelnoRex.Geometry.Point2d endPoint);
        /// <summary>
        /// 角度寸法図形を作成します。
        /// </summary>
        /// <param name="centerPoint">中点</param>
        /// <param name="startPoint">始点</param>
        /// <param name="endPoint">終点</param>
        /// <param name="radius">半径</param>
        public abstract AngularDimensionShape CreateAngularDimension(ObleTia.WelnoRex.Geometry.Point2d centerPoint,
                                                                     ObleTia.WelnoRex.Geometry.Point2d startPoint,
                                                                     ObleTia.WelnoRex.Geometry.Point2d endPoint,
                                                                     double radius);
        /// <summary>
        /// 円弧寸法図形を作成します。
        /// </summary>
        /// <param name="centerPoint">中心</param>
        /// <param name="radius">半径</param>
        /// <param name="startAngle">始角</param>
        /// <param name="endAngle">終角</param>
        /// <param name="projectionLength">建値投影長</param>
        public abstract ArcDimensionShape CreateArcDimension(ObleTia.WelnoRex.Geometry.Point2d centerPoint, double radius,
                                                             double startAngle, double endAngle,
                                                             double projectionLength);
        /// <summary>
        /// 部品図図形を作成します。
        /// </summary>
        /// <param name="masterID">マスターID</param>
        /// <param name="point">配置点</param>
        /// <param name="scaleX">横倍率</param>
        /// <param name="scaleY">縦倍率</param>
        /// <param name="angle">回転角</param>
        public abstract DrawComponentShape CreateDrawComponent(int masterID,
                                                               ObleTia.WelnoRex.Geometry.Point2d point,
                                                               double scaleX, double scaleY, double angle);
        /// <summary>
        /// 画像図形を作成します。
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <param name="point">配置点</param>
        /// <param name="alignment">配置点位置</param>
        /// <param name="angle">回転角</param>
        public abstract ImageShape CreateImage(string filename,
                                               ObleTia.WelnoRex.Geometry.Point2d point,
                                               Alignment alignment, double angle);
        /// <summary>
        /// ハッチ図形を作成します。
        /// </summary>
        /// <param name="outerShapes">外周図形配列</param>
        public abstract HatchShape CreateHatch(Shape[] outerShapes);
        /// <summary>
        /// 幾何公差図形を作成します。
        /// </summary>
        /// <param name="text">文字列</param>
        /// <param name="point">配置点</param>
        public abstract ToleranceShape CreateTolerance(string text, ObleTia.WelnoRex.Geometry.Point2d point);
        /// <summary>
        /// 領域図形を作成します。
        /// </summary>
        /// <param name="shapes">図形配列</param>
        public abstract RegionShape CreateRegion(Shape[] shapes);
    }

    /// <summary>
    /// 線種オブジェクトのクラスです。
    /// </summary>
    public abstract class LinetypeItem
    {
        /// <summary>
        /// 線種番号を取得します。
        /// </summary>
        public abstract int Number { get; }
        /// <summary>
        /// 線種名を設定します。
        /// </summary>
        public abstract string Name { get; set; }
        /// <summary>
        /// 順番を設定します。
        /// </summary>
        public abstract int Index { get; set; }
        /// <summary>
        /// ドキュメント情報を取得します。
        /// </summary>
        public abstract Document Document { get; }
        /// <summary>
        /// 線種がシステム線種であるかを取得します。
        /// </summary>
        public abstract bool IsSystemLinetype { get; }
        /// <summary>
        /// 線種がレイヤ線種であるかを取得します。
        /// </summary>
        public abstract bool IsLayerLinetype { get; }
        /// <summary>
        /// 線分パターンを設定します。
        /// </summary>
        public abstract double[] Pitches { get; set; }
    }

    /// <summary>
    /// リード図形のクラスです。
    /// </summary>
    public abstract class LeadShape : Shape
    {
        /// <summary>
        /// 配置点を取得します。
        /// </summary>
        public abstract ObleTia.WelnoRex.Geometry.Point2d[] Points { get; set; }
        /// <summary>
        /// 文字位置が自由であるかどうかを設定します。
        /// </summary>
        public abstract bool TextPositionFree { get; set; }
        /// <summary>
        /// 文字配置点を取得または設定します。
        /// </summary>
        public abstract ObleTia.WelnoRex.Geometry.Point2d TextPoint { get; set; }
        /// <summary>
        /// 色を設定します。
        /// </summary>
        public abstract ColorItem Color { get; set; }
        /// <summary>
        /// 線種を設定します。
        /// </summary>
        public abstract LinetypeItem Linetype { get; set; }
        /// <summary>
        /// 線幅を設定します。
        /// </summary>
        public abstract LinewidthItem Linewidth { get; set; }
        /// <summary>
        /// 矢印形状を設定します。
        /// </summary>
        public abstract ArrowType ArrowType { get; set; }
        /// <summary>
        /// 矢印サイズを設定します。
        /// </summary>
        public abstract double ArrowSize { get; set; }
        /// <summary>
        /// 文字列を設定します。
        /// </summary>
        public abstract string Text { get; set; }
        /// <summary>
        /// フォント名を設定します。
        /// </summary>
        public abstract string FontName { get; set; }
        /// <summary>
        /// 文字色を線分色と異なった色で描画するかどうかを指定します。
        /// </summary>
        public abstract bool UseTextColor { get; set; }
        /// <summary>
        /// 文字色を描画する色を指定します。
        /// </summary>
        public abstract ColorItem TextColor { get; set; }
        /// <summary>
        /// 文字のボールドを設定します。
        /// </summary>
        public abstract bool Bold { get; set; }
        /// <summary>
        /// 文字のスラントを設定します。
        /// </summary>
        public abstract double Slant { get; set; }
        /// <summary>
        /// 文字高を設定します。
        /// </summary>
        public abstract double FontHeight { get; set; }
        /// <summary>
        /// 文字の横倍率を設定します。
        /// </summary>
        public abstract double WidthScale { get; set; }
        /// <summary>
        /// 文字の行間隔を設定します。
        /// </summary>
        public abstract double Spacing { get; set; }
        /// <summary>
        /// 文字の垂直方向の配置を設定します。
        /// </summary>
        public abstract LeadTextVerticalPosition TextVerticalPosition { get; set; }
        /// <summary>
        /// 文字と線の垂直方向の距離を設定します。
        /// </summary>
        public abstract double TextVerticalDistance { get; set; }
        /// <summary>
        /// 文字繰出し線終点距離を設定します。
        /// </summary>
        public abstract double TextLastpointDistance { get; set; }
        /// <summary>
        /// 文字角度の種類を設定します。
        /// </summary>
        public abstract LeadTextAngleType TextAngleType { get; set; }
        /// <summary>
        /// 文字角度を設定します。
        /// </summary>
        public abstract double TextAngle { get; set; }
        /// <summary>
        /// 文字にアンダーラインを付けるかを設定します。
        /// </summary>
        public abstract bool TextUnderline { get; set; }
        /// <summary>
        /// アンダーラインの外側への延長量を設定します。
        /// </summary>
        public abstract double TextUnderlineExtension { get; set; }
        /// <summary>
        /// 色番号を設定します。
        /// </summary>
        public abstract int ColorNumber { get; set; }
        /// <summary>
        /// 線種番号を設定します。
        /// </summary>
        public abstract int LinetypeNumber { get; set; }
        /// <summary>
        /// 線幅番号を設定します。
        /// </summary>
        public abstract int LinewidthNumber { get; set; }
        /// <summary>
        /// 文字色番号を設定します。
        /// </summary>
        public abstract int TextColorNumber { get; set; }
    }

    /// <summary>
    /// 図形属性オブジェクトのクラスです。
    /// </summary>
    public abstract class ShapeAttribute
    {
        /// <summary>
        /// タグ名を設定します。
        /// </summary>
        public abstract string Name { get; set; }
        /// <summary>
        /// 属性値を設定します。
        /// </summary>
        public abstract string Value { get; set; }
    }
}
