// Stand-in for the CAD program's native command classes (C++ namespace DJ2Command) compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

namespace DJ2Command
{
    internal unsafe struct AddInManagerCommand
    {
    }
    internal unsafe struct Adjust2dCommand
    {
    }
    internal unsafe struct AngleOf2PointParameterModifier
    {
    }
    internal unsafe struct AngleOf3PointParameterModifier
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal unsafe struct AngleParameterItem
    {
    }
    internal unsafe struct AngleParameterModifierBase
    {
    }
    internal unsafe struct AngledLine2dCommand
    {
    }
    internal unsafe struct AngularDimension2dCommand
    {
    }
    internal unsafe struct AngularDimension2dFeatureProperty
    {
    }
    internal unsafe struct Arc2dFeatureProperty
    {
    }
    internal unsafe struct ArcDimension2dFeatureProperty
    {
    }
    internal unsafe struct AttributeParameterItem
    {
        internal enum AttributeType
        {
        }
    }
    internal unsafe struct BSplineCurve2dFeatureProperty
    {
        internal int nDeg;
    }
    internal unsafe struct Balloon2dFeatureProperty
    {
        internal int horzOffset;
    }
    internal unsafe struct Circle2dFeatureProperty
    {
    }
    internal unsafe struct ColorParameterItem
    {
    }
    // The module reads the current parameter group index at 16, the built-in flag (under
    // several names) at 40 and the parameter group count at 96.
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct CommandBase
    {
        [FieldOffset(40)]
        internal bool PackList;
        [FieldOffset(40)]
        internal int cCommandStatus;
        [FieldOffset(40)]
        internal int mode;
        internal int GetParameterIndex(int p0) { return 0; }
        internal DJ2Command.ParameterItemBase* FindParmeter(int p0) { return null; }
    }
    internal unsafe struct CommandHistory
    {
    }
    internal unsafe struct CommandInfo
    {
    }
    internal unsafe struct CommandManager
    {
        internal CDJ2TabView* pDJ2TabView;
    }
    internal unsafe struct CommandParameter
    {
    }
    internal enum CommandParameterType
    {
        ListParam,
        FeatureGroupParam,
        FeatureParam,
        FeatureListParam,
        FeatureSequenceListParam,
        FeatureSequenceParam,
        MultiParam,
        PointArrayParam,
        DoubleParam,
        LengthParam,
        AngleParam,
        IntegerParam,
        TextParam,
        ScaleParam,
        PointParam,
        DrawingParam,
        DrawComponentParam,
        Point,
        Integer,
        Double,
        Length,
        Angle,
        None,
        PARAM_DOUBLE,
        PARAM_LENGTH,
        PARAM_ANGLE,
        PARAM_INTEGER,
        PARAM_TEXT,
        PARAM_LIST,
        PARAM_SCALE,
        PARAM_POINT,
        PARAM_POINT_ARRAY,
        PARAM_FEATURE,
        PARAM_FEATURE_LIST,
        PARAM_FEATURE_SEQ_LIST,
        PARAM_FEATURE_SEQ,
        PARAM_FEATURE_GROUP,
        PARAM_COLOR,
        PARAM_LINE_TYPE,
        PARAM_LINE_WIDTH,
        PARAM_LAYER,
        PARAM_DRAWING,
        PARAM_SETTING,
        PARAM_IMAGE_SETTING,
        PARAM_DRAW_COMPONENT,
        PARAM_FILE_PATH,
        PARAM_PARAMS,
        PARAM_TOLERANCE,
        PARAM_ATTRIBUTE,
        PARAM_GLOBAL_FONT,
        PARAM_GLOBAL_TSETTING,
        Real,
        Shape,
        psmnv,
        psmnc,
        psmcv,
        psmcc,
        psmcn,
        psmns,
        MULTI_ITEM_TYPE,
        REAL_VALUE_TYPE,
        INTEGER_VALUE_TYPE,
        FLAG_TYPE,
        RADIO_TYPE,
        CHOICE_SHAPE_TYPE,
        MULTI_SELECT_TYPE,
        kCommandParameterTypeMultipleParameter,
        kCommandParameterTypeMultipleCoordinate,
        kCommandParameterTypeMultipleAngle,
        kCommandParameterTypeMultipleDouble,
        kCommandParameterTypeMultipleInteger,
        kCommandParameterTypeMultipleScale,
        Text,
        List,
        Scale,
        PointList,
        ShapeGroup,
        Multiple,
    }
    internal unsafe struct DiameterDimension2dFeatureProperty
    {
    }
    internal unsafe struct DisplayOrder2dCommand
    {
    }
    internal unsafe struct Divide2dCommand
    {
    }
    internal unsafe struct DivisionPointMarker2dCommand
    {
    }
    internal unsafe struct DoubleParameterItem
    {
        internal double m_editValue;
        internal int m_bError;
        internal double m_dblValue;
        internal int m_bModify;
    }
    internal unsafe struct DrawComponent2dCommand
    {
        internal int m_multipleSelect;
    }
    internal unsafe struct DrawComponent2dFeatureProperty
    {
    }
    internal unsafe struct DrawComponentParameterItem
    {
        internal int m_bModify;
        internal int m_defineID;
    }
    internal unsafe struct DrawComponentRegisterCommand
    {
    }
    internal unsafe struct DrawGroup2dCommand
    {
    }
    internal unsafe struct DrawGroup2dFeatureProperty
    {
    }
    internal unsafe struct DrawSettingCommand
    {
    }
    internal unsafe struct Drawing2dCommand
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 52)]
    internal unsafe struct DrawingFeatureProperty
    {
    }
    internal unsafe struct DrawingParameterItem
    {
        internal int m_nDrawingOrder;
        internal DrawingFeatureBase* m_hDrawing;
    }
    internal unsafe struct Ellipse2dCommand
    {
    }
    internal unsafe struct Ellipse2dFeatureProperty
    {
    }
    internal unsafe struct EllipseArc2dCommand
    {
    }
    internal unsafe struct EllipseArc2dFeatureProperty
    {
    }
    internal unsafe struct FeatureAngleParameterModifier
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal unsafe struct FeatureGroupParameterItem
    {
        internal int use_frame_default;
        internal int type_;
    }
    internal unsafe struct FeatureLengthParameterModifier
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal unsafe struct FeatureListParameterItem
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 100)]
    internal unsafe struct FeatureParameterItem
    {
    }
    internal unsafe struct FeaturePropertyBase
    {
        internal enum UpdateState
        {
            NotUpdated,
            PropertyRebuilt,
            ParameterUpdated,
            None,
            Update,
            Terminate,
        }
    }
    internal enum FeaturePropertyType
    {
        FePropCurveGeometry,
    }
    internal unsafe struct FeatureRelativeAngleParameterModifier
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 96)]
    internal unsafe struct FeatureSequenceListParameterItem
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 124)]
    internal unsafe struct FeatureSequenceParameterItem
    {
    }
    internal unsafe struct FeatureSettingCommand
    {
    }
    internal unsafe struct FilePathParameterItem
    {
    }
    internal unsafe struct Fillet2dCommand
    {
    }
    internal unsafe struct FontParameterItem
    {
    }
    internal unsafe struct GridSettingCommand
    {
    }
    internal unsafe struct Hatch2dCommand
    {
    }
    internal unsafe struct Hatch2dFeatureProperty
    {
    }
    internal unsafe struct HatchPattern2dCommand
    {
    }
    internal unsafe struct HatchPatternSettingCommand
    {
    }
    internal unsafe struct HorizontalVerticalLine2dCommand
    {
    }
    internal unsafe struct Image2dFeatureProperty
    {
    }
    internal unsafe struct ImageSettingParameterItem
    {
    }
    internal unsafe struct InfiniteLine2dCommand
    {
    }
    internal unsafe struct InfiniteLine2dFeatureProperty
    {
    }
    internal unsafe struct IntegerParameterItem
    {
        internal int val;
        internal int linkable;
        internal int is_default;
    }
    internal unsafe struct IntersectionPointMarker2dCommand
    {
    }
    internal unsafe struct LayerFeatureProperty
    {
    }
    internal unsafe struct LayerParameterItem
    {
    }
    internal unsafe struct Lead2dFeatureProperty
    {
    }
    internal unsafe struct LengthOf2PointParameterModifier
    {
    }
    internal unsafe struct LengthParameterItem
    {
    }
    internal unsafe struct LengthParameterModifierBase
    {
    }
    internal unsafe struct Line2dCommand
    {
    }
    internal unsafe struct Line2dFeatureProperty
    {
    }
    internal unsafe struct LineTypeParameterItem
    {
    }
    internal unsafe struct LineTypeSettingCommand
    {
    }
    internal unsafe struct LineWidthParameterItem
    {
    }
    internal unsafe struct LineWidthSettingCommand
    {
    }
    internal unsafe struct LinearDimension2dFeatureProperty
    {
    }
    internal unsafe struct ListParameterItem
    {
    }
    internal unsafe struct MeasureAngle2dCommand
    {
    }
    internal unsafe struct MeasureArea2dCommand
    {
    }
    internal unsafe struct MeasureCoordinates2dCommand
    {
    }
    internal unsafe struct MeasureLength2dCommand
    {
    }
    internal unsafe struct MiddlePointOf2PointParameterModifier
    {
    }
    internal enum ModifierState
    {
        ST_CONTINUE,
    }
    internal unsafe struct Move2dCommand
    {
    }
    internal unsafe struct MoveCut2dCommand
    {
    }
    internal unsafe struct MoveMirror2dCommand
    {
    }
    internal unsafe struct MultiLine2dCommand
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 344)]
    internal unsafe struct MultiParameterItem
    {
        internal ushort flags;
        internal DJ2Command.CommandParameterType param_type;
        internal short nTypeFlag;
        internal int nCurrentTypeKind;
        internal int GetParameterFlag(DJ2Command.CommandParameterType p0) { return 0; }
        internal DJ2Command.ParameterItemBase* GetRealValueParameter() { return null; }
        internal DJ2Command.ParameterItemBase* GetIntegerParameter() { return null; }
        internal DJ2Command.ParameterItemBase* GetShapeParameter() { return null; }
    }
    internal unsafe struct Offset2dCommand
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 1072)]
    internal unsafe struct OleObject2dCommand
    {
    }
    internal unsafe struct OleObject2dFeatureProperty
    {
    }
    internal unsafe struct ParameterHistory
    {
    }
    // The module reads the item ID at 4, the type at 8, the enabled and optional flags at 24 and
    // 28 and the save mode at 40, each under several names.
    [StructLayout(LayoutKind.Explicit, Size = 80)]
    internal unsafe struct ParameterItemBase
    {
        [FieldOffset(4)]
        internal short ParamID;
        [FieldOffset(12)]
        internal int m_bReset;
        [FieldOffset(16)]
        internal Draw2dDocument* m_pDocument;
        [FieldOffset(48)]
        internal ComHandle name;
        [FieldOffset(56)]
        internal ComHandle description;
        [FieldOffset(24)]
        internal int is_valid;
        [FieldOffset(8)]
        internal DJ2Command.CommandParameterType ParamType;
        [FieldOffset(24)]
        internal int EnabledFlag;
        [FieldOffset(28)]
        internal int Optional;
        [FieldOffset(40)]
        internal int SaveMode;
        [FieldOffset(8)]
        internal DJ2Command.CommandParameterType cItemType;
        [FieldOffset(24)]
        internal int m_bItemEnable;
        [FieldOffset(28)]
        internal int m_bItemOptional;
        [FieldOffset(40)]
        internal DJ2Command.ParameterItemBase.m_SaveParamModeData m_SaveParamMode;
        [FieldOffset(8)]
        internal DJ2Command.CommandParameterType type;
        [FieldOffset(24)]
        internal int enabled;
        [FieldOffset(28)]
        internal int optional;
        [FieldOffset(40)]
        internal int valueSaveMode;
        [FieldOffset(44)]
        internal int PtListLoopFlag;
        [FieldOffset(44)]
        internal int Multi;
        internal unsafe struct m_SaveParamModeData
        {
            internal int m_Enum;
        }
    }
    internal unsafe struct ParameterModifierBase
    {
        internal int m_paramCount;
        internal int m_selectedParam;
        internal DJ2Command.CommandBase* m_pOwner;
        internal DJ2Command.ParameterModifierBase* m_pParent;
        internal int m_slaveIndex;
        internal DJ2Command.ParameterModifierBase* m_pSlaveModifier;
        internal int m_params;
        internal int m_editorID;
        internal int m_jigID;
    }
    internal enum ParameterSaveMode
    {
    }
    internal unsafe struct PartLayout2dCommand
    {
        internal int m_editorID;
    }
    internal unsafe struct PerpendicularLine2dCommand
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    internal unsafe struct PointArrayParameterItem
    {
        internal int pt_num;
        internal int type;
        internal int linkable;
    }
    internal unsafe struct PointMarker2dCommand
    {
    }
    internal unsafe struct PointMarker2dFeatureProperty
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal unsafe struct PointParameterItem
    {
    }
    internal unsafe struct PointParameterModifierBase
    {
    }
    internal unsafe struct Polygon2dCommand
    {
    }
    internal unsafe struct Polyline2dCommand
    {
    }
    internal unsafe struct Polyline2dFeatureProperty
    {
    }
    internal unsafe struct PolylineIndividual2dCommand
    {
    }
    internal unsafe struct PrintRangeSettingCommand
    {
    }
    internal unsafe struct PropertyEdit2dCommand
    {
    }
    internal unsafe struct RadiusDimension2dCommand
    {
        internal int Base;
    }
    internal unsafe struct RadiusDimension2dFeatureProperty
    {
    }
    internal unsafe struct Rectangle2dCommand
    {
        internal int Base;
    }
    internal unsafe struct RectangleArrangeCopy2dCommand
    {
        internal int Base;
        internal DJ2Command.RectangleArrangeCopy2dCommand.FParameterListData FParameterList;
        internal unsafe struct FParameterListData
        {
            internal int Count;
        }
    }
    internal unsafe struct RelativePointMarker2dCommand
    {
        internal int Base;
    }
    internal unsafe struct RelativePointParameterModifier
    {
        internal int Base;
    }
    internal unsafe struct Resolve2dCommand
    {
        internal int Base;
    }
    internal unsafe struct ResolvePolyline2dCommand
    {
        internal int Base;
    }
    internal unsafe struct RotateArrangeCopy2dCommand
    {
        internal int Base;
        internal DJ2Command.RectangleArrangeCopy2dCommand.FParameterListData FParameterList;
    }
    internal unsafe struct SaveFeatureSetting2dCommand
    {
        internal int Base;
    }
    internal unsafe struct ScaleParameterItem
    {
        internal double FXAxisScale;
        internal double FYAxisScale;
        internal int FIsChanged;
        internal double FRevisionXAxisScale;
        internal double FRevisionYAxisScale;
        internal int FIsChangedRevision;
    }
    internal unsafe struct SelectionFilterCommand
    {
    }
    internal unsafe struct SettingParameterItem
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 52)]
    internal unsafe struct ShapeFeaturePropertyBase
    {
    }
    internal unsafe struct ShapeGroupParameterItem
    {
        internal int nTypeFilter;
        internal int bEidtableOnly;
    }
    internal unsafe struct ShapeParameterItem
    {
        internal int nTypeFilter;
        internal int bEidtableOnly;
    }
    internal unsafe struct Stretch2dCommand
    {
    }
    internal unsafe struct Tangent2Line2dCommand
    {
    }
    internal unsafe struct TangentLine2dCommand
    {
    }
    internal unsafe struct Text2dFeatureProperty
    {
    }
    internal unsafe struct TextEdit2dCommand
    {
    }
    internal unsafe struct TextParameterItem
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 84)]
    internal unsafe struct TextSettingParameterItem
    {
    }
    internal unsafe struct Tolerance2dCommand
    {
    }
    internal unsafe struct Tolerance2dFeatureProperty
    {
    }
    internal unsafe struct ToleranceParameterItem
    {
    }
    internal unsafe struct Trim2dCommand
    {
    }
    internal unsafe struct UndoCommand
    {
    }
    internal unsafe struct UserOrigin2dCommand
    {
    }
    internal unsafe struct ViewCommand
    {
    }
    internal enum ViewCommandType
    {
    }
}
