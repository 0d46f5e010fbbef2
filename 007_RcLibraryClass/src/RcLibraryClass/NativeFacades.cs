/*
 * Gives managed wrapper code unsafe, pointer-based entry points into the native drawing program.
 * Each member is a one-line expression body that passes its arguments unchanged to a static
 * function on Module1 and returns that function's result. No member keeps state, checks a pointer
 * for null or range-checks an index, so each call behaves exactly as its Module1 target does, and
 * the caller stays responsible for the pointers it passes and gets back. Several classes expose
 * the same Module1 function under different names: GetDrawingOfRecord, for example, is reached
 * from RcAPI.Method, NativeLibrary, CppCall, NativeApi and DrawUtilite, so changing that one
 * target changes what all five aliases return.
 */
using ObleTia.WelnoRex;

// NativeMethods is reached from the licence client's namespace as well, so it is global.
internal static unsafe class NativeMethods
{
    /// <summary>
    /// Nothing is cached, so each call asks Module1 again and returns whatever module-state pointer
    /// it gives at that moment.
    /// </summary>
    public static AFX_MODULE_STATE* AfxGetModuleState() => Module1.AfxGetModuleState();
    /// <summary>
    /// The runtime-class and object pointers go through untouched, and the returned pointer is not
    /// tested here, so callers must check it themselves before dereferencing.
    /// </summary>
    public static CObject* AfxDynamicDownCast(CRuntimeClass* runtimeClass, CObject* obj) => Module1.DynamicDownCast(runtimeClass, obj);
    /// <summary>
    /// The wrapper returns a raw native character pointer rather than building a managed string, so
    /// the text can be read only while the native object behind the view is still alive.
    /// </summary>
    public static char* GetString(ATL.ComponentNameView* text) => Module1.GetCStringText(text);
    /// <summary>
    /// There is no return value, so a caller cannot learn through this entry whether the
    /// environment was accepted.
    /// </summary>
    public static void SetSystemEnvironment(CDJ2App* app, SystemEnvironment* environment) => Module1.SetSystemEnvironment(app, environment);
    public static int GetConstValueCount(InputConstValue* values) => Module1.GetConstValueCount(values);
    /// <summary>
    /// The name to search for is a single C# char, so only one-character names can be looked up
    /// through this entry.
    /// </summary>
    public static int IndexOfConstValue(InputConstValue* values, char name) => Module1.IndexOfConstValue(values, name);
    /// <summary>
    /// The returned point pointer is meant to be read with GetPointX and GetPointY below, which
    /// reach the same Module1 readers as NativeLibrary.GetX/GetY and
    /// CppCall.RcPointGetX/RcPointGetY.
    /// </summary>
    public static NativePoint2d* GetImagePosition(Image2dFeature* image) => Module1.GetImagePosition(image);
    public static double GetPointX(NativePoint2d* point) => Module1.GetPointX(point);
    public static double GetPointY(NativePoint2d* point) => Module1.GetPointY(point);
    /// <summary>
    /// The return type carries its full namespace even though ObleTia.WelnoRex is imported at the
    /// top; the value itself passes through unchanged.
    /// </summary>
    public static ObleTia.WelnoRex.Alignment GetImageAlignment(Image2dFeature* image) => Module1.GetImageAlignment(image);
    public static double GetImageWidth(Image2dFeature* image) => Module1.GetImageWidth(image);
    public static double GetImageHeight(Image2dFeature* image) => Module1.GetImageHeight(image);
    public static double GetImageAngle(Image2dFeature* image) => Module1.GetImageAngle(image);
    /// <summary>
    /// Tone and contrast come back as float, while the position, size and angle readers around them
    /// return double, so callers mixing them should watch the precision.
    /// </summary>
    public static float GetImageToneValue(Image2dFeature* image) => Module1.GetImageToneValue(image);
    public static float GetImageContrast(Image2dFeature* image) => Module1.GetImageContrast(image);
    /// <summary>
    /// The default line width is read and written as a short in whatever encoding the setting
    /// stores it in; LinewidthToNumber and NumberToLinewidth below convert between that encoding
    /// and a number.
    /// </summary>
    public static short GetDefaultLinewidth(ACadConvSetting* setting) => Module1.GetDefaultLinewidth(setting);
    public static void SetDefaultLinewidth(ACadConvSetting* setting, short linewidth) => Module1.SetDefaultLinewidth(setting, linewidth);
    /// <summary>
    /// Converts in one direction only; to go back, call NumberToLinewidth, and keep the two
    /// encodings apart rather than passing one where the other is expected.
    /// </summary>
    public static short LinewidthToNumber(short linewidth) => Module1.LinewidthToNumber(linewidth);
    public static short NumberToLinewidth(short number) => Module1.NumberToLinewidth(number);
    /// <summary>
    /// Each conversion option from here down is a Get/Set pair on the same ACadConvSetting pointer;
    /// all but the text height scale carry the option as an int.
    /// </summary>
    public static int GetConvertWhiteToBlack(ACadConvSetting* setting) => Module1.GetConvertWhiteToBlack(setting);
    /// <summary>
    /// The int is forwarded as given, with no clamping to 0 or 1, so whatever value the caller
    /// passes is what Module1 receives.
    /// </summary>
    public static void SetConvertWhiteToBlack(ACadConvSetting* setting, int value) => Module1.SetConvertWhiteToBlack(setting, value);
    public static int GetExplodeMultiText(ACadConvSetting* setting) => Module1.GetExplodeMultiText(setting);
    public static void SetExplodeMultiText(ACadConvSetting* setting, int value) => Module1.SetExplodeMultiText(setting, value);
    public static int GetExplodeLead(ACadConvSetting* setting) => Module1.GetExplodeLead(setting);
    public static void SetExplodeLead(ACadConvSetting* setting, int value) => Module1.SetExplodeLead(setting, value);
    public static int GetConvertPolylineWidthToHatch(ACadConvSetting* setting) => Module1.GetConvertPolylineWidthToHatch(setting);
    public static void SetConvertPolylineWidthToHatch(ACadConvSetting* setting, int value) => Module1.SetConvertPolylineWidthToHatch(setting, value);
    public static int GetExplodeDimension(ACadConvSetting* setting) => Module1.GetExplodeDimension(setting);
    public static void SetExplodeDimension(ACadConvSetting* setting, int value) => Module1.SetExplodeDimension(setting, value);
    public static int GetSolidHatchTransparency(ACadConvSetting* setting) => Module1.GetSolidHatchTransparency(setting);
    public static void SetSolidHatchTransparency(ACadConvSetting* setting, int value) => Module1.SetSolidHatchTransparency(setting, value);
    public static int GetTextHeightAutomatic(ACadConvSetting* setting) => Module1.GetTextHeightAutomatic(setting);
    public static void SetTextHeightAutomatic(ACadConvSetting* setting, int value) => Module1.SetTextHeightAutomatic(setting, value);
    public static int GetTextHeightIso(ACadConvSetting* setting) => Module1.GetTextHeightIso(setting);
    public static void SetTextHeightIso(ACadConvSetting* setting, int value) => Module1.SetTextHeightIso(setting, value);
    /// <summary>
    /// This is the only option in the group that is a double, so a scale such as 1.5 survives the
    /// round trip instead of being truncated to an int.
    /// </summary>
    public static double GetTextHeightScale(ACadConvSetting* setting) => Module1.GetTextHeightScale(setting);
    public static void SetTextHeightScale(ACadConvSetting* setting, double value) => Module1.SetTextHeightScale(setting, value);
    /// <summary>
    /// Setter and getter share the setting pointer, so a value written through SetModelSpaceOnly is
    /// read back through GetModelSpaceOnly on that same pointer.
    /// </summary>
    public static int GetModelSpaceOnly(ACadConvSetting* setting) => Module1.GetModelSpaceOnly(setting);
    public static void SetModelSpaceOnly(ACadConvSetting* setting, int value) => Module1.SetModelSpaceOnly(setting, value);
}

namespace RcLibraryClass
{
    // The wrappers reach the program's native functions under several helper names. Each name
    // below forwards to the native function the other wrappers call for the same job; functions no
    // wrapper calls otherwise keep their own name in Module1.

    internal static unsafe class RcAPI
    {
        /// <summary>
        /// Nested inside RcAPI so that callers write RcAPI.Method.Name, and most names map onto a
        /// differently named Module1 function.
        /// </summary>
        internal static class Method
        {
            /// <summary>
            /// Overloaded on pointer type: passing the document asks Module1 for the current
            /// drawing's id, while passing a drawing (next overload) asks for that drawing's own
            /// id.
            /// </summary>
            public static int GetDrawingId(Draw2dDocument* doc) => Module1.GetCurrentDrawingId(doc);
            public static int GetDrawingId(DrawingFeatureBase* drawing) => Module1.GetDrawingId(drawing);
            /// <summary>
            /// Drawings can be reached three ways: by id here, through a view next, or by position
            /// with GetNativeDrawingFeatureByDrawIndex; GetDrawingIndex converts an id into that
            /// position.
            /// </summary>
            public static DrawingFeatureBase* GetNativeDrawingFeature(Draw2dDocument* doc, int drawingId) => Module1.GetDrawingById(doc, drawingId);
            public static DrawingFeatureBase* GetNativeDrawingFeature(Draw2dView* view) => Module1.GetDrawingOfView(view);
            public static DrawingFeatureBase* GetNativeDrawingFeatureByDrawIndex(Draw2dDocument* doc, int index) => Module1.GetDrawingAt(doc, index);
            public static DrawingType GetDrawingType(DrawingFeatureBase* drawing) => Module1.GetDrawingType(drawing);
            /// <summary>
            /// The flag readers here return raw ints from Module1, with no conversion to bool.
            /// </summary>
            public static int GetDrawFlag(DrawingFeatureBase* drawing) => Module1.GetDrawFlag(drawing);
            public static int IsShowFlag(DrawingFeatureBase* drawing) => Module1.IsShowFlag(drawing);
            public static int GetPrintableFlag(DrawingFeatureBase* drawing) => Module1.GetPrintableFlag(drawing);
            public static DrawingFeatureState GetState(DrawingFeatureBase* drawing) => Module1.GetDrawingState(drawing);
            /// <summary>
            /// The three counts are separate Module1 calls: all drawings, paper drawings and part
            /// drawings.
            /// </summary>
            public static int GetDrawingNumber(Draw2dDocument* doc) => Module1.GetDrawingCount(doc);
            public static int GetPaperDrawingNumber(Draw2dDocument* doc) => Module1.GetPaperDrawingCount(doc);
            public static int GetPartDrawingNumber(Draw2dDocument* doc) => Module1.GetPartDrawingCount(doc);
            public static int GetDrawingIndex(Draw2dDocument* doc, int drawingId) => Module1.GetDrawingIndex(doc, drawingId);
            /// <summary>
            /// Uses the one-argument Module1.GetDrawComponentId overload on a single define;
            /// GetDC2dId further down uses the two-argument overload on a table plus index.
            /// </summary>
            public static int GetCurrent2DCompId(DrawComponent2dFeatureDefine* define) => Module1.GetDrawComponentId(define);
            public static int GetCurrentLayerID(Draw2dDocument* doc) => Module1.GetCurrentLayerId(doc);
            /// <summary>
            /// The undo argument is forwarded as an int, and the int result comes straight from
            /// Module1.SetCurrentLayer.
            /// </summary>
            public static int SetCurrentLayer(Draw2dDocument* doc, int layerId, int undo) => Module1.SetCurrentLayer(doc, layerId, undo);
            /// <summary>
            /// Same Module1.FindLayer target as NativeLibrary.FindLayerFeature,
            /// NativeApi.GetLayerById and LayerUtilite.GetLayerFeature.
            /// </summary>
            public static LayerFeature* GetNativeLayerFeature(LayerFeatureTable* table, int layerId) => Module1.FindLayer(table, layerId);
            public static LayerFeatureTable* GetLayerTable(Draw2dDocument* doc) => Module1.GetLayerTable(doc);
            /// <summary>
            /// Layouts, like drawings, are reached either by position with
            /// GetNativeLayoutFeatureByDrawingIndex or by id with GetNativeLayoutFeature, and
            /// GetLayoutIndex maps an id to its position.
            /// </summary>
            public static int GetLayoutNumber(DrawingFeatureBase* drawing) => Module1.GetLayoutCount(drawing);
            public static LayoutFeature* GetNativeLayoutFeatureByDrawingIndex(DrawingFeatureBase* drawing, int index) => Module1.GetLayoutAt(drawing, index);
            public static LayoutFeature* GetNativeLayoutFeature(DrawingFeatureBase* drawing, int layoutId) => Module1.GetLayoutOfDrawing(drawing, layoutId);
            public static int GetLayoutIndex(DrawingFeatureBase* drawing, int layoutId) => Module1.GetLayoutIndex(drawing, layoutId);
            public static int RemoveLayout(Draw2dDocument* doc, int layoutId, int undo) => Module1.RemoveLayout(doc, layoutId, undo);
            // The selection manager looks a shape's layout up by the id of the drawing that holds the shape.
            public static PartDrawingLayout* GetLayoutById(DrawingFeatureBase* drawing, int drawingId) => Module1.GetLayoutShowingDrawing(drawing, drawingId);
            /// <summary>
            /// The two GetId overloads pick between Module1.GetLayoutId overloads by pointer type,
            /// so a LayoutFeature and a PartDrawingLayout both yield a layout id.
            /// </summary>
            public static int GetId(LayoutFeature* layout) => Module1.GetLayoutId(layout);
            public static int GetId(PartDrawingLayout* layout) => Module1.GetLayoutId(layout);
            public static int GetId(LineTypeFeature* linetype) => Module1.GetLineTypeId(linetype);
            /// <summary>
            /// The table pointer comes from Module1.abpg and has the LineTypeFeatureTable type that
            /// the three line-type lookups below accept.
            /// </summary>
            public static LineTypeFeatureTable* GetLineTypeFeatureTable(Draw2dDocument* doc) => Module1.abpg(doc);
            public static int GetLineTypeFeatureNumber(LineTypeFeatureTable* table) => Module1.acch(table);
            /// <summary>
            /// Line types are reached by position here, while GetLineTypeID takes a short number
            /// instead and returns an id.
            /// </summary>
            public static LineTypeFeature* GetNativeLineTypeFeature(LineTypeFeatureTable* table, int index) => Module1.GetLineTypeAt(table, index);
            public static int GetLineTypeID(LineTypeFeatureTable* table, short number) => Module1.GetLineTypeIdOfNumber(table, number);
            public static int RemoveLinetype(Draw2dDocument* doc, int linetypeId, int undo) => Module1.RemoveLinetype(doc, linetypeId, undo);
            /// <summary>
            /// Forwards to Module1.abpo, returning the table that GetLineWidthFeatureNumber counts.
            /// </summary>
            public static LineWidthFeatureTable* GetLineWidthFeatureTable(Draw2dDocument* doc) => Module1.abpo(doc);
            public static int GetLineWidthFeatureNumber(LineWidthFeatureTable* table) => Module1.GetLineWidthCount(table);
            public static DrawComponent2dFeatureDefineTable* GetDC2dFeatureDefineTable(Draw2dDocument* doc) => Module1.GetDrawComponentDefines(doc);
            public static int GetDC2dNumber(DrawComponent2dFeatureDefineTable* table) => Module1.GetDrawComponentCount(table);
            /// <summary>
            /// GetDC2dId turns a position into a component id and GetDC2dIndex does the reverse;
            /// HasDrawing and RemoveDC2d both take the id.
            /// </summary>
            public static int GetDC2dId(DrawComponent2dFeatureDefineTable* table, int index) => Module1.GetDrawComponentId(table, index);
            public static int GetDC2dIndex(DrawComponent2dFeatureDefineTable* table, int componentId) => Module1.GetDrawComponentIndex(table, componentId);
            public static int HasDrawing(DrawComponent2dFeatureDefineTable* table, int componentId) => Module1.HasDrawComponent(table, componentId);
            public static int RemoveDC2d(Draw2dDocument* doc, int componentId) => Module1.RemoveDrawComponent(doc, componentId);
            /// <summary>
            /// Selection is read in three steps: take the list with GetCFList, then
            /// GetHeadPosition, then pass each position back to GetNext; this class keeps no
            /// cursor, so the caller holds the position between calls.
            /// </summary>
            public static int GetNumberOfSelected(Module1.SelectionManager* selection) => Module1.GetSelectedCount(selection);
            public static FeatureRecordTable* GetCFList(Module1.SelectionManager* selection) => Module1.GetSelectedList(selection);
            public static FeatureRecordTable.CPair* GetHeadPosition(FeatureRecordTable* list) => Module1.GetRecordListHead(list);
            public static FeatureRecordTable.CPair* GetNext(FeatureRecordTable* list, FeatureRecordTable.CPair* position) => Module1.GetRecordListNext(list, position);
            /// <summary>
            /// Returns an untyped pointer, so the caller has to cast it to the view type it
            /// expects.
            /// </summary>
            public static void* GetActiveView(Draw2dDocument* doc) => Module1.GetActiveViewOfDocument(doc);
            /// <summary>
            /// Takes a CDJ2Doc pointer; the tab view it returns is what GetViewFromTabWnd accepts
            /// to reach the CDJ2View.
            /// </summary>
            public static CDJ2TabView* GetActiveTabView(CDJ2Doc* view) => Module1.GetActiveTabView(view);
            public static CDJ2View* GetViewFromTabWnd(CDJ2TabView* tabView) => Module1.GetViewFromTabWnd(tabView);
            /// <summary>
            /// Same Module1.GetDrawingOfRecord target as NativeLibrary.GetDrawingFeature,
            /// CppCall.RcGetShapeDrawingFeature, NativeApi.GetDrawingFeature and
            /// DrawUtilite.GetDrawFeature.
            /// </summary>
            public static DrawingFeatureBase* GetShapeContainer(Draw2dDocument* doc, int recordId) => Module1.GetDrawingOfRecord(doc, recordId);
        }
    }

    /// <summary>
    /// Covers the same Module1 targets as NativeApi, under largely matching names, and adds point
    /// and component placement readers at the end.
    /// </summary>
    internal static unsafe class NativeLibrary
    {
        public static DrawingFeatureBase* GetDrawingFeature(Draw2dDocument* doc, int recordId) => Module1.GetDrawingOfRecord(doc, recordId);
        public static int GetDrawingId(DrawingFeatureBase* drawing) => Module1.GetDrawingId(drawing);
        public static int GetLayerId(Feature2dBase* feature) => Module1.GetLayerId(feature);
        /// <summary>
        /// The two unnamed ints are passed through in order without interpretation, so their
        /// meaning is whatever Module1.CopyRecord gives them.
        /// </summary>
        public static int CopyFeature(Draw2dDocument* doc, int recordId, int a, int b) => Module1.CopyRecord(doc, recordId, a, b);
        /// <summary>
        /// The undo argument goes through unchanged, and the int result is Module1.DeleteRecord's
        /// own.
        /// </summary>
        public static int DeleteFeature(Draw2dDocument* doc, int recordId, int undo) => Module1.DeleteRecord(doc, recordId, undo);
        public static FeatureType GetFeatureType(Feature2dBase* feature) => Module1.GetFeatureType(feature);
        public static int GetFeatureNumber(Feature2dBase* feature) => Module1.GetFeatureNumber(feature);
        public static Feature2dBase* GetDocumentFeature(Draw2dDocument* doc, int recordId) => Module1.GetFeatureOfRecord(doc, recordId);
        public static Feature2dBase* GetRegionFeatureAt(Region2dFeature* region, int index) => Module1.GetRegionElement(region, index);
        public static Feature2dBase* GetComponentFeatureAt(DrawingFeatureBase* component, int pos) => Module1.GetComponentElement(component, pos);
        /// <summary>
        /// The outer region comes from Module1.zyo; inner regions are read separately through
        /// GetHatchInnerRegion.
        /// </summary>
        public static Region2dFeature* GetHatchOuterRegion(Hatch2dFeature* hatch) => Module1.zyo(hatch);
        public static int GetHatchInnerRegionCount(Hatch2dFeature* hatch) => Module1.GetHatchInnerRegionCount(hatch);
        /// <summary>
        /// The index goes to Module1.acyf unchecked, so callers use GetHatchInnerRegionCount to
        /// know how many inner regions there are.
        /// </summary>
        public static Region2dFeature* GetHatchInnerRegion(Hatch2dFeature* hatch, int index) => Module1.acyf(hatch, index);
        public static Region2dFeature* GetLayoutRegion(PartDrawingLayout* layout) => Module1.GetLayoutRegion(layout);
        public static LayerFeatureTable* GetLayerTable(Draw2dDocument* doc) => Module1.GetLayerTable(doc);
        public static LayerFeature* FindLayerFeature(LayerFeatureTable* table, int layerId) => Module1.FindLayer(table, layerId);
        /// <summary>
        /// Returns Module1.aboz's int for the layer, the same value that CppCall.RcLayerIsFlagOff,
        /// NativeApi.IsLayerDeleted and LayerUtilite.IsDeletedFeature return.
        /// </summary>
        public static int GetLayerState(LayerFeature* layer) => Module1.aboz(layer);
        public static double GetX(NativePoint2d* point) => Module1.GetPointX(point);
        public static double GetY(NativePoint2d* point) => Module1.GetPointY(point);
        public static int GetMasterId(DrawComponent2dFeature* component) => Module1.GetMasterId(component);
        /// <summary>
        /// The insert point pointer is read with GetX and GetY above, and angle and scales come
        /// from the readers below.
        /// </summary>
        public static NativePoint2d* GetInsertPoint(DrawComponent2dFeature* component) => Module1.GetInsertPoint(component);
        public static double GetAngle(DrawComponent2dFeature* component) => Module1.GetAngle(component);
        public static double GetScaleX(DrawComponent2dFeature* component) => Module1.GetScaleX(component);
        public static double GetScaleY(DrawComponent2dFeature* component) => Module1.GetScaleY(component);
    }

    /// <summary>
    /// Exposes the same Module1 functions under Rc-prefixed names, plus region-count, curve-length
    /// and polyline readers that the other classes here do not have.
    /// </summary>
    internal static unsafe class CppCall
    {
        public static FeatureType RcGetFeatureType(Feature2dBase* feature) => Module1.GetFeatureType(feature);
        public static int RcGetFeatureNumber(Feature2dBase* feature) => Module1.GetFeatureNumber(feature);
        public static int RcGetFeatureLayer(Feature2dBase* feature) => Module1.GetLayerId(feature);
        public static int RcGetFeatureColor(Feature2dBase* feature) => Module1.GetColorNumber(feature);
        public static int RcGetFeatureLinetype(Feature2dBase* feature) => Module1.GetLinetypeNumber(feature);
        public static int RcGetFeatureLinewidth(Feature2dBase* feature) => Module1.GetLinewidthNumber(feature);
        public static DrawingFeatureBase* RcGetShapeDrawingFeature(Draw2dDocument* doc, int recordId) => Module1.GetDrawingOfRecord(doc, recordId);
        /// <summary>
        /// Goes through Module1.GetDrawingId, the same target as NativeLibrary.GetDrawingId;
        /// RcAPI.Method.GetDrawingIndex is the entry that reaches Module1.GetDrawingIndex.
        /// </summary>
        public static int RcGetDrawingIndex(DrawingFeatureBase* drawing) => Module1.GetDrawingId(drawing);
        public static int RcCopyShapeSimple(Draw2dDocument* doc, int recordId, int a, int b) => Module1.CopyRecord(doc, recordId, a, b);
        public static int RcEraseShapeFeature(Draw2dDocument* doc, int recordId, int undo) => Module1.DeleteRecord(doc, recordId, undo);
        public static Feature2dBase* RcGetShapeFeature(Draw2dDocument* doc, int recordId) => Module1.GetFeatureOfRecord(doc, recordId);
        public static Feature2dBase* RcRegionGetFeature(Region2dFeature* region, int index) => Module1.GetRegionElement(region, index);
        /// <summary>
        /// This is the region counter paired with RcRegionGetFeature, which takes a position in
        /// that region.
        /// </summary>
        public static int RgRcFeatureGetFeatureCount(Region2dFeature* region) => Module1.GetRegionFeatureCount(region);
        public static Feature2dBase* RcMdcGetFeature(DrawingFeatureBase* component, int pos) => Module1.GetComponentElement(component, pos);
        public static Region2dFeature* RcHatchGetOuterFeature(Hatch2dFeature* hatch) => Module1.zyo(hatch);
        public static int RcHatchGetFeatureCount(Hatch2dFeature* hatch) => Module1.GetHatchInnerRegionCount(hatch);
        public static Region2dFeature* RcHatchGetFeature(Hatch2dFeature* hatch, int index) => Module1.acyf(hatch, index);
        public static Region2dFeature* RcPartLayoutGetBorderFeature(PartDrawingLayout* layout) => Module1.GetLayoutRegion(layout);
        public static LayerFeatureTable* RcGetLayerTable(Draw2dDocument* doc) => Module1.GetLayerTable(doc);
        public static LayerFeature* RcGetLayerFeature(LayerFeatureTable* table, int layerId) => Module1.FindLayer(table, layerId);
        /// <summary>
        /// Same Module1.aboz target as NativeLibrary.GetLayerState, so the int has the same meaning
        /// under either name.
        /// </summary>
        public static int RcLayerIsFlagOff(LayerFeature* layer) => Module1.aboz(layer);
        /// <summary>
        /// The length comes back as a double for any Feature2dBase pointer, with no type check
        /// here.
        /// </summary>
        public static double RcGetCurveLength(Feature2dBase* feature) => Module1.GetCurveLength(feature);
        /// <summary>
        /// Polyline points are read by taking the count, then RcPolylineGetPoint for each position,
        /// then RcPointGetX and RcPointGetY on the returned pointer.
        /// </summary>
        public static int RcPolylineGetPointCount(Polyline2dFeature* polyline) => Module1.GetPointCount(polyline);
        public static NativePoint2d* RcPolylineGetPoint(Polyline2dFeature* polyline, int index) => Module1.GetPointAt(polyline, index);
        /// <summary>
        /// Returns an int, not a bool, straight from Module1.IsClosed.
        /// </summary>
        public static int RcPolylineIsClosed(Polyline2dFeature* polyline) => Module1.IsClosed(polyline);
        public static double RcPointGetX(NativePoint2d* point) => Module1.GetPointX(point);
        public static double RcPointGetY(NativePoint2d* point) => Module1.GetPointY(point);
    }

    /// <summary>
    /// Holds the record, region, hatch and layer targets also reached through NativeLibrary, but
    /// without its point and component readers.
    /// </summary>
    internal static unsafe class NativeApi
    {
        public static FeatureType GetFeatureType(Feature2dBase* feature) => Module1.GetFeatureType(feature);
        public static int GetFeatureNumber(Feature2dBase* feature) => Module1.GetFeatureNumber(feature);
        public static int GetLayerId(Feature2dBase* feature) => Module1.GetLayerId(feature);
        public static DrawingFeatureBase* GetDrawingFeature(Draw2dDocument* doc, int recordId) => Module1.GetDrawingOfRecord(doc, recordId);
        public static int GetDrawingId(DrawingFeatureBase* drawing) => Module1.GetDrawingId(drawing);
        public static int CopyFeature(Draw2dDocument* doc, int recordId, int a, int b) => Module1.CopyRecord(doc, recordId, a, b);
        public static int DeleteFeature(Draw2dDocument* doc, int recordId, int undo) => Module1.DeleteRecord(doc, recordId, undo);
        public static Feature2dBase* GetFeature(Draw2dDocument* doc, int recordId) => Module1.GetFeatureOfRecord(doc, recordId);
        public static Feature2dBase* GetRegionElement(Region2dFeature* region, int index) => Module1.GetRegionElement(region, index);
        public static Feature2dBase* GetComponentElement(DrawingFeatureBase* component, int pos) => Module1.GetComponentElement(component, pos);
        public static Region2dFeature* GetOuterRegion(Hatch2dFeature* hatch) => Module1.zyo(hatch);
        public static int GetInnerRegionCount(Hatch2dFeature* hatch) => Module1.GetHatchInnerRegionCount(hatch);
        public static Region2dFeature* GetInnerRegion(Hatch2dFeature* hatch, int index) => Module1.acyf(hatch, index);
        public static Region2dFeature* GetLayoutRegion(PartDrawingLayout* layout) => Module1.GetLayoutRegion(layout);
        public static LayerFeatureTable* GetLayerTable(Draw2dDocument* doc) => Module1.GetLayerTable(doc);
        public static LayerFeature* GetLayerById(LayerFeatureTable* table, int layerId) => Module1.FindLayer(table, layerId);
        public static int IsLayerDeleted(LayerFeature* layer) => Module1.aboz(layer);
    }

    /// <summary>
    /// A small subset for reading a feature's type, number, layer and colour and a drawing's id;
    /// GetColor reaches Module1.GetColorNumber, just as CppCall.RcGetFeatureColor does.
    /// </summary>
    internal static unsafe class ClassUtilite
    {
        public static FeatureType GetFeatureType(Feature2dBase* feature) => Module1.GetFeatureType(feature);
        public static int GetFeatureNumber(Feature2dBase* feature) => Module1.GetFeatureNumber(feature);
        public static int GetLayerID(Feature2dBase* feature) => Module1.GetLayerId(feature);
        public static int GetColor(Feature2dBase* feature) => Module1.GetColorNumber(feature);
        public static int GetDrawingID(DrawingFeatureBase* drawing) => Module1.GetDrawingId(drawing);
    }

    /// <summary>
    /// Groups the record-level calls: finding a record's drawing, copying, deleting and fetching
    /// its feature, plus component, layout-region and layer-table access.
    /// </summary>
    internal static unsafe class DrawUtilite
    {
        public static DrawingFeatureBase* GetDrawFeature(Draw2dDocument* doc, int recordId) => Module1.GetDrawingOfRecord(doc, recordId);
        public static int CopyFeature(Draw2dDocument* doc, int recordId, int a, int b) => Module1.CopyRecord(doc, recordId, a, b);
        public static int DeleteFeature(Draw2dDocument* doc, int recordId, int undo) => Module1.DeleteRecord(doc, recordId, undo);
        public static Feature2dBase* GetFeature2d(Draw2dDocument* doc, int recordId) => Module1.GetFeatureOfRecord(doc, recordId);
        public static Feature2dBase* GetDrawComponentFeature(DrawingFeatureBase* component, int pos) => Module1.GetComponentElement(component, pos);
        public static Region2dFeature* GetRegionFeature(PartDrawingLayout* layout) => Module1.GetLayoutRegion(layout);
        public static LayerFeatureTable* GetLayerFeatureTable(Draw2dDocument* doc) => Module1.GetLayerTable(doc);
    }

    /// <summary>
    /// Layer lookup and the Module1.aboz reader, which are also exposed through NativeLibrary,
    /// CppCall and NativeApi.
    /// </summary>
    internal static unsafe class LayerUtilite
    {
        public static LayerFeature* GetLayerFeature(LayerFeatureTable* table, int layerId) => Module1.FindLayer(table, layerId);
        public static int IsDeletedFeature(LayerFeature* layer) => Module1.aboz(layer);
    }

    /// <summary>
    /// The outer-region, count and indexed inner-region trio reaches Module1.zyo,
    /// GetHatchInnerRegionCount and acyf, as the matching members in NativeLibrary, CppCall and
    /// NativeApi do.
    /// </summary>
    internal static unsafe class HatchUtilite
    {
        public static Region2dFeature* GetOuterRegionFeature(Hatch2dFeature* hatch) => Module1.zyo(hatch);
        public static int GetInnerRegionFeatureCount(Hatch2dFeature* hatch) => Module1.GetHatchInnerRegionCount(hatch);
        public static Region2dFeature* GetInnerRegionFeature(Hatch2dFeature* hatch, int index) => Module1.acyf(hatch, index);
    }

    /// <summary>
    /// Only the indexed element reader; the region count is reached through
    /// CppCall.RgRcFeatureGetFeatureCount.
    /// </summary>
    internal static unsafe class RegionUtilite
    {
        public static Feature2dBase* GetRegionComponentFeature(Region2dFeature* region, int index) => Module1.GetRegionElement(region, index);
    }

    /// <summary>
    /// Reads an OLE object's placement point, size, transparency and background colour; the
    /// background colour is a short, unlike the int colour numbers used elsewhere.
    /// </summary>
    internal static unsafe class OleObject2dFeatureUtilite
    {
        public static NativePoint2d* GetPlacementCoord(OleObject2dFeature* ole) => Module1.GetPlacementCoord(ole);
        public static double GetWidth(OleObject2dFeature* ole) => Module1.GetWidth(ole);
        public static double GetHeight(OleObject2dFeature* ole) => Module1.GetHeight(ole);
        public static int GetTransparent(OleObject2dFeature* ole) => Module1.GetTransparent(ole);
        public static short GetBackgroundColor(OleObject2dFeature* ole) => Module1.GetBackgroundColor(ole);
    }

    /// <summary>
    /// Reads a marker's placement point, angle, size and type.
    /// </summary>
    internal static unsafe class PointMarker2dFeatureUtilite
    {
        /// <summary>
        /// Reaches the Module1.GetPlacementCoord overload for markers, the same Module1 name the
        /// OLE reader uses with a different pointer type.
        /// </summary>
        public static NativePoint2d* GetPlacementCoord1(PointMarker2dFeature* marker) => Module1.GetPlacementCoord(marker);
        public static double GetMarkerAngle(PointMarker2dFeature* marker) => Module1.GetMarkerAngle(marker);
        public static double GetMarkerSize(PointMarker2dFeature* marker) => Module1.GetMarkerSize(marker);
        public static PointMarkerType GetMarkerType(PointMarker2dFeature* marker) => Module1.GetMarkerType(marker);
    }

    /// <summary>
    /// The only class here that is not marked unsafe, since its two members take no pointers.
    /// </summary>
    internal static class ProjectLibrary
    {
        public static int _finite(double value) => Module1._finite(value);
        /// <summary>
        /// Nothing here catches anything, so whatever Module1.AfxThrowInvalidArgException raises
        /// goes straight to the caller.
        /// </summary>
        public static void AfxThrowInvalidArgException() => Module1.AfxThrowInvalidArgException();
    }
}
