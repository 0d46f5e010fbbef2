// Stand-in for the CAD program's shape settings and styles: each document's current settings of each
// kind (basic shape, point marker, text, balloon, lead, dimension, hatch), its named styles of each
// kind with the current style's name, and its custom hatches, kept on the document's Draw2dDocument
// and made with a new document's values on first access. A setting is a block from the low arena;
// its values live in NativeModel under the names of the wrappers' members. Editing goes the way the
// wrappers do it: copy, change the copy, write the copy back (SetDocumentSetting / SetStyleSetting).
// Making a style current hands the document's setting the style's values. A shape takes a setting's
// values under the same names (colour, line type, line width under the feature's lower-case ones):
// all of them by CopyFromSettings (ApplyFeatureSetting), and those it was not given when it joins a
// drawing (ApplyCurrentSettings, called by AddFeatureToDrawing in Host.Shapes.cs).
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>The values a new document's settings (and a fresh program's converter settings) hold.</summary>
    private static readonly Dictionary<string, object> settingDefaults = new Dictionary<string, object>
    {
        { "FontName", "MS Gothic" }, { "FontHeight", 2.5 }, { "WidthScale", 1.0 }, { "LineSpacing", 1.0 },
        // Colour, line type and line width numbers not named here are 0: the layer's.
        { "CustomHatch", 1 }, { "ShowRegion", 1 },
        { "ArrowSize", 3.0 }, { "StartArrowSize", 3.0 }, { "EndArrowSize", 3.0 }, { "Size", 10.0 },
        { "ShowStartDimensionLine", 1 }, { "ShowEndDimensionLine", 1 }, { "ShowStartProjectionLine", 1 },
        { "ShowEndProjectionLine", 1 }, { "StartProjectionLineExtension", 2.0 }, { "EndProjectionLineExtension", 2.0 },
        { "LengthScale", 1.0 }, { "InsideTextSizeRatio", 1.0 }, { "PostTextSizeRatio", 1.0 },
        { "ToleranceTextSizeRatio", 0.7 }, { "DimensionTextDistance", 1.0 }, { "AutoArrowPosition", 1 },
        { "TextVerticalDistance", 1.0 }, { "TextLastpointDistance", 1.0 }, { "TextUnderline", 1 },
        // Converter and print settings.
        { "TextHeightScale", 1.0 }, { "DefaultLinewidthNumber", (short)25 }, { "SolidHatchTransparency", 50 },
        { "PartDrawingPaperWidth", 297f }, { "PartDrawingPaperHeight", 210f }, { "PartDrawingPaperScale", 1f },
        { "EmbeddedAllTrueTypeFont", 1 }, { "Scale", 1.0 }, { "PaperSizeKind", 9 }, { "PrintLinewidth", 1 },
        { "PrintPointMarker", 1 }, { "PrinterName", "" },
    };

    /// <summary>The values each kind of setting holds (what ApplyFeatureSetting hands a feature).</summary>
    private static readonly Dictionary<FeatureSettingType, string[]> settingNames = new Dictionary<FeatureSettingType, string[]>
    {
        { FeatureSettingType.BasicShape, new[] { "Color", "Linetype", "Linewidth" } },
        { FeatureSettingType.Text, new[] { "Alignment", "Bold", "Color", "DirectionVertical", "FontHeight",
            "FontName", "HorizontalReverse", "LineSpacing", "Outline", "Slant", "Spacing", "VerticalReverse",
            "WidthScale" } },
        { FeatureSettingType.Balloon, new[] { "ArrowSize", "ArrowType", "BalloonType", "Bold", "Color", "FontName",
            "LeadColor", "LeadLinetype", "LeadLinewidth", "Linetype", "Linewidth", "Size", "Slant", "TextColor",
            "UseLeadColor", "UseLeadLinetype", "UseLeadLinewidth", "UseTextColor" } },
        { FeatureSettingType.Lead, new[] { "ArrowSize", "ArrowType", "Bold", "Color", "FontHeight", "FontName",
            "Linetype", "Linewidth", "Slant", "Spacing", "TextAngle", "TextAngleType", "TextColor",
            "TextLastpointDistance", "TextUnderline", "TextUnderlineExtension", "TextVerticalDistance",
            "TextVerticalPosition", "UseTextColor", "WidthScale" } },
        { FeatureSettingType.Dimension, new[] { "AddRPhi", "AlwaysDimensionLineInside", "AnglePrecision",
            "AngleUnitFormatType", "ArcDimensionProjectionLineRadialMode", "ArcSymbolPositionType", "ArrowPosition",
            "AutoArrowPosition", "AutoDimensionTextHorizontalPosition", "Bold", "Color", "DimensionTextAngle",
            "DimensionTextAngleType", "DimensionTextDistance", "DimensionTextFullWidth",
            "DimensionTextHorizontalPosition", "DimensionTextVerticalPosition", "EndArrowSize", "EndArrowType",
            "EndOutsideLength", "EndProjectionLineExtension", "EndProjectionLineLength", "ExtendDimensionLine",
            "FontHeight", "FontName", "InsideTex2", "InsideText1", "InsideTextHorizontalArrangeType",
            "InsideTextSizeRatio", "InsideTextType", "InsideTextVerticalArrangeType", "LengthPrecision",
            "LengthRound", "LengthScale", "LengthUnitFormatType", "Linetype", "Linewidth",
            "NotSettledArrowPositionMode", "PostText1", "PostText2", "PostTextHorizontalArrangeType",
            "PostTextSizeRatio", "PostTextType", "PostTextVerticalArrangeType", "PreText", "ProjectionLineColor",
            "ProjectionLineLinetype", "ProjectionLineLinewidth", "ProjectionLineMode", "SeparateText",
            "ShowDimensionTextToleranceLimits", "ShowEndDimensionLine", "ShowEndProjectionLine",
            "ShowStartDimensionLine", "ShowStartProjectionLine", "ShowToleranceZero", "ShowZero", "Slant", "Spacing",
            "StartArrowSize", "StartArrowType", "StartOutsideLength", "StartProjectionLineExtension",
            "StartProjectionLineLength", "TextColor", "Tolerance1", "Tolerance2", "ToleranceAddParenthesis",
            "ToleranceAngle1", "ToleranceAngle2", "ToleranceAnglePrecision", "ToleranceHorizontalArrangeType",
            "TolerancePrecision", "ToleranceTextSizeRatio", "ToleranceType", "ToleranceVerticalArrangeType",
            "UseProjectionLineColor", "UseProjectionLineLinetype", "UseProjectionLineLinewidth", "UseTextColor",
            "WidthScale" } },
        { FeatureSettingType.Hatch, new[] { "BackgroundColor", "CustomHatch", "ForegroundColor", "HatchType",
            "PatternType", "RegionColor", "RegionLinetype", "RegionLinewidth", "ReverseColor", "ShowRegion",
            "Transparency" } },
    };

    private static readonly string[] newDocumentStyleNames = { "Standard", "Alternate" };

    /// <summary>A value of the setting (its default when none is set), in the type the caller reads.</summary>
    internal static T SettingValue<T>(void* setting, string name)
    {
        object value = NativeModel.Get<object>(setting, name, (object)null);
        if (value == null && !settingDefaults.TryGetValue(name, out value))
        {
            return default(T);
        }
        if (value is T)
        {
            return (T)value;
        }
        if (typeof(T).IsEnum)
        {
            return (T)Enum.ToObject(typeof(T), Convert.ToInt64(value));
        }
        return (T)Convert.ChangeType(value is Enum ? Convert.ToInt64(value) : value, typeof(T));
    }

    /// <summary>A text of the setting as a native string (kept, so the same pointer answers again).</summary>
    internal static char* SettingText(void* setting, string name)
    {
        IntPtr text = NativeModel.Get<IntPtr>(setting, name, IntPtr.Zero);
        if (text == IntPtr.Zero)
        {
            object value;
            text = (IntPtr)NativeModel.NativeText(settingDefaults.TryGetValue(name, out value) ? (string)value : "");
            NativeModel.Set(setting, name, text);
        }
        return (char*)text;
    }

    internal static void SetSettingText(void* setting, string name, char* text)
    {
        NativeModel.Set(setting, name, (IntPtr)NativeModel.NativeText(NativeModel.Text(text) ?? ""));
    }

    private static FeatureSettingBase* NewSetting(FeatureSettingType type)
    {
        return (FeatureSettingBase*)NativeModel.New("Setting." + (int)type, 64u);
    }

    /// <summary>The document's current setting of the kind.</summary>
    internal static unsafe FeatureSettingBase* GetDocumentFeatureSetting(Draw2dDocument* p0, FeatureSettingType p1)
    {
        return (FeatureSettingBase*)NativeModel.Child(p0, "setting." + (int)p1, () => (IntPtr)NewSetting(p1));
    }

    internal static unsafe FeatureSettingBase* CopySetting(FeatureSettingBase* p0)
    {
        return (FeatureSettingBase*)NativeModel.Copy(p0);
    }

    internal static unsafe void ReleaseSetting(FeatureSettingBase* p0)
    {
        NativeModel.Free(p0);
    }

    /// <summary>Replaces the document's setting of the kind with the values of p2 (the undo flag p4 is accepted); 0 when p2 is of another kind.</summary>
    internal static unsafe int SetDocumentSetting(Draw2dDocument* p0, FeatureSettingType p1, FeatureSettingBase* p2, Draw2dDocument* p3, int p4)
    {
        if (NativeModel.Kind(p2) != "Setting." + (int)p1)
        {
            return 0;
        }
        NativeModel.CopyOnto(p2, GetDocumentFeatureSetting(p0, p1));
        NotifyDocument(p0, 11, 1, (int)p1);
        return 1;
    }

    /// <summary>Hands the feature the setting's values (set or a new document's), under the same names.</summary>
    internal static unsafe void ApplyFeatureSetting(Feature2dBase* p0, FeatureSettingBase* p1, Draw2dDocument* p2, Draw2dDocument* p3)
    {
        HandOverSetting(p0, p1, false);
    }

    /// <summary>A shape added to the document takes the document's current settings of its kind for
    /// each value it has not been given (AddFeatureToDrawing).</summary>
    internal static void ApplyCurrentSettings(Draw2dDocument* doc, Feature2dBase* feature)
    {
        FeatureType type = NativeModel.Get<FeatureType>(feature, "type");
        FeatureSettingType kind = type == FeatureType.Text2d ? FeatureSettingType.Text
            : type == FeatureType.Balloon2d ? FeatureSettingType.Balloon
            : type == FeatureType.Lead2d ? FeatureSettingType.Lead
            : type == FeatureType.Hatch2d ? FeatureSettingType.Hatch
            : type >= FeatureType.LinearDimension2d && type <= FeatureType.ArcDimension2d ? FeatureSettingType.Dimension
            : type >= FeatureType.PointMarker2d && type <= FeatureType.RayLine2d ? FeatureSettingType.BasicShape
            : FeatureSettingType.PointMarker;
        HandOverSetting(feature, GetDocumentFeatureSetting(doc, kind), true);
    }

    /// <summary>The setting's values onto the feature (only those it lacks when onlyMissing); a
    /// text also as its native string, colour, line type and line width under the feature's names.</summary>
    private static void HandOverSetting(void* feature, FeatureSettingBase* setting, bool onlyMissing)
    {
        string[] names;
        if (!settingNames.TryGetValue((FeatureSettingType)int.Parse(NativeModel.Kind(setting).Substring(8)), out names))
        {
            return;
        }
        foreach (string name in names)
        {
            string target = name == "Color" || name == "Linetype" || name == "Linewidth" ? name.ToLowerInvariant() : name;
            object value = NativeModel.Get<object>(setting, name, (object)null);
            if ((onlyMissing && NativeModel.Has(feature, target)) || (value == null && !settingDefaults.TryGetValue(name, out value)))
            {
                continue;
            }
            if (value is IntPtr || value is string)
            {
                NativeModel.Set(feature, target, NativeModel.Text(SettingText(setting, name)));
                continue;
            }
            NativeModel.Set(feature, target, value);
        }
    }

    /// <summary>The document's styles of the kind; a new document holds two, the first current.</summary>
    private static List<int> Styles(Draw2dDocument* doc, FeatureSettingType type)
    {
        return NativeModel.Get<List<int>>(doc, "styles." + (int)type, () =>
        {
            var styles = new List<int>();
            foreach (string name in newDocumentStyleNames)
            {
                FeatureSettingBase* style = NewSetting(type);
                NativeModel.Set(style, "styleName", name);
                styles.Add((int)style);
            }
            return styles;
        });
    }

    internal static unsafe FeatureSettingBase* GetStyleSetting(Draw2dDocument* p0, FeatureSettingType p1, char* p2)
    {
        string name = NativeModel.Text(p2);
        foreach (int style in Styles(p0, p1))
        {
            if (NativeModel.Get<string>((void*)style, "styleName") == name)
            {
                return (FeatureSettingBase*)style;
            }
        }
        return null;
    }

    /// <summary>Replaces the named style's values with those of p3; 0 when there is no such style or p3 is of another kind.</summary>
    internal static unsafe int SetStyleSetting(Draw2dDocument* p0, FeatureSettingType p1, char* p2, FeatureSettingBase* p3, Draw2dDocument* p4, int p5)
    {
        FeatureSettingBase* style = GetStyleSetting(p0, p1, p2);
        if (style == null || NativeModel.Kind(p3) != "Setting." + (int)p1)
        {
            return 0;
        }
        string name = NativeModel.Get<string>(style, "styleName");
        NativeModel.CopyOnto(p3, style);
        NativeModel.Set(style, "styleName", name);
        NotifyDocument(p0, 12, 1, (int)p1, (int)NativeModel.NativeText(name));
        return 1;
    }

    internal static unsafe char* GetCurrentStyleName(Draw2dDocument* p0, FeatureSettingType p1)
    {
        return (char*)NativeModel.Get<IntPtr>(p0, "currentStyle." + (int)p1, () => (IntPtr)NativeModel.NativeText(newDocumentStyleNames[0]));
    }

    /// <summary>Makes the named style current: the document's setting of the kind takes its values. 0 when there is no such style.</summary>
    internal static unsafe int SetCurrentStyleName(Draw2dDocument* p0, FeatureSettingType p1, char* p2, int p3)
    {
        FeatureSettingBase* style = GetStyleSetting(p0, p1, p2);
        if (style == null)
        {
            return 0;
        }
        FeatureSettingBase* setting = CopySetting(style);
        NativeModel.Set(setting, "styleName", null);
        SetDocumentSetting(p0, p1, setting, p0, p3);
        ReleaseSetting(setting);
        NativeModel.Set(p0, "currentStyle." + (int)p1, (IntPtr)NativeModel.NativeText(NativeModel.Text(p2)));
        return 1;
    }

    /// <summary>The document's custom hatches by id, with their names; a new document holds two.</summary>
    private static SortedDictionary<int, IntPtr> CustomHatches(Draw2dDocument* doc)
    {
        return NativeModel.Get<SortedDictionary<int, IntPtr>>(doc, "customHatches", () => new SortedDictionary<int, IntPtr>
        {
            { 1, (IntPtr)NativeModel.NativeText("Custom hatch 1") }, { 2, (IntPtr)NativeModel.NativeText("Custom hatch 2") },
        });
    }

    internal static unsafe int GetCustomHatchCount(Draw2dDocument* p0)
    {
        return CustomHatches(p0).Count;
    }

    internal static unsafe int GetCustomHatchId(Draw2dDocument* p0, int p1)
    {
        return new List<int>(CustomHatches(p0).Keys)[p1];
    }

    internal static unsafe int GetCustomHatchIndex(Draw2dDocument* p0, int p1)
    {
        return new List<int>(CustomHatches(p0).Keys).IndexOf(p1);
    }

    internal static unsafe char* GetCustomHatchName(Draw2dDocument* p0, int p1)
    {
        return (char*)CustomHatches(p0)[p1];
    }

    /// <summary>Renames the custom hatch; 0 when another one has the name.</summary>
    internal static unsafe int SetCustomHatchName(Draw2dDocument* p0, int p1, char* p2, int p3)
    {
        string name = NativeModel.Text(p2);
        foreach (var hatch in CustomHatches(p0))
        {
            if (hatch.Key != p1 && NativeModel.Text((char*)hatch.Value) == name)
            {
                return 0;
            }
        }
        CustomHatches(p0)[p1] = (IntPtr)NativeModel.NativeText(name);
        return 1;
    }

    /// <summary>In use when the document's hatch setting names it.</summary>
    internal static unsafe int IsCustomHatchUsed(Draw2dDocument* p0, int p1)
    {
        return GetCustomHatchId((HatchSetting*)GetDocumentFeatureSetting(p0, FeatureSettingType.Hatch)) == p1 ? 1 : 0;
    }

    // DimensionSetting
    internal static unsafe int GetAddRPhi(DimensionSetting* p0) { return SettingValue<int>(p0, "AddRPhi"); }
    internal static unsafe int GetAlwaysDimensionLineInside(DimensionSetting* p0) { return SettingValue<int>(p0, "AlwaysDimensionLineInside"); }
    internal static unsafe int GetAnglePrecision(DimensionSetting* p0) { return SettingValue<int>(p0, "AnglePrecision"); }
    internal static unsafe ObleTia.WelnoRex.AngleUnitFormatType GetAngleUnitFormatType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.AngleUnitFormatType>(p0, "AngleUnitFormatType"); }
    internal static unsafe ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode GetArcDimensionProjectionLineRadialMode(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode>(p0, "ArcDimensionProjectionLineRadialMode"); }
    internal static unsafe ObleTia.WelnoRex.ArcSymbolPositionType GetArcSymbolPositionType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.ArcSymbolPositionType>(p0, "ArcSymbolPositionType"); }
    internal static unsafe ObleTia.WelnoRex.DimensionArrowPosition GetArrowPosition(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionArrowPosition>(p0, "ArrowPosition"); }
    internal static unsafe int GetAutoArrowPosition(DimensionSetting* p0) { return SettingValue<int>(p0, "AutoArrowPosition"); }
    internal static unsafe int GetAutoDimensionTextHorizontalPosition(DimensionSetting* p0) { return SettingValue<int>(p0, "AutoDimensionTextHorizontalPosition"); }
    internal static unsafe int GetBold(DimensionSetting* p0) { return SettingValue<int>(p0, "Bold"); }
    internal static unsafe int GetColorNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "Color"); }
    internal static unsafe double GetDimensionTextAngle(DimensionSetting* p0) { return SettingValue<double>(p0, "DimensionTextAngle"); }
    internal static unsafe ObleTia.WelnoRex.DimensionTextPositionAngleType GetDimensionTextAngleType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionTextPositionAngleType>(p0, "DimensionTextAngleType"); }
    internal static unsafe double GetDimensionTextDistance(DimensionSetting* p0) { return SettingValue<double>(p0, "DimensionTextDistance"); }
    internal static unsafe int GetDimensionTextFullWidth(DimensionSetting* p0) { return SettingValue<int>(p0, "DimensionTextFullWidth"); }
    internal static unsafe ObleTia.WelnoRex.DimensionTextHorizontalPosition GetDimensionTextHorizontalPosition(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionTextHorizontalPosition>(p0, "DimensionTextHorizontalPosition"); }
    internal static unsafe ObleTia.WelnoRex.DimensionTextVerticalPosition GetDimensionTextVerticalPosition(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionTextVerticalPosition>(p0, "DimensionTextVerticalPosition"); }
    internal static unsafe double GetEndArrowSize(DimensionSetting* p0) { return SettingValue<double>(p0, "EndArrowSize"); }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetEndArrowType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.ArrowType>(p0, "EndArrowType"); }
    internal static unsafe double GetEndOutsideLength(DimensionSetting* p0) { return SettingValue<double>(p0, "EndOutsideLength"); }
    internal static unsafe double GetEndProjectionLineExtension(DimensionSetting* p0) { return SettingValue<double>(p0, "EndProjectionLineExtension"); }
    internal static unsafe double GetEndProjectionLineLength(DimensionSetting* p0) { return SettingValue<double>(p0, "EndProjectionLineLength"); }
    internal static unsafe int GetExtendDimensionLine(DimensionSetting* p0) { return SettingValue<int>(p0, "ExtendDimensionLine"); }
    internal static unsafe double GetFontHeight(DimensionSetting* p0) { return SettingValue<double>(p0, "FontHeight"); }
    internal static unsafe char* GetFontName(DimensionSetting* p0) { return SettingText(p0, "FontName"); }
    internal static unsafe char* GetInsideTex2(DimensionSetting* p0) { return SettingText(p0, "InsideTex2"); }
    internal static unsafe char* GetInsideText1(DimensionSetting* p0) { return SettingText(p0, "InsideText1"); }
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetInsideTextHorizontalArrangeType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.TextHorizontalArrangeType>(p0, "InsideTextHorizontalArrangeType"); }
    internal static unsafe double GetInsideTextSizeRatio(DimensionSetting* p0) { return SettingValue<double>(p0, "InsideTextSizeRatio"); }
    internal static unsafe ObleTia.WelnoRex.DimensionTextStepType GetInsideTextType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionTextStepType>(p0, "InsideTextType"); }
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetInsideTextVerticalArrangeType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.TextVerticalArrangeType>(p0, "InsideTextVerticalArrangeType"); }
    internal static unsafe int GetLengthPrecision(DimensionSetting* p0) { return SettingValue<int>(p0, "LengthPrecision"); }
    internal static unsafe double GetLengthRound(DimensionSetting* p0) { return SettingValue<double>(p0, "LengthRound"); }
    internal static unsafe double GetLengthScale(DimensionSetting* p0) { return SettingValue<double>(p0, "LengthScale"); }
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType GetLengthUnitFormatType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.LengthUnitFormatType>(p0, "LengthUnitFormatType"); }
    internal static unsafe int GetLinetypeNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "Linetype"); }
    internal static unsafe int GetLinewidthNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "Linewidth"); }
    internal static unsafe ObleTia.WelnoRex.NotSettledArrowPositionMode GetNotSettledArrowPositionMode(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.NotSettledArrowPositionMode>(p0, "NotSettledArrowPositionMode"); }
    internal static unsafe char* GetPostText1(DimensionSetting* p0) { return SettingText(p0, "PostText1"); }
    internal static unsafe char* GetPostText2(DimensionSetting* p0) { return SettingText(p0, "PostText2"); }
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetPostTextHorizontalArrangeType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.TextHorizontalArrangeType>(p0, "PostTextHorizontalArrangeType"); }
    internal static unsafe double GetPostTextSizeRatio(DimensionSetting* p0) { return SettingValue<double>(p0, "PostTextSizeRatio"); }
    internal static unsafe ObleTia.WelnoRex.DimensionTextStepType GetPostTextType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionTextStepType>(p0, "PostTextType"); }
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetPostTextVerticalArrangeType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.TextVerticalArrangeType>(p0, "PostTextVerticalArrangeType"); }
    internal static unsafe char* GetPreText(DimensionSetting* p0) { return SettingText(p0, "PreText"); }
    internal static unsafe int GetProjectionLineColorNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "ProjectionLineColor"); }
    internal static unsafe int GetProjectionLineLinetypeNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "ProjectionLineLinetype"); }
    internal static unsafe int GetProjectionLineLinewidthNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "ProjectionLineLinewidth"); }
    internal static unsafe ObleTia.WelnoRex.ProjectionLineMode GetProjectionLineMode(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.ProjectionLineMode>(p0, "ProjectionLineMode"); }
    internal static unsafe ObleTia.WelnoRex.DimensionSeparateTextType GetSeparateText(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionSeparateTextType>(p0, "SeparateText"); }
    internal static unsafe int GetShowDimensionTextToleranceLimits(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowDimensionTextToleranceLimits"); }
    internal static unsafe int GetShowEndDimensionLine(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowEndDimensionLine"); }
    internal static unsafe int GetShowEndProjectionLine(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowEndProjectionLine"); }
    internal static unsafe int GetShowStartDimensionLine(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowStartDimensionLine"); }
    internal static unsafe int GetShowStartProjectionLine(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowStartProjectionLine"); }
    internal static unsafe int GetShowToleranceZero(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowToleranceZero"); }
    internal static unsafe int GetShowZero(DimensionSetting* p0) { return SettingValue<int>(p0, "ShowZero"); }
    internal static unsafe double GetSlant(DimensionSetting* p0) { return SettingValue<double>(p0, "Slant"); }
    internal static unsafe double GetSpacing(DimensionSetting* p0) { return SettingValue<double>(p0, "Spacing"); }
    internal static unsafe double GetStartArrowSize(DimensionSetting* p0) { return SettingValue<double>(p0, "StartArrowSize"); }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetStartArrowType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.ArrowType>(p0, "StartArrowType"); }
    internal static unsafe double GetStartOutsideLength(DimensionSetting* p0) { return SettingValue<double>(p0, "StartOutsideLength"); }
    internal static unsafe double GetStartProjectionLineExtension(DimensionSetting* p0) { return SettingValue<double>(p0, "StartProjectionLineExtension"); }
    internal static unsafe double GetStartProjectionLineLength(DimensionSetting* p0) { return SettingValue<double>(p0, "StartProjectionLineLength"); }
    internal static unsafe int GetTextColorNumber(DimensionSetting* p0) { return SettingValue<int>(p0, "TextColor"); }
    internal static unsafe double GetTolerance1(DimensionSetting* p0) { return SettingValue<double>(p0, "Tolerance1"); }
    internal static unsafe double GetTolerance2(DimensionSetting* p0) { return SettingValue<double>(p0, "Tolerance2"); }
    internal static unsafe int GetToleranceAddParenthesis(DimensionSetting* p0) { return SettingValue<int>(p0, "ToleranceAddParenthesis"); }
    internal static unsafe double GetToleranceAngle1(DimensionSetting* p0) { return SettingValue<double>(p0, "ToleranceAngle1"); }
    internal static unsafe double GetToleranceAngle2(DimensionSetting* p0) { return SettingValue<double>(p0, "ToleranceAngle2"); }
    internal static unsafe int GetToleranceAnglePrecision(DimensionSetting* p0) { return SettingValue<int>(p0, "ToleranceAnglePrecision"); }
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetToleranceHorizontalArrangeType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.TextHorizontalArrangeType>(p0, "ToleranceHorizontalArrangeType"); }
    internal static unsafe int GetTolerancePrecision(DimensionSetting* p0) { return SettingValue<int>(p0, "TolerancePrecision"); }
    internal static unsafe double GetToleranceTextSizeRatio(DimensionSetting* p0) { return SettingValue<double>(p0, "ToleranceTextSizeRatio"); }
    internal static unsafe ObleTia.WelnoRex.DimensionToleranceType GetToleranceType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.DimensionToleranceType>(p0, "ToleranceType"); }
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetToleranceVerticalArrangeType(DimensionSetting* p0) { return SettingValue<ObleTia.WelnoRex.TextVerticalArrangeType>(p0, "ToleranceVerticalArrangeType"); }
    internal static unsafe int GetUseProjectionLineColor(DimensionSetting* p0) { return SettingValue<int>(p0, "UseProjectionLineColor"); }
    internal static unsafe int GetUseProjectionLineLinetype(DimensionSetting* p0) { return SettingValue<int>(p0, "UseProjectionLineLinetype"); }
    internal static unsafe int GetUseProjectionLineLinewidth(DimensionSetting* p0) { return SettingValue<int>(p0, "UseProjectionLineLinewidth"); }
    internal static unsafe int GetUseTextColor(DimensionSetting* p0) { return SettingValue<int>(p0, "UseTextColor"); }
    internal static unsafe double GetWidthScale(DimensionSetting* p0) { return SettingValue<double>(p0, "WidthScale"); }
    internal static unsafe void SetAddRPhi(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "AddRPhi", p1); }
    internal static unsafe void SetAlwaysDimensionLineInside(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "AlwaysDimensionLineInside", p1); }
    internal static unsafe void SetAnglePrecision(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "AnglePrecision", p1); }
    internal static unsafe void SetAngleUnitFormatType(DimensionSetting* p0, ObleTia.WelnoRex.AngleUnitFormatType p1) { NativeModel.Set(p0, "AngleUnitFormatType", p1); }
    internal static unsafe void SetArcDimensionProjectionLineRadialMode(DimensionSetting* p0, ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode p1) { NativeModel.Set(p0, "ArcDimensionProjectionLineRadialMode", p1); }
    internal static unsafe void SetArcSymbolPositionType(DimensionSetting* p0, ObleTia.WelnoRex.ArcSymbolPositionType p1) { NativeModel.Set(p0, "ArcSymbolPositionType", p1); }
    internal static unsafe void SetArrowPosition(DimensionSetting* p0, ObleTia.WelnoRex.DimensionArrowPosition p1) { NativeModel.Set(p0, "ArrowPosition", p1); }
    internal static unsafe void SetAutoArrowPosition(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "AutoArrowPosition", p1); }
    internal static unsafe void SetAutoDimensionTextHorizontalPosition(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "AutoDimensionTextHorizontalPosition", p1); }
    internal static unsafe void SetBold(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "Bold", p1); }
    internal static unsafe void SetColorNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "Color", p1); }
    internal static unsafe void SetDimensionTextAngle(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "DimensionTextAngle", p1); }
    internal static unsafe void SetDimensionTextAngleType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextPositionAngleType p1) { NativeModel.Set(p0, "DimensionTextAngleType", p1); }
    internal static unsafe void SetDimensionTextDistance(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "DimensionTextDistance", p1); }
    internal static unsafe void SetDimensionTextFullWidth(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "DimensionTextFullWidth", p1); }
    internal static unsafe void SetDimensionTextHorizontalPosition(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextHorizontalPosition p1) { NativeModel.Set(p0, "DimensionTextHorizontalPosition", p1); }
    internal static unsafe void SetDimensionTextVerticalPosition(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextVerticalPosition p1) { NativeModel.Set(p0, "DimensionTextVerticalPosition", p1); }
    internal static unsafe void SetEndArrowSize(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "EndArrowSize", p1); }
    internal static unsafe void SetEndArrowType(DimensionSetting* p0, ObleTia.WelnoRex.ArrowType p1) { NativeModel.Set(p0, "EndArrowType", p1); }
    internal static unsafe void SetEndOutsideLength(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "EndOutsideLength", p1); }
    internal static unsafe void SetEndProjectionLineExtension(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "EndProjectionLineExtension", p1); }
    internal static unsafe void SetEndProjectionLineLength(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "EndProjectionLineLength", p1); }
    internal static unsafe void SetExtendDimensionLine(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ExtendDimensionLine", p1); }
    internal static unsafe void SetFontHeight(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "FontHeight", p1); }
    internal static unsafe void SetFontName(DimensionSetting* p0, char* p1) { SetSettingText(p0, "FontName", p1); }
    internal static unsafe void SetInsideTex2(DimensionSetting* p0, char* p1) { SetSettingText(p0, "InsideTex2", p1); }
    internal static unsafe void SetInsideText1(DimensionSetting* p0, char* p1) { SetSettingText(p0, "InsideText1", p1); }
    internal static unsafe void SetInsideTextHorizontalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { NativeModel.Set(p0, "InsideTextHorizontalArrangeType", p1); }
    internal static unsafe void SetInsideTextSizeRatio(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "InsideTextSizeRatio", p1); }
    internal static unsafe void SetInsideTextType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { NativeModel.Set(p0, "InsideTextType", p1); }
    internal static unsafe void SetInsideTextVerticalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { NativeModel.Set(p0, "InsideTextVerticalArrangeType", p1); }
    internal static unsafe void SetLengthPrecision(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "LengthPrecision", p1); }
    internal static unsafe void SetLengthRound(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "LengthRound", p1); }
    internal static unsafe void SetLengthScale(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "LengthScale", p1); }
    internal static unsafe void SetLengthUnitFormatType(DimensionSetting* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { NativeModel.Set(p0, "LengthUnitFormatType", p1); }
    internal static unsafe void SetLinetypeNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "Linetype", p1); }
    internal static unsafe void SetLinewidthNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "Linewidth", p1); }
    internal static unsafe void SetNotSettledArrowPositionMode(DimensionSetting* p0, ObleTia.WelnoRex.NotSettledArrowPositionMode p1) { NativeModel.Set(p0, "NotSettledArrowPositionMode", p1); }
    internal static unsafe void SetPostText1(DimensionSetting* p0, char* p1) { SetSettingText(p0, "PostText1", p1); }
    internal static unsafe void SetPostText2(DimensionSetting* p0, char* p1) { SetSettingText(p0, "PostText2", p1); }
    internal static unsafe void SetPostTextHorizontalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { NativeModel.Set(p0, "PostTextHorizontalArrangeType", p1); }
    internal static unsafe void SetPostTextSizeRatio(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "PostTextSizeRatio", p1); }
    internal static unsafe void SetPostTextType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionTextStepType p1) { NativeModel.Set(p0, "PostTextType", p1); }
    internal static unsafe void SetPostTextVerticalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { NativeModel.Set(p0, "PostTextVerticalArrangeType", p1); }
    internal static unsafe void SetPreText(DimensionSetting* p0, char* p1) { SetSettingText(p0, "PreText", p1); }
    internal static unsafe void SetProjectionLineColorNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ProjectionLineColor", p1); }
    internal static unsafe void SetProjectionLineLinetypeNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ProjectionLineLinetype", p1); }
    internal static unsafe void SetProjectionLineLinewidthNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ProjectionLineLinewidth", p1); }
    internal static unsafe void SetProjectionLineMode(DimensionSetting* p0, ObleTia.WelnoRex.ProjectionLineMode p1) { NativeModel.Set(p0, "ProjectionLineMode", p1); }
    internal static unsafe void SetSeparateText(DimensionSetting* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) { NativeModel.Set(p0, "SeparateText", p1); }
    internal static unsafe void SetShowDimensionTextToleranceLimits(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowDimensionTextToleranceLimits", p1); }
    internal static unsafe void SetShowEndDimensionLine(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowEndDimensionLine", p1); }
    internal static unsafe void SetShowEndProjectionLine(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowEndProjectionLine", p1); }
    internal static unsafe void SetShowStartDimensionLine(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowStartDimensionLine", p1); }
    internal static unsafe void SetShowStartProjectionLine(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowStartProjectionLine", p1); }
    internal static unsafe void SetShowToleranceZero(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowToleranceZero", p1); }
    internal static unsafe void SetShowZero(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ShowZero", p1); }
    internal static unsafe void SetSlant(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "Slant", p1); }
    internal static unsafe void SetSpacing(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "Spacing", p1); }
    internal static unsafe void SetStartArrowSize(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "StartArrowSize", p1); }
    internal static unsafe void SetStartArrowType(DimensionSetting* p0, ObleTia.WelnoRex.ArrowType p1) { NativeModel.Set(p0, "StartArrowType", p1); }
    internal static unsafe void SetStartOutsideLength(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "StartOutsideLength", p1); }
    internal static unsafe void SetStartProjectionLineExtension(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "StartProjectionLineExtension", p1); }
    internal static unsafe void SetStartProjectionLineLength(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "StartProjectionLineLength", p1); }
    internal static unsafe void SetTextColorNumber(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "TextColor", p1); }
    internal static unsafe void SetTolerance1(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "Tolerance1", p1); }
    internal static unsafe void SetTolerance2(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "Tolerance2", p1); }
    internal static unsafe void SetToleranceAddParenthesis(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ToleranceAddParenthesis", p1); }
    internal static unsafe void SetToleranceAngle1(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "ToleranceAngle1", p1); }
    internal static unsafe void SetToleranceAngle2(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "ToleranceAngle2", p1); }
    internal static unsafe void SetToleranceAnglePrecision(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "ToleranceAnglePrecision", p1); }
    internal static unsafe void SetToleranceHorizontalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) { NativeModel.Set(p0, "ToleranceHorizontalArrangeType", p1); }
    internal static unsafe void SetTolerancePrecision(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "TolerancePrecision", p1); }
    internal static unsafe void SetToleranceTextSizeRatio(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "ToleranceTextSizeRatio", p1); }
    internal static unsafe void SetToleranceType(DimensionSetting* p0, ObleTia.WelnoRex.DimensionToleranceType p1) { NativeModel.Set(p0, "ToleranceType", p1); }
    internal static unsafe void SetToleranceVerticalArrangeType(DimensionSetting* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) { NativeModel.Set(p0, "ToleranceVerticalArrangeType", p1); }
    internal static unsafe void SetUseProjectionLineColor(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "UseProjectionLineColor", p1); }
    internal static unsafe void SetUseProjectionLineLinetype(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "UseProjectionLineLinetype", p1); }
    internal static unsafe void SetUseProjectionLineLinewidth(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "UseProjectionLineLinewidth", p1); }
    internal static unsafe void SetUseTextColor(DimensionSetting* p0, int p1) { NativeModel.Set(p0, "UseTextColor", p1); }
    internal static unsafe void SetWidthScale(DimensionSetting* p0, double p1) { NativeModel.Set(p0, "WidthScale", p1); }

    // TextSetting
    internal static unsafe ObleTia.WelnoRex.Alignment GetAlignment(TextSetting* p0) { return SettingValue<ObleTia.WelnoRex.Alignment>(p0, "Alignment"); }
    internal static unsafe int GetBold(TextSetting* p0) { return SettingValue<int>(p0, "Bold"); }
    internal static unsafe int GetColorNumber(TextSetting* p0) { return SettingValue<int>(p0, "Color"); }
    internal static unsafe int GetDirectionVertical(TextSetting* p0) { return SettingValue<int>(p0, "DirectionVertical"); }
    internal static unsafe double GetFontHeight(TextSetting* p0) { return SettingValue<double>(p0, "FontHeight"); }
    internal static unsafe char* GetFontName(TextSetting* p0) { return SettingText(p0, "FontName"); }
    internal static unsafe int GetHorizontalReverse(TextSetting* p0) { return SettingValue<int>(p0, "HorizontalReverse"); }
    internal static unsafe double GetLineSpacing(TextSetting* p0) { return SettingValue<double>(p0, "LineSpacing"); }
    internal static unsafe int GetOutline(TextSetting* p0) { return SettingValue<int>(p0, "Outline"); }
    internal static unsafe double GetSlant(TextSetting* p0) { return SettingValue<double>(p0, "Slant"); }
    internal static unsafe double GetSpacing(TextSetting* p0) { return SettingValue<double>(p0, "Spacing"); }
    internal static unsafe int GetVerticalReverse(TextSetting* p0) { return SettingValue<int>(p0, "VerticalReverse"); }
    internal static unsafe double GetWidthScale(TextSetting* p0) { return SettingValue<double>(p0, "WidthScale"); }
    internal static unsafe void SetAlignment(TextSetting* p0, ObleTia.WelnoRex.Alignment p1) { NativeModel.Set(p0, "Alignment", p1); }
    internal static unsafe void SetBold(TextSetting* p0, int p1) { NativeModel.Set(p0, "Bold", p1); }
    internal static unsafe void SetColorNumber(TextSetting* p0, int p1) { NativeModel.Set(p0, "Color", p1); }
    internal static unsafe void SetDirectionVertical(TextSetting* p0, int p1) { NativeModel.Set(p0, "DirectionVertical", p1); }
    internal static unsafe void SetFontHeight(TextSetting* p0, double p1) { NativeModel.Set(p0, "FontHeight", p1); }
    internal static unsafe void SetFontName(TextSetting* p0, char* p1) { SetSettingText(p0, "FontName", p1); }
    internal static unsafe void SetHorizontalReverse(TextSetting* p0, int p1) { NativeModel.Set(p0, "HorizontalReverse", p1); }
    internal static unsafe void SetLineSpacing(TextSetting* p0, double p1) { NativeModel.Set(p0, "LineSpacing", p1); }
    internal static unsafe void SetOutline(TextSetting* p0, int p1) { NativeModel.Set(p0, "Outline", p1); }
    internal static unsafe void SetSlant(TextSetting* p0, double p1) { NativeModel.Set(p0, "Slant", p1); }
    internal static unsafe void SetSpacing(TextSetting* p0, double p1) { NativeModel.Set(p0, "Spacing", p1); }
    internal static unsafe void SetVerticalReverse(TextSetting* p0, int p1) { NativeModel.Set(p0, "VerticalReverse", p1); }
    internal static unsafe void SetWidthScale(TextSetting* p0, double p1) { NativeModel.Set(p0, "WidthScale", p1); }

    // LeadSetting
    internal static unsafe double GetArrowSize(LeadSetting* p0) { return SettingValue<double>(p0, "ArrowSize"); }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(LeadSetting* p0) { return SettingValue<ObleTia.WelnoRex.ArrowType>(p0, "ArrowType"); }
    internal static unsafe int GetBold(LeadSetting* p0) { return SettingValue<int>(p0, "Bold"); }
    internal static unsafe int GetColorNumber(LeadSetting* p0) { return SettingValue<int>(p0, "Color"); }
    internal static unsafe double GetFontHeight(LeadSetting* p0) { return SettingValue<double>(p0, "FontHeight"); }
    internal static unsafe char* GetFontName(LeadSetting* p0) { return SettingText(p0, "FontName"); }
    internal static unsafe int GetLinetypeNumber(LeadSetting* p0) { return SettingValue<int>(p0, "Linetype"); }
    internal static unsafe int GetLinewidthNumber(LeadSetting* p0) { return SettingValue<int>(p0, "Linewidth"); }
    internal static unsafe double GetSlant(LeadSetting* p0) { return SettingValue<double>(p0, "Slant"); }
    internal static unsafe double GetSpacing(LeadSetting* p0) { return SettingValue<double>(p0, "Spacing"); }
    internal static unsafe double GetTextAngle(LeadSetting* p0) { return SettingValue<double>(p0, "TextAngle"); }
    internal static unsafe ObleTia.WelnoRex.LeadTextAngleType GetTextAngleType(LeadSetting* p0) { return SettingValue<ObleTia.WelnoRex.LeadTextAngleType>(p0, "TextAngleType"); }
    internal static unsafe int GetTextColorNumber(LeadSetting* p0) { return SettingValue<int>(p0, "TextColor"); }
    internal static unsafe double GetTextLastpointDistance(LeadSetting* p0) { return SettingValue<double>(p0, "TextLastpointDistance"); }
    internal static unsafe int GetTextUnderline(LeadSetting* p0) { return SettingValue<int>(p0, "TextUnderline"); }
    internal static unsafe double GetTextUnderlineExtension(LeadSetting* p0) { return SettingValue<double>(p0, "TextUnderlineExtension"); }
    internal static unsafe double GetTextVerticalDistance(LeadSetting* p0) { return SettingValue<double>(p0, "TextVerticalDistance"); }
    internal static unsafe ObleTia.WelnoRex.LeadTextVerticalPosition GetTextVerticalPosition(LeadSetting* p0) { return SettingValue<ObleTia.WelnoRex.LeadTextVerticalPosition>(p0, "TextVerticalPosition"); }
    internal static unsafe int GetUseTextColor(LeadSetting* p0) { return SettingValue<int>(p0, "UseTextColor"); }
    internal static unsafe double GetWidthScale(LeadSetting* p0) { return SettingValue<double>(p0, "WidthScale"); }
    internal static unsafe void SetArrowSize(LeadSetting* p0, double p1) { NativeModel.Set(p0, "ArrowSize", p1); }
    internal static unsafe void SetArrowType(LeadSetting* p0, ObleTia.WelnoRex.ArrowType p1) { NativeModel.Set(p0, "ArrowType", p1); }
    internal static unsafe void SetBold(LeadSetting* p0, int p1) { NativeModel.Set(p0, "Bold", p1); }
    internal static unsafe void SetColorNumber(LeadSetting* p0, int p1) { NativeModel.Set(p0, "Color", p1); }
    internal static unsafe void SetFontHeight(LeadSetting* p0, double p1) { NativeModel.Set(p0, "FontHeight", p1); }
    internal static unsafe void SetFontName(LeadSetting* p0, char* p1) { SetSettingText(p0, "FontName", p1); }
    internal static unsafe void SetLinetypeNumber(LeadSetting* p0, int p1) { NativeModel.Set(p0, "Linetype", p1); }
    internal static unsafe void SetLinewidthNumber(LeadSetting* p0, int p1) { NativeModel.Set(p0, "Linewidth", p1); }
    internal static unsafe void SetSlant(LeadSetting* p0, double p1) { NativeModel.Set(p0, "Slant", p1); }
    internal static unsafe void SetSpacing(LeadSetting* p0, double p1) { NativeModel.Set(p0, "Spacing", p1); }
    internal static unsafe void SetTextAngle(LeadSetting* p0, double p1) { NativeModel.Set(p0, "TextAngle", p1); }
    internal static unsafe void SetTextAngleType(LeadSetting* p0, ObleTia.WelnoRex.LeadTextAngleType p1) { NativeModel.Set(p0, "TextAngleType", p1); }
    internal static unsafe void SetTextColorNumber(LeadSetting* p0, int p1) { NativeModel.Set(p0, "TextColor", p1); }
    internal static unsafe void SetTextLastpointDistance(LeadSetting* p0, double p1) { NativeModel.Set(p0, "TextLastpointDistance", p1); }
    internal static unsafe void SetTextUnderline(LeadSetting* p0, int p1) { NativeModel.Set(p0, "TextUnderline", p1); }
    internal static unsafe void SetTextUnderlineExtension(LeadSetting* p0, double p1) { NativeModel.Set(p0, "TextUnderlineExtension", p1); }
    internal static unsafe void SetTextVerticalDistance(LeadSetting* p0, double p1) { NativeModel.Set(p0, "TextVerticalDistance", p1); }
    internal static unsafe void SetTextVerticalPosition(LeadSetting* p0, ObleTia.WelnoRex.LeadTextVerticalPosition p1) { NativeModel.Set(p0, "TextVerticalPosition", p1); }
    internal static unsafe void SetUseTextColor(LeadSetting* p0, int p1) { NativeModel.Set(p0, "UseTextColor", p1); }
    internal static unsafe void SetWidthScale(LeadSetting* p0, double p1) { NativeModel.Set(p0, "WidthScale", p1); }

    // HatchSetting
    internal static unsafe int GetBackgroundColorNumber(HatchSetting* p0) { return SettingValue<int>(p0, "BackgroundColor"); }
    internal static unsafe int GetCustomHatchId(HatchSetting* p0) { return SettingValue<int>(p0, "CustomHatch"); }
    internal static unsafe int GetForegroundColorNumber(HatchSetting* p0) { return SettingValue<int>(p0, "ForegroundColor"); }
    internal static unsafe ObleTia.WelnoRex.HatchType GetHatchType(HatchSetting* p0) { return SettingValue<ObleTia.WelnoRex.HatchType>(p0, "HatchType"); }
    internal static unsafe ObleTia.WelnoRex.HatchPatternType GetPatternType(HatchSetting* p0) { return SettingValue<ObleTia.WelnoRex.HatchPatternType>(p0, "PatternType"); }
    internal static unsafe int GetRegionColorNumber(HatchSetting* p0) { return SettingValue<int>(p0, "RegionColor"); }
    internal static unsafe int GetRegionLinetypeNumber(HatchSetting* p0) { return SettingValue<int>(p0, "RegionLinetype"); }
    internal static unsafe int GetRegionLinewidthNumber(HatchSetting* p0) { return SettingValue<int>(p0, "RegionLinewidth"); }
    internal static unsafe int GetReverseColor(HatchSetting* p0) { return SettingValue<int>(p0, "ReverseColor"); }
    internal static unsafe int GetShowRegion(HatchSetting* p0) { return SettingValue<int>(p0, "ShowRegion"); }
    internal static unsafe float GetTransparency(HatchSetting* p0) { return SettingValue<float>(p0, "Transparency"); }
    internal static unsafe void SetBackgroundColorNumber(HatchSetting* p0, int p1) { NativeModel.Set(p0, "BackgroundColor", p1); }
    internal static unsafe void SetCustomHatchId(HatchSetting* p0, int p1) { NativeModel.Set(p0, "CustomHatch", p1); }
    internal static unsafe void SetForegroundColorNumber(HatchSetting* p0, int p1) { NativeModel.Set(p0, "ForegroundColor", p1); }
    internal static unsafe void SetHatchType(HatchSetting* p0, ObleTia.WelnoRex.HatchType p1) { NativeModel.Set(p0, "HatchType", p1); }
    internal static unsafe void SetPatternType(HatchSetting* p0, ObleTia.WelnoRex.HatchPatternType p1) { NativeModel.Set(p0, "PatternType", p1); }
    internal static unsafe void SetRegionColorNumber(HatchSetting* p0, int p1) { NativeModel.Set(p0, "RegionColor", p1); }
    internal static unsafe void SetRegionLinetypeNumber(HatchSetting* p0, int p1) { NativeModel.Set(p0, "RegionLinetype", p1); }
    internal static unsafe void SetRegionLinewidthNumber(HatchSetting* p0, int p1) { NativeModel.Set(p0, "RegionLinewidth", p1); }
    internal static unsafe void SetReverseColor(HatchSetting* p0, int p1) { NativeModel.Set(p0, "ReverseColor", p1); }
    internal static unsafe void SetShowRegion(HatchSetting* p0, int p1) { NativeModel.Set(p0, "ShowRegion", p1); }
    internal static unsafe void SetTransparency(HatchSetting* p0, float p1) { NativeModel.Set(p0, "Transparency", p1); }

    // BalloonSetting
    internal static unsafe int GetBold(BalloonSetting* p0) { return SettingValue<int>(p0, "Bold"); }
    internal static unsafe char* GetFontName(BalloonSetting* p0) { return SettingText(p0, "FontName"); }
    internal static unsafe double GetSlant(BalloonSetting* p0) { return SettingValue<double>(p0, "Slant"); }
    internal static unsafe int GetTextColorNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "TextColor"); }
    internal static unsafe void SetArrowSize(BalloonSetting* p0, double p1) { NativeModel.Set(p0, "ArrowSize", p1); }
    internal static unsafe void SetArrowType(BalloonSetting* p0, ObleTia.WelnoRex.ArrowType p1) { NativeModel.Set(p0, "ArrowType", p1); }
    internal static unsafe void SetBalloonType(BalloonSetting* p0, ObleTia.WelnoRex.BalloonType p1) { NativeModel.Set(p0, "BalloonType", p1); }
    internal static unsafe void SetBold(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "Bold", p1); }
    internal static unsafe void SetColorNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "Color", p1); }
    internal static unsafe void SetFontName(BalloonSetting* p0, char* p1) { SetSettingText(p0, "FontName", p1); }
    internal static unsafe void SetLeadColorNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "LeadColor", p1); }
    internal static unsafe void SetLeadLinetypeNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "LeadLinetype", p1); }
    internal static unsafe void SetLeadLinewidthNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "LeadLinewidth", p1); }
    internal static unsafe void SetLinetypeNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "Linetype", p1); }
    internal static unsafe void SetLinewidthNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "Linewidth", p1); }
    internal static unsafe int SetSize(BalloonSetting* p0, double p1) { NativeModel.Set(p0, "Size", p1); return 1; }
    internal static unsafe void SetSlant(BalloonSetting* p0, double p1) { NativeModel.Set(p0, "Slant", p1); }
    internal static unsafe void SetTextColorNumber(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "TextColor", p1); }
    internal static unsafe void SetUseLeadColor(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "UseLeadColor", p1); }
    internal static unsafe void SetUseLeadLinetype(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "UseLeadLinetype", p1); }
    internal static unsafe void SetUseLeadLinewidth(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "UseLeadLinewidth", p1); }
    internal static unsafe void SetUseTextColor(BalloonSetting* p0, int p1) { NativeModel.Set(p0, "UseTextColor", p1); }
    internal static unsafe int GetLeadLinewidthNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "LeadLinewidth"); }
    internal static unsafe int GetUseLeadLinewidth(BalloonSetting* p0) { return SettingValue<int>(p0, "UseLeadLinewidth"); }
    internal static unsafe int GetLeadLinetypeNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "LeadLinetype"); }
    internal static unsafe int GetUseLeadLinetype(BalloonSetting* p0) { return SettingValue<int>(p0, "UseLeadLinetype"); }
    internal static unsafe int GetLeadColorNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "LeadColor"); }
    internal static unsafe int GetUseLeadColor(BalloonSetting* p0) { return SettingValue<int>(p0, "UseLeadColor"); }
    internal static unsafe double GetArrowSize(BalloonSetting* p0) { return SettingValue<double>(p0, "ArrowSize"); }
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(BalloonSetting* p0) { return SettingValue<ObleTia.WelnoRex.ArrowType>(p0, "ArrowType"); }
    internal static unsafe int GetUseTextColor(BalloonSetting* p0) { return SettingValue<int>(p0, "UseTextColor"); }
    internal static unsafe int GetLinewidthNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "Linewidth"); }
    internal static unsafe int GetLinetypeNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "Linetype"); }
    internal static unsafe int GetColorNumber(BalloonSetting* p0) { return SettingValue<int>(p0, "Color"); }
    internal static unsafe double GetSize(BalloonSetting* p0) { return SettingValue<double>(p0, "Size"); }
    internal static unsafe ObleTia.WelnoRex.BalloonType GetBalloonType(BalloonSetting* p0) { return SettingValue<ObleTia.WelnoRex.BalloonType>(p0, "BalloonType"); }

    // GeneralFeatureSetting
    internal static unsafe void SetColorNumber(GeneralFeatureSetting* p0, int p1) { NativeModel.Set(p0, "Color", p1); }
    internal static unsafe void SetLinetypeNumber(GeneralFeatureSetting* p0, int p1) { NativeModel.Set(p0, "Linetype", p1); }
    internal static unsafe void SetLinewidthNumber(GeneralFeatureSetting* p0, int p1) { NativeModel.Set(p0, "Linewidth", p1); }
    internal static unsafe byte GetColorNumber(GeneralFeatureSetting* p0) { return SettingValue<byte>(p0, "Color"); }
    internal static unsafe byte GetLinetypeNumber(GeneralFeatureSetting* p0) { return SettingValue<byte>(p0, "Linetype"); }
    internal static unsafe byte GetLinewidthNumber(GeneralFeatureSetting* p0) { return SettingValue<byte>(p0, "Linewidth"); }
}
