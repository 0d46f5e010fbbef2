/*
 * A static pass-through layer over Module1 covers feature types, shape and component attributes,
 * master draw components, and the DXF, SXF and PDF save-setting objects. Every member is a
 * one-line expression body that hands its arguments to a single Module1 function and returns its
 * result, with no checks, conversions or state of its own. Pointers, int flags and enum values go
 * in and out exactly as the native side gives or takes them. Null handling and the meaning of 0 or
 * nonzero therefore stay with the caller.
 */
using ObleTia.WelnoRex;

namespace RcLibraryClass
{
    /// <summary>
    /// Accessors the converter settings, master component and attribute wrappers use for the
    /// program's native data. Accessors of data another wrapper already reads forward to the same
    /// native function; the others keep their own name in Module1.
    /// </summary>
    internal static unsafe class NativeRcLibraryAdaptor
    {
        /// <summary>
        /// This returns a raw character pointer from the native text object; a managed string needs
        /// a copy, such as new string(char*).
        /// </summary>
        public static char* GetString(void* text) => Module1.GetCStringText(text);
        /// <summary>
        /// This forwards under a property-style name to GetFeatureType.
        /// </summary>
        public static FeatureType get_FeatureType(Feature2dBase* feature) => Module1.GetFeatureType(feature);

        // Attributes of shapes and master components.
        public static FeatureAttribute* get_CommenAttribute(Feature2dBase* feature) => Module1.get_CommenAttribute(feature);
        /// <summary>
        /// Two overloads read the attribute data of a placed component and of a component
        /// definition, and the pointer type picks the overload at compile time.
        /// </summary>
        public static FeatureAttribute* get_AttributeData(DrawComponent2dFeature* component) => Module1.get_AttributeData(component);
        public static FeatureAttribute* get_AttributeData(DrawComponent2dFeatureDefine* define) => Module1.get_AttributeData(define);
        /// <summary>
        /// The kind argument passes through unchanged here and in the next three accessors, so one
        /// attribute can be walked separately for each kind.
        /// </summary>
        public static int get_FeatureAttributeItemCount(FeatureAttribute* attribute, int kind) => Module1.get_FeatureAttributeItemCount(attribute, kind);
        /// <summary>
        /// This maps a position to an ID; get_IndexFromFeatureAttributeID maps back, for the same
        /// attribute and kind.
        /// </summary>
        public static int get_FeatureAttributeID(FeatureAttribute* attribute, int index, int kind) => Module1.get_FeatureAttributeID(attribute, index, kind);
        public static int get_IndexFromFeatureAttributeID(FeatureAttribute* attribute, int id, int kind) => Module1.get_IndexFromFeatureAttributeID(attribute, id, kind);
        /// <summary>
        /// The item lookup's second argument is named as an ID, so a position from 0 to count - 1
        /// goes through get_FeatureAttributeID first.
        /// </summary>
        public static FeatureAttributeItem* get_FeatureAttributeItemAt(FeatureAttribute* attribute, int id, int kind) => Module1.get_FeatureAttributeItemAt(attribute, id, kind);

        // Master draw components.
        public static DrawComponent2dFeatureDefineTable* get_DrawComponentDefines(Draw2dDocument* doc) => Module1.GetDrawComponentDefines(doc);
        /// <summary>
        /// A definition is looked up in the table by component ID.
        /// </summary>
        public static DrawComponent2dFeatureDefine* get_DrawComponentDefineAt(DrawComponent2dFeatureDefineTable* table, int componentId) => Module1.get_DrawComponentDefineAt(table, componentId);
        /// <summary>
        /// Here get_CallFeatureID reaches GetMasterId, and the next line's
        /// get_DrawingFromDrawComponent reaches GetDrawingId.
        /// </summary>
        public static int get_CallFeatureID(DrawComponent2dFeature* component) => Module1.GetMasterId(component);
        public static int get_DrawingFromDrawComponent(DrawingFeatureBase* component) => Module1.GetDrawingId(component);
        /// <summary>
        /// Both state queries return the native int unchanged; nothing here turns it into a bool.
        /// </summary>
        public static int isDrawComponentUsed(Draw2dDocument* doc, int componentId) => Module1.isDrawComponentUsed(doc, componentId);
        public static int isDrawComponentEditing(Draw2dDocument* doc, int componentId) => Module1.isDrawComponentEditing(doc, componentId);
        /// <summary>
        /// The a and b arguments are forwarded as is, and endEditDrawComponent takes the same
        /// document and component ID pair as this call.
        /// </summary>
        public static DrawComponent2dFeatureDefine* editDrawComponent(Draw2dDocument* doc, int componentId, int a, int b) => Module1.editDrawComponent(doc, componentId, a, b);
        public static void endEditDrawComponent(Draw2dDocument* doc, int componentId) => Module1.endEditDrawComponent(doc, componentId);
        public static int get_AttributePrompt(DrawComponent2dFeatureDefine* define) => Module1.get_AttributePrompt(define);
        /// <summary>
        /// The flag goes through unchanged, after the attribute pointer.
        /// </summary>
        public static int changeAttributePrompt(Draw2dDocument* doc, int componentId, FeatureAttribute* attribute, int flag) => Module1.changeAttributePrompt(doc, componentId, attribute, flag);

        // DXF save settings.
        public static DrawingConvertMode get_DrawingConvertMode(ACadConvSetting* setting) => Module1.get_DrawingConvertMode(setting);
        /// <summary>
        /// Enum setters pass the value as given, so an integer cast to the enum reaches the native
        /// setter without any range check in this class.
        /// </summary>
        public static void set_DrawingConvertMode(ACadConvSetting* setting, DrawingConvertMode value) => Module1.set_DrawingConvertMode(setting, value);
        public static DxfFileVersion get_DxfFileVersion(ACadConvSetting* setting) => Module1.get_DxfFileVersion(setting);
        public static void set_DxfFileVersion(ACadConvSetting* setting, DxfFileVersion value) => Module1.set_DxfFileVersion(setting, value);
        /// <summary>
        /// On/off options travel as int in both directions, and this class does no 0/1
        /// normalisation.
        /// </summary>
        public static int get_ConvertBlackToWhite(ACadConvSetting* setting) => Module1.get_ConvertBlackToWhite(setting);
        public static void set_ConvertBlackToWhite(ACadConvSetting* setting, int value) => Module1.set_ConvertBlackToWhite(setting, value);
        /// <summary>
        /// DXF dimension exploding maps to GetExplodeDimension and SetExplodeDimension, and SXF has
        /// its own pair on SxfConvSetting.
        /// </summary>
        public static int get_ExplodeDimension(ACadConvSetting* setting) => Module1.GetExplodeDimension(setting);
        public static void set_ExplodeDimension(ACadConvSetting* setting, int value) => Module1.SetExplodeDimension(setting, value);
        public static int get_HorizontalTextToTrueTypeFont(ACadConvSetting* setting) => Module1.get_HorizontalTextToTrueTypeFont(setting);
        public static void set_HorizontalTextToTrueTypeFont(ACadConvSetting* setting, int value) => Module1.set_HorizontalTextToTrueTypeFont(setting, value);
        public static int get_CharHeightConvert0x01(ACadConvSetting* setting) => Module1.get_CharHeightConvert0x01(setting);
        public static void set_CharHeightConvert0x01(ACadConvSetting* setting, int value) => Module1.set_CharHeightConvert0x01(setting, value);
        public static int get_CharHeightConvertMode0x02(ACadConvSetting* setting) => Module1.get_CharHeightConvertMode0x02(setting);
        public static void set_CharHeightConvertMode0x02(ACadConvSetting* setting, int value) => Module1.set_CharHeightConvertMode0x02(setting, value);
        /// <summary>
        /// This is the only double-valued save setting in the class, and like the others it is
        /// forwarded without any check.
        /// </summary>
        public static double get_CharHeightScale02(ACadConvSetting* setting) => Module1.get_CharHeightScale02(setting);
        public static void set_CharHeightScale02(ACadConvSetting* setting, double value) => Module1.set_CharHeightScale02(setting, value);
        public static FileType get_ImageFileFormat(ACadConvSetting* setting) => Module1.get_ImageFileFormat(setting);
        public static void set_ImageFileFormat(ACadConvSetting* setting, FileType value) => Module1.set_ImageFileFormat(setting, value);
        public static int get_TextLocateAlignmentBaseline(ACadConvSetting* setting) => Module1.get_TextLocateAlignmentBaseline(setting);
        public static void set_TextLocateAlignmentBaseline(ACadConvSetting* setting, int value) => Module1.set_TextLocateAlignmentBaseline(setting, value);

        // SXF save settings.
        public static SxfFileVersion get_SXFFileVersion(SxfConvSetting* setting) => Module1.get_SXFFileVersion(setting);
        /// <summary>
        /// The SXF accessors take an SxfConvSetting pointer, so the compiler rejects a DXF or PDF
        /// setting object passed by mistake.
        /// </summary>
        public static void set_SXFFileVersion(SxfConvSetting* setting, SxfFileVersion value) => Module1.set_SXFFileVersion(setting, value);
        public static int get_SXFExplodeLead(SxfConvSetting* setting) => Module1.get_SXFExplodeLead(setting);
        public static void set_SXFExplodeLead(SxfConvSetting* setting, int value) => Module1.set_SXFExplodeLead(setting, value);
        public static int get_SXFExplodeBalloon(SxfConvSetting* setting) => Module1.get_SXFExplodeBalloon(setting);
        public static void set_SXFExplodeBalloon(SxfConvSetting* setting, int value) => Module1.set_SXFExplodeBalloon(setting, value);
        public static int get_SXFExplodeDimension(SxfConvSetting* setting) => Module1.get_SXFExplodeDimension(setting);
        public static void set_SXFExplodeDimension(SxfConvSetting* setting, int value) => Module1.set_SXFExplodeDimension(setting, value);

        // PDF save settings.
        public static int get_PDFBitmapPrint(PdfConvSetting* setting) => Module1.get_PDFBitmapPrint(setting);
        /// <summary>
        /// All the PDF options are int flags except the drawing convert mode, which is a
        /// PdfDrawingConvertMode enum.
        /// </summary>
        public static void set_PDFBitmapPrint(PdfConvSetting* setting, int value) => Module1.set_PDFBitmapPrint(setting, value);
        public static int get_PDFPrintBlackAndWhite(PdfConvSetting* setting) => Module1.get_PDFPrintBlackAndWhite(setting);
        public static void set_PDFPrintBlackAndWhite(PdfConvSetting* setting, int value) => Module1.set_PDFPrintBlackAndWhite(setting, value);
        public static int get_PDFPrintLinewidth(PdfConvSetting* setting) => Module1.get_PDFPrintLinewidth(setting);
        public static void set_PDFPrintLinewidth(PdfConvSetting* setting, int value) => Module1.set_PDFPrintLinewidth(setting, value);
        public static int get_PDFPrintPointMarker(PdfConvSetting* setting) => Module1.get_PDFPrintPointMarker(setting);
        public static void set_PDFPrintPointMarker(PdfConvSetting* setting, int value) => Module1.set_PDFPrintPointMarker(setting, value);
        public static PdfDrawingConvertMode get_PDFDrawingConvertMode(PdfConvSetting* setting) => Module1.get_PDFDrawingConvertMode(setting);
        public static void set_PDFDrawingConvertMode(PdfConvSetting* setting, PdfDrawingConvertMode value) => Module1.set_PDFDrawingConvertMode(setting, value);
        public static int get_PDFConvertLayer(PdfConvSetting* setting) => Module1.get_PDFConvertLayer(setting);
        public static void set_PDFConvertLayer(PdfConvSetting* setting, int value) => Module1.set_PDFConvertLayer(setting, value);
        public static int get_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* setting) => Module1.get_PDFEmbeddedAllTrueTypeFont(setting);
        public static void set_PDFEmbeddedAllTrueTypeFont(PdfConvSetting* setting, int value) => Module1.set_PDFEmbeddedAllTrueTypeFont(setting, value);
        public static int get_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* setting) => Module1.get_PDFEmbeddedWelnoRexDrawingFile(setting);
        public static void set_PDFEmbeddedWelnoRexDrawingFile(PdfConvSetting* setting, int value) => Module1.set_PDFEmbeddedWelnoRexDrawingFile(setting, value);
        /// <summary>
        /// The print range is kept as an int like the flags, and its values are defined by the
        /// native side.
        /// </summary>
        public static int get_PDFConvertPrintRange(PdfConvSetting* setting) => Module1.get_PDFConvertPrintRange(setting);
        public static void set_PDFConvertPrintRange(PdfConvSetting* setting, int value) => Module1.set_PDFConvertPrintRange(setting, value);
        public static int get_PDFBasePointCenter(PdfConvSetting* setting) => Module1.get_PDFBasePointCenter(setting);
        public static void set_PDFBasePointCenter(PdfConvSetting* setting, int value) => Module1.set_PDFBasePointCenter(setting, value);
        public static int get_PDFShowSecuritySettingDialogBox(PdfConvSetting* setting) => Module1.get_PDFShowSecuritySettingDialogBox(setting);
        /// <summary>
        /// Setters return nothing, so unlike the layout setters there is no result to check after a
        /// change.
        /// </summary>
        public static void set_PDFShowSecuritySettingDialogBox(PdfConvSetting* setting, int value) => Module1.set_PDFShowSecuritySettingDialogBox(setting, value);
    }
}
