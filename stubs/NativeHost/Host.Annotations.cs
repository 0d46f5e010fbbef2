// Stand-in for the CAD program's annotation and compound features (text, balloon, lead, tolerance,
// the six dimensions, hatch and region, image, OLE object, draw group) over the feature model of
// Host.Shapes.cs (NewFeature, CopyFeature, records): each feature keeps the values it is created with
// and each property what its setter stores, as NativeModel values under the API property's name
// ("FontHeight", "LengthScale", ...): named points as x, y arrays ("Point", "StartPoint", "EndPoint",
// "CenterPoint", "TextPoint"; a balloon's or lead's "Points" x0, y0, x1, ...), angles in radians,
// texts as strings. An OLE object's placement is the feature's defining point. A hatch holds its
// "OuterRegion" and "InnerRegions", a region ("Items") copies of the features it was made of; a draw
// group holds the record ids of its "Members", which stay in the drawing and move with the group (a
// group joining a document as a copy or an added clone gets copies of them).
// TransformFeature (Host.Geometry.cs) hands these kinds to TransformAnnotation. A dimension's text
// point is worked out from its points.
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

internal unsafe partial class Module1
{
    // Values of the feature model.

    /// <summary>The value stored under the name, converted to the type asked for (a setter may store an int that a getter reads as a short or an enum).</summary>
    private static T ValueOf<T>(void* feature, string name, T defaultValue)
    {
        object value = NativeModel.Get<object>(feature, name, (object)null);
        if (value == null)
        {
            return defaultValue;
        }
        if (value is T typed)
        {
            return typed;
        }
        return (T)(typeof(T).IsEnum ? Enum.ToObject(typeof(T), value) : Convert.ChangeType(value, typeof(T)));
    }

    private static void SetTextOf(void* feature, string name, char* text)
    {
        NativeModel.Set(feature, name, NativeModel.Text(text) ?? "");
    }

    private static double[] XYOf(void* feature, string name)
    {
        return NativeModel.Get<double[]>(feature, name, new double[2]);
    }

    /// <summary>The point stored under the name, in a native point of the feature's own (rewritten on each read).</summary>
    private static NativePoint2d* PointOf(void* feature, string name)
    {
        double[] xy = XYOf(feature, name);
        NativePoint2d* point = (NativePoint2d*)NativeModel.Child(feature, "native " + name, () => (IntPtr)NativeModel.New("point", 16u));
        point->X = xy[0];
        point->Y = xy[1];
        return point;
    }

    private static void SetPointOf(void* feature, string name, double x, double y)
    {
        NativeModel.Set(feature, name, new[] { x, y });
    }

    /// <summary>A new feature of the type: the basic shapes' feature block with its type.</summary>
    private static Feature2dBase* NewAnnotation(FeatureType type)
    {
        return NewFeature(type, null, 0);
    }

    // Text, balloon, lead and tolerance.

    internal static unsafe Feature2dBase* CreateTextFeature(char* p0, double p1, double p2, double p3)
    {
        if (p0 == null || *p0 == '\0')
        {
            return null;
        }
        Feature2dBase* feature = NewAnnotation(FeatureType.Text2d);
        SetTextOf(feature, "Text", p0);
        SetPointOf(feature, "Point", p1, p2);
        NativeModel.Set(feature, "Angle", p3);
        return feature;
    }

    /// <summary>The text's extent: one line of FontHeight, each character FontHeight times WidthScale wide plus Spacing between.</summary>
    internal static unsafe double GetTextLayoutWidth(Text2dFeature* p0)
    {
        int length = 0;
        foreach (string line in NativeModel.Get<string>(p0, "Text", "").Split('\n'))
        {
            length = Math.Max(length, line.Length);
        }
        return length == 0 ? 0.0 : length * GetTextFontHeight(p0) * GetTextWidthScale(p0) + (length - 1) * GetTextSpacing(p0);
    }

    internal static unsafe double GetTextLayoutHeight(Text2dFeature* p0)
    {
        int lines = NativeModel.Get<string>(p0, "Text", "").Split('\n').Length;
        return lines * GetTextFontHeight(p0) + (lines - 1) * GetTextLineSpacing(p0);
    }

    private static Feature2dBase* NewTextWithPoints(FeatureType type, char* text, double* xy, int count, int fewest)
    {
        if (text == null || *text == '\0' || xy == null || count < fewest)
        {
            return null;
        }
        Feature2dBase* feature = NewAnnotation(type);
        SetTextOf(feature, "Text", text);
        SetPointList(feature, xy, count);
        return feature;
    }

    /// <summary>A balloon: its text in a circle at the last point, with a leader through the points before.</summary>
    internal static unsafe Feature2dBase* CreateBalloonFeature(char* p0, double* p1, int p2)
    {
        return NewTextWithPoints(FeatureType.Balloon2d, p0, p1, p2, 1);
    }

    /// <summary>A lead: a leader line of two points or more with its text at the last.</summary>
    internal static unsafe Feature2dBase* CreateLeadFeature(char* p0, double* p1, int p2)
    {
        Feature2dBase* feature = NewTextWithPoints(FeatureType.Lead2d, p0, p1, p2, 2);
        if (feature != null)
        {
            SetPointOf(feature, "TextPoint", p1[2 * p2 - 2], p1[2 * p2 - 1]);
        }
        return feature;
    }

    private static void SetPointList(void* feature, double* xy, int count)
    {
        double[] points = new double[2 * count];
        for (int i = 0; i < points.Length; i++)
        {
            points[i] = xy[i];
        }
        NativeModel.Set(feature, "Points", points);
    }

    private static NativePoint2d* PointAt(void* feature, int index)
    {
        double[] points = NativeModel.Get<double[]>(feature, "Points", new double[0]);
        if (index < 0 || 2 * index >= points.Length)
        {
            return null;
        }
        SetPointOf(feature, "Point " + index, points[2 * index], points[2 * index + 1]);
        return PointOf(feature, "Point " + index);
    }

    internal static unsafe int GetPointCount(Balloon2dFeature* p0) => NativeModel.Get<double[]>(p0, "Points", new double[0]).Length / 2;
    internal static unsafe int GetPointCount(Lead2dFeature* p0) => NativeModel.Get<double[]>(p0, "Points", new double[0]).Length / 2;
    internal static unsafe NativePoint2d* GetPointAt(Balloon2dFeature* p0, int p1) => PointAt(p0, p1);
    internal static unsafe NativePoint2d* GetPointAt(Lead2dFeature* p0, int p1) => PointAt(p0, p1);
    internal static unsafe void SetPoints(Balloon2dFeature* p0, double* p1, int p2) => SetPointList(p0, p1, p2);
    internal static unsafe void SetPoints(Lead2dFeature* p0, double* p1, int p2) => SetPointList(p0, p1, p2);

    /// <summary>1 when the size is taken (a balloon needs a positive one).</summary>
    internal static unsafe int SetSize(Balloon2dFeature* p0, double p1)
    {
        if (p1 <= 0.0)
        {
            return 0;
        }
        NativeModel.Set(p0, "Size", p1);
        return 1;
    }

    /// <summary>A tolerance frame: its text's lines are the rows, tabs part the cells.</summary>
    internal static unsafe Feature2dBase* CreateToleranceFeature(char* p0, double p1, double p2)
    {
        if (IsValidToleranceText(p0) == 0)
        {
            return null;
        }
        Feature2dBase* feature = NewAnnotation(FeatureType.Tolerance2d);
        SetTextOf(feature, "Text", p0);
        SetPointOf(feature, "Point", p1, p2);
        return feature;
    }

    internal static unsafe int IsValidToleranceText(char* p0)
    {
        return p0 != null && *p0 != '\0' ? 1 : 0;
    }

    private static string[][] ToleranceCells(void* feature)
    {
        string[] rows = NativeModel.Get<string>(feature, "Text", "").Split('\n');
        string[][] cells = new string[rows.Length][];
        for (int i = 0; i < rows.Length; i++)
        {
            cells[i] = rows[i].Split('\t');
        }
        return cells;
    }

    /// <summary>A tolerance frame has room for 4 rows of 6 cells.</summary>
    internal static unsafe int GetMaxRowCount(Tolerance2dFeature* p0) => 4;
    internal static unsafe int GetMaxColumnCount(Tolerance2dFeature* p0) => 6;

    internal static unsafe char* GetCellText(Tolerance2dFeature* p0, int p1, int p2)
    {
        string[][] cells = ToleranceCells(p0);
        string text = p1 >= 0 && p1 < cells.Length && p2 >= 0 && p2 < cells[p1].Length ? cells[p1][p2] : "";
        return NativeModel.NativeText(text);
    }

    internal static unsafe void SetCellText(Tolerance2dFeature* p0, int p1, int p2, char* p3)
    {
        var rows = new List<List<string>>();
        foreach (string[] row in ToleranceCells(p0))
        {
            rows.Add(new List<string>(row));
        }
        while (rows.Count <= p1)
        {
            rows.Add(new List<string> { "" });
        }
        while (rows[p1].Count <= p2)
        {
            rows[p1].Add("");
        }
        rows[p1][p2] = NativeModel.Text(p3) ?? "";
        var lines = new List<string>();
        foreach (List<string> row in rows)
        {
            lines.Add(string.Join("\t", row));
        }
        fixed (char* text = string.Join("\n", lines))
        {
            SetTextOf(p0, "Text", text);
        }
    }

    // Dimensions.

    private static Feature2dBase* NewDimension(FeatureType type, double x1, double y1, double x2, double y2)
    {
        Feature2dBase* feature = NewAnnotation(type);
        SetPointOf(feature, "StartPoint", x1, y1);
        SetPointOf(feature, "EndPoint", x2, y2);
        return feature;
    }

    /// <summary>A linear dimension measures along the horizontal (p5 1) or the vertical.</summary>
    internal static unsafe Feature2dBase* CreateLinearDimensionFeature(double p0, double p1, double p2, double p3, double p4, int p5)
    {
        Feature2dBase* feature = NewDimension(FeatureType.LinearDimension2d, p0, p1, p2, p3);
        NativeModel.Set(feature, "ProjectionLineLength", p4);
        NativeModel.Set(feature, "DimensionAngle", p5 != 0 ? 0.0 : Math.PI / 2);
        NativeModel.Set(feature, "ProjectionAngle", p5 != 0 ? Math.PI / 2 : 0.0);
        return feature;
    }

    /// <summary>A parallel dimension measures along the line through its two points.</summary>
    internal static unsafe Feature2dBase* CreateParallelDimensionFeature(double p0, double p1, double p2, double p3, double p4)
    {
        Feature2dBase* feature = NewDimension(FeatureType.LinearDimension2d, p0, p1, p2, p3);
        double angle = Math.Atan2(p3 - p1, p2 - p0);
        NativeModel.Set(feature, "ProjectionLineLength", p4);
        NativeModel.Set(feature, "DimensionAngle", angle);
        NativeModel.Set(feature, "ProjectionAngle", angle + Math.PI / 2);
        return feature;
    }

    internal static unsafe Feature2dBase* CreateRadiusDimensionFeature(double p0, double p1, double p2, double p3)
    {
        return NewDimension(FeatureType.RadiusDimension2d, p0, p1, p2, p3);
    }

    internal static unsafe Feature2dBase* CreateDiameterDimensionFeature(double p0, double p1, double p2, double p3)
    {
        return NewDimension(FeatureType.DiameterDimension2d, p0, p1, p2, p3);
    }

    internal static unsafe Feature2dBase* CreateAngularDimensionFeature(double p0, double p1, double p2, double p3, double p4, double p5, double p6)
    {
        Feature2dBase* feature = NewDimension(FeatureType.AngularDimension2d, p2, p3, p4, p5);
        SetPointOf(feature, "CenterPoint", p0, p1);
        NativeModel.Set(feature, "Radius", p6);
        return feature;
    }

    internal static unsafe Feature2dBase* CreateArcDimensionFeature(double p0, double p1, double p2, double p3, double p4, double p5)
    {
        Feature2dBase* feature = NewAnnotation(FeatureType.ArcDimension2d);
        SetPointOf(feature, "CenterPoint", p0, p1);
        NativeModel.Set(feature, "Radius", p2);
        NativeModel.Set(feature, "StartAngle", p3);
        NativeModel.Set(feature, "EndAngle", p4);
        NativeModel.Set(feature, "ProjectionLineLength", p5);
        return feature;
    }

    /// <summary>The dimension text's point: the middle of the dimension line (the arc's middle for
    /// angles and arcs; a tolerance's own point).</summary>
    internal static unsafe NativePoint2d* GetDimensionTextPoint(Dimension2dFeatureBase* p0)
    {
        Feature2dBase* feature = (Feature2dBase*)p0;
        double[] start = XYOf(feature, "StartPoint"), end = XYOf(feature, "EndPoint"), center = XYOf(feature, "CenterPoint");
        double x = (start[0] + end[0]) / 2, y = (start[1] + end[1]) / 2;
        switch (GetFeatureType(feature))
        {
            case FeatureType.LinearDimension2d:
            case FeatureType.ChainDimension2d:
                double angle = ValueOf(feature, "DimensionAngle", 0.0), length = ValueOf(feature, "ProjectionLineLength", 0.0);
                x -= length * Math.Sin(angle);
                y += length * Math.Cos(angle);
                break;
            case FeatureType.AngularDimension2d:
            case FeatureType.ArcDimension2d:
                double a1, a2, r = ValueOf(feature, "Radius", 0.0);
                if (GetFeatureType(feature) == FeatureType.ArcDimension2d)
                {
                    a1 = ValueOf(feature, "StartAngle", 0.0);
                    a2 = ValueOf(feature, "EndAngle", 0.0);
                    r += ValueOf(feature, "ProjectionLineLength", 0.0);
                }
                else
                {
                    a1 = Math.Atan2(start[1] - center[1], start[0] - center[0]);
                    a2 = Math.Atan2(end[1] - center[1], end[0] - center[0]);
                }
                double middle = a1 + ((((a2 - a1) % (2 * Math.PI)) + 2 * Math.PI) % (2 * Math.PI)) / 2;
                x = center[0] + r * Math.Cos(middle);
                y = center[1] + r * Math.Sin(middle);
                break;
            case FeatureType.Tolerance2d:
                x = XYOf(feature, "Point")[0];
                y = XYOf(feature, "Point")[1];
                break;
        }
        SetPointOf(feature, "DimensionTextPoint", x, y);
        return PointOf(feature, "DimensionTextPoint");
    }

    /// <summary>An automatic dimension text (0) shows the value; the precision is the document default of 2 digits.</summary>
    internal static unsafe int GetDimensionTextAutoType(Dimension2dFeatureBase* p0) => ValueOf(p0, "AutoDimensionText", 0);
    internal static unsafe int GetPrecision(Dimension2dFeatureBase* p0) => ValueOf(p0, "Precision", 2);

    // Hatch and region.

    /// <summary>A region holding copies of the features, in order; null for none.</summary>
    private static Feature2dBase* NewRegion(Feature2dBase** features, int count)
    {
        if (features == null || count < 1)
        {
            return null;
        }
        Feature2dBase* region = NewAnnotation(FeatureType.Region2d);
        List<int> items = NativeModel.Children(region, "Items");
        for (int i = 0; i < count; i++)
        {
            items.Add((int)CopyFeature(features[i], 3));
        }
        return region;
    }

    /// <summary>
    /// The features bound a closed area: each is closed in itself (a circle, an ellipse, a closed
    /// polyline or spline) or their ends meet in pairs.
    /// </summary>
    private static bool IsClosedBoundary(Feature2dBase** features, int count)
    {
        var ends = new List<double[]>();
        for (int i = 0; i < count; i++)
        {
            Feature2dBase* feature = features[i];
            if (feature == null)
            {
                return false;
            }
            if (IsCurvePeriodic(feature) != 0)
            {
                continue;
            }
            double x1, y1, x2, y2;
            GetCurvePointAtParameter(feature, GetCurveStartParameter(feature), &x1, &y1);
            GetCurvePointAtParameter(feature, GetCurveEndParameter(feature), &x2, &y2);
            ends.Add(new[] { x1, y1 });
            ends.Add(new[] { x2, y2 });
        }
        while (ends.Count > 0)
        {
            double[] end = ends[0];
            ends.RemoveAt(0);
            int match = ends.FindIndex(e => Math.Abs(e[0] - end[0]) < 1e-9 && Math.Abs(e[1] - end[1]) < 1e-9);
            if (match < 0)
            {
                return false;
            }
            ends.RemoveAt(match);
        }
        return true;
    }

    /// <summary>A hatch of the area the outer shapes close; null when they close none.</summary>
    internal static unsafe Feature2dBase* CreateHatchFeature(Feature2dBase** p0, int p1)
    {
        if (p0 == null || p1 < 1 || !IsClosedBoundary(p0, p1))
        {
            return null;
        }
        Feature2dBase* hatch = NewAnnotation(FeatureType.Hatch2d);
        NativeModel.Set(hatch, "OuterRegion", (IntPtr)NewRegion(p0, p1));
        NativeModel.Children(hatch, "InnerRegions");
        return hatch;
    }

    internal static unsafe Feature2dBase* CreateRegionFeature(Feature2dBase** p0, int p1)
    {
        return NewRegion(p0, p1);
    }

    internal static unsafe Region2dFeature* zyo(Hatch2dFeature* p0) => (Region2dFeature*)NativeModel.Get<IntPtr>(p0, "OuterRegion");
    internal static unsafe Feature2dBase* GetHatchOuterRegion(Hatch2dFeature* p0) => (Feature2dBase*)zyo(p0);
    internal static unsafe int GetHatchInnerRegionCount(Hatch2dFeature* p0) => NativeModel.Children(p0, "InnerRegions").Count;

    internal static unsafe Region2dFeature* acyf(Hatch2dFeature* p0, int p1)
    {
        List<int> inner = NativeModel.Children(p0, "InnerRegions");
        return p1 >= 0 && p1 < inner.Count ? (Region2dFeature*)inner[p1] : null;
    }

    internal static unsafe Feature2dBase* GetHatchInnerRegion(Hatch2dFeature* p0, int p1) => (Feature2dBase*)acyf(p0, p1);
    internal static unsafe int GetRegionFeatureCount(Region2dFeature* p0) => NativeModel.Children(p0, "Items").Count;

    internal static unsafe Feature2dBase* GetRegionElement(Region2dFeature* p0, int p1)
    {
        List<int> items = NativeModel.Children(p0, "Items");
        return p1 >= 0 && p1 < items.Count ? (Feature2dBase*)items[p1] : null;
    }


    // Image and OLE object.

    /// <summary>An image of the file at the point; null when the file is missing. Its size is the
    /// 100 by 100 the program gives an image until it is sized.</summary>
    internal static unsafe Feature2dBase* CreateImageFeature(char* p0, double p1, double p2, Alignment p3, double p4)
    {
        string file = NativeModel.Text(p0);
        if (string.IsNullOrEmpty(file) || !System.IO.File.Exists(file))
        {
            return null;
        }
        Feature2dBase* image = NewAnnotation(FeatureType.Image2d);
        NativeModel.Set(image, "FileName", System.IO.Path.GetFullPath(file));
        SetPointOf(image, "Point", p1, p2);
        NativeModel.Set(image, "Alignment", p3);
        NativeModel.Set(image, "Angle", p4);
        NativeModel.Set(image, "Width", 100.0);
        NativeModel.Set(image, "Height", 100.0);
        return image;
    }

    internal static unsafe void SetImageSize(Image2dFeature* p0, double p1, double p2)
    {
        NativeModel.Set(p0, "Width", p1);
        NativeModel.Set(p0, "Height", p2);
    }

    internal static unsafe void SetWidth(Feature2dBase* p0, double p1) => NativeModel.Set(p0, "Width", p1);
    internal static unsafe void SetHeight(Feature2dBase* p0, double p1) => NativeModel.Set(p0, "Height", p1);

    // Draw group.

    /// <summary>
    /// Groups the drawing's records under a new group number: the group keeps their record ids
    /// and the records stay in the drawing. -1 when a record is missing or none is given.
    /// </summary>
    internal static unsafe int AddDrawGroup(Draw2dDocument* p0, int p1, int* p2, int p3, int p4, int p5)
    {
        if (p0 == null || p2 == null || p3 < 1)
        {
            return -1;
        }
        for (int i = 0; i < p3; i++)
        {
            if (GetFeatureOfRecord(p0, p2[i]) == null)
            {
                return -1;
            }
        }
        // The group joins empty (AddFeatureRecord copies the members of a group it is given), then
        // takes the records.
        Feature2dBase* group = NewAnnotation(FeatureType.DrawGroup2d);
        int recordId = AddFeatureToDrawing(p0, p1, group, p4, p5);
        ReleaseFeature(group);
        for (int i = 0; recordId != -1 && i < p3; i++)
        {
            GetDrawGroupMembers(GetFeatureOfRecord(p0, recordId)).Add(p2[i]);
        }
        return recordId;
    }

    internal static unsafe int abjt(DrawGroup2dFeature* p0) => NativeModel.Get<int>(p0, "GroupId");

    /// <summary>The record ids of the group's member shapes.</summary>
    internal static List<int> GetDrawGroupMembers(Feature2dBase* group) => NativeModel.Children(group, "Members");

    /// <summary>A group joining a document (a copy, or a clone added) gets copies of its members
    /// (from the document they are in) and a group number of its own.</summary>
    internal static void CopyDrawGroupMembers(Draw2dDocument* doc, DrawingFeatureBase* drawing, Feature2dBase* group, int layer)
    {
        if (GetFeatureType(group) != FeatureType.DrawGroup2d)
        {
            return;
        }
        Draw2dDocument* source = (Draw2dDocument*)NativeModel.Get<IntPtr>(group, "Document");
        List<int> members = GetDrawGroupMembers(group);
        for (int i = 0; i < members.Count; i++)
        {
            Feature2dBase* member = source == null ? null : GetFeatureOfRecord(source, members[i]);
            members[i] = member == null ? -1 : AddFeatureRecord(doc, drawing, member, source == doc ? GetLayerId(member) : layer);
        }
        NativeModel.Set(group, "Document", (IntPtr)doc);
        NativeModel.Set(group, "GroupId", NativeModel.Next(doc, "draw group id"));
    }

    // Move, rotate and scale.

    private static readonly string[] annotationPoints = { "Point", "StartPoint", "EndPoint", "CenterPoint", "TextPoint", "Points" };
    private static readonly string[] annotationAngles = { "Angle", "StartAngle", "EndAngle", "DimensionAngle", "ProjectionAngle" };

    /// <summary>
    /// TransformFeature's part for the kinds of this file (the angle in degrees, as there): their
    /// named points and angles (kept in radians), radius, text height and image size; a hatch's
    /// regions and a group's member records with them. False for other kinds.
    /// </summary>
    internal static bool TransformAnnotation(Feature2dBase* feature, double baseX, double baseY, double scaleX, double scaleY, double angle, double destX, double destY)
    {
        FeatureType type = GetFeatureType(feature);
        switch (type)
        {
            case FeatureType.Text2d:
            case FeatureType.Balloon2d:
            case FeatureType.Lead2d:
            case FeatureType.Tolerance2d:
            case FeatureType.LinearDimension2d:
            case FeatureType.ChainDimension2d:
            case FeatureType.RadiusDimension2d:
            case FeatureType.DiameterDimension2d:
            case FeatureType.AngularDimension2d:
            case FeatureType.ArcDimension2d:
            case FeatureType.Image2d:
            case FeatureType.OleObject2d:
                break;
            case FeatureType.Hatch2d:
                Feature2dBase* outer = (Feature2dBase*)NativeModel.Copy((void*)NativeModel.Get<IntPtr>(feature, "OuterRegion"));
                TransformAnnotation(outer, baseX, baseY, scaleX, scaleY, angle, destX, destY);
                NativeModel.Set(feature, "OuterRegion", (IntPtr)outer);
                List<int> inner = NativeModel.Children(feature, "InnerRegions");
                for (int i = 0; i < inner.Count; i++)
                {
                    inner[i] = (int)NativeModel.Copy((void*)inner[i]);
                    TransformAnnotation((Feature2dBase*)inner[i], baseX, baseY, scaleX, scaleY, angle, destX, destY);
                }
                return true;
            case FeatureType.Region2d:
            case FeatureType.LayoutRegion2d:
                // The items are shared with the region this one was copied from: the edit gets copies.
                List<int> items = NativeModel.Children(feature, "Items");
                for (int i = 0; i < items.Count; i++)
                {
                    items[i] = (int)CopyFeature((Feature2dBase*)items[i], 3);
                    TransformFeature((Feature2dBase*)items[i], baseX, baseY, scaleX, scaleY, angle, destX, destY);
                }
                return true;
            case FeatureType.DrawGroup2d:
                Draw2dDocument* doc = (Draw2dDocument*)NativeModel.Get<IntPtr>(feature, "Document");
                foreach (int recordId in GetDrawGroupMembers(feature))
                {
                    Feature2dBase* member = doc == null ? null : GetFeatureOfRecord(doc, recordId);
                    if (member != null)
                    {
                        TransformFeature(member, baseX, baseY, scaleX, scaleY, angle, destX, destY);
                        NotifyDocument(doc, 5, 4, recordId);
                    }
                }
                return true;
            default:
                return false;
        }
        double cos = Math.Cos(Radians(angle)), sin = Math.Sin(Radians(angle));
        foreach (string name in annotationPoints)
        {
            double[] xy = NativeModel.Get<double[]>(feature, name, (double[])null);
            if (xy == null)
            {
                continue;
            }
            double[] moved = new double[xy.Length];
            for (int i = 0; i + 1 < xy.Length; i += 2)
            {
                double x = (xy[i] - baseX) * scaleX, y = (xy[i + 1] - baseY) * scaleY;
                moved[i] = destX + x * cos - y * sin;
                moved[i + 1] = destY + x * sin + y * cos;
            }
            NativeModel.Set(feature, name, moved);
        }
        foreach (string name in annotationAngles)
        {
            if (NativeModel.Has(feature, name))
            {
                NativeModel.Set(feature, name, ValueOf(feature, name, 0.0) + Radians(angle));
            }
        }
        if (NativeModel.Has(feature, "Radius"))
        {
            NativeModel.Set(feature, "Radius", ValueOf(feature, "Radius", 0.0) * Math.Abs(scaleX));
        }
        if (type == FeatureType.Text2d && NativeModel.Has(feature, "FontHeight"))
        {
            NativeModel.Set(feature, "FontHeight", ValueOf(feature, "FontHeight", 0.0) * Math.Abs(scaleY));
        }
        if (type == FeatureType.Image2d || type == FeatureType.OleObject2d)
        {
            NativeModel.Set(feature, "Width", ValueOf(feature, "Width", 0.0) * Math.Abs(scaleX));
            NativeModel.Set(feature, "Height", ValueOf(feature, "Height", 0.0) * Math.Abs(scaleY));
        }
        return true;
    }

    // The members each kind's setter stores and its getter reads back, under the API property's name.

    // The text.

    internal static unsafe ObleTia.WelnoRex.Alignment GetTextAlignment(Text2dFeature* p0) => ValueOf(p0, "Alignment", default(ObleTia.WelnoRex.Alignment));
    internal static unsafe void SetAlignment(Text2dFeature* p0, ObleTia.WelnoRex.Alignment p1) => NativeModel.Set(p0, "Alignment", p1);
    internal static unsafe double GetTextAngle(Text2dFeature* p0) => ValueOf(p0, "Angle", 0.0);
    internal static unsafe void SetAngle(Text2dFeature* p0, double p1) => NativeModel.Set(p0, "Angle", p1);
    internal static unsafe int IsTextBold(Text2dFeature* p0) => ValueOf(p0, "Bold", 0);
    internal static unsafe void SetBold(Text2dFeature* p0, int p1) => NativeModel.Set(p0, "Bold", p1);
    /// <summary>Vertical when SetDirectionVertical set it, else the horizontal orientation (the enum's next value).</summary>
    internal static unsafe TextOrientType GetTextOrient(Text2dFeature* p0) => ValueOf(p0, "DirectionVertical", 0) != 0 ? TextOrientType.Vertical : TextOrientType.Vertical + 1;
    internal static unsafe void SetDirectionVertical(Text2dFeature* p0, int p1) => NativeModel.Set(p0, "DirectionVertical", p1);
    internal static unsafe double GetTextFontHeight(Text2dFeature* p0) => ValueOf(p0, "FontHeight", 3.5);
    internal static unsafe void SetFontHeight(Text2dFeature* p0, double p1) => NativeModel.Set(p0, "FontHeight", p1);
    internal static unsafe int IsTextHorizontalReverse(Text2dFeature* p0) => ValueOf(p0, "HorizontalReverse", 0);
    internal static unsafe void SetHorizontalReverse(Text2dFeature* p0, int p1) => NativeModel.Set(p0, "HorizontalReverse", p1);
    internal static unsafe double GetTextLineSpacing(Text2dFeature* p0) => ValueOf(p0, "LineSpacing", 0.0);
    internal static unsafe void SetLineSpacing(Text2dFeature* p0, double p1) => NativeModel.Set(p0, "LineSpacing", p1);
    internal static unsafe int IsTextOutline(Text2dFeature* p0) => ValueOf(p0, "Outline", 0);
    internal static unsafe void SetOutline(Text2dFeature* p0, int p1) => NativeModel.Set(p0, "Outline", p1);
    internal static unsafe NativePoint2d* GetTextPoint(Text2dFeature* p0) => PointOf(p0, "Point");
    internal static unsafe void SetShapePoint(Text2dFeature* p0, double p1, double p2) => SetPointOf(p0, "Point", p1, p2);
    internal static unsafe double GetTextSlant(Text2dFeature* p0) => ValueOf(p0, "Slant", 0.0);
    internal static unsafe void SetSlant(Text2dFeature* p0, double p1) => NativeModel.Set(p0, "Slant", p1);
    internal static unsafe double GetTextSpacing(Text2dFeature* p0) => ValueOf(p0, "Spacing", 0.0);
    internal static unsafe void SetSpacing(Text2dFeature* p0, double p1) => NativeModel.Set(p0, "Spacing", p1);
    internal static unsafe int IsTextVerticalReverse(Text2dFeature* p0) => ValueOf(p0, "VerticalReverse", 0);
    internal static unsafe void SetVerticalReverse(Text2dFeature* p0, int p1) => NativeModel.Set(p0, "VerticalReverse", p1);
    internal static unsafe double GetTextWidthScale(Text2dFeature* p0) => ValueOf(p0, "WidthScale", 1.0);
    internal static unsafe void SetWidthScale(Text2dFeature* p0, double p1) => NativeModel.Set(p0, "WidthScale", p1);

    // The balloon.

    internal static unsafe void SetArrowSize(Balloon2dFeature* p0, double p1) => NativeModel.Set(p0, "ArrowSize", p1);
    internal static unsafe double GetArrowSize(Balloon2dFeature* p0) => ValueOf(p0, "ArrowSize", 2.5);
    internal static unsafe void SetArrowType(Balloon2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "ArrowType", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(Balloon2dFeature* p0) => ValueOf(p0, "ArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetBalloonType(Balloon2dFeature* p0, ObleTia.WelnoRex.BalloonType p1) => NativeModel.Set(p0, "BalloonType", p1);
    internal static unsafe ObleTia.WelnoRex.BalloonType GetBalloonType(Balloon2dFeature* p0) => ValueOf(p0, "BalloonType", default(ObleTia.WelnoRex.BalloonType));
    internal static unsafe void SetBold(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "Bold", p1);
    internal static unsafe int GetBold(Balloon2dFeature* p0) => ValueOf(p0, "Bold", 0);
    internal static unsafe char* GetFontName(Balloon2dFeature* p0) => NativeModel.NativeTextOf(p0, "FontName");
    internal static unsafe void SetFontName(Balloon2dFeature* p0, char* p1) => SetTextOf(p0, "FontName", p1);
    internal static unsafe void SetLeadColorNumber(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "LeadColor", p1);
    internal static unsafe int GetLeadColorNumber(Balloon2dFeature* p0) => ValueOf(p0, "LeadColor", 0);
    internal static unsafe void SetLeadLinetypeNumber(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "LeadLinetype", p1);
    internal static unsafe int GetLeadLinetypeNumber(Balloon2dFeature* p0) => ValueOf(p0, "LeadLinetype", 0);
    internal static unsafe void SetLeadLinewidthNumber(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "LeadLinewidth", p1);
    internal static unsafe int GetLeadLinewidthNumber(Balloon2dFeature* p0) => ValueOf(p0, "LeadLinewidth", 0);
    internal static unsafe double GetSize(Balloon2dFeature* p0) => ValueOf(p0, "Size", 10.0);
    internal static unsafe void SetSlant(Balloon2dFeature* p0, double p1) => NativeModel.Set(p0, "Slant", p1);
    internal static unsafe double GetSlant(Balloon2dFeature* p0) => ValueOf(p0, "Slant", 0.0);
    internal static unsafe char* GetText(Balloon2dFeature* p0) => NativeModel.NativeTextOf(p0, "Text");
    internal static unsafe void SetText(Balloon2dFeature* p0, char* p1) => SetTextOf(p0, "Text", p1);
    internal static unsafe void SetTextColorNumber(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "TextColor", p1);
    internal static unsafe int GetTextColorNumber(Balloon2dFeature* p0) => ValueOf(p0, "TextColor", 0);
    internal static unsafe void SetUseLeadColor(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "UseLeadColor", p1);
    internal static unsafe int GetUseLeadColor(Balloon2dFeature* p0) => ValueOf(p0, "UseLeadColor", 0);
    internal static unsafe void SetUseLeadLinetype(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "UseLeadLinetype", p1);
    internal static unsafe int GetUseLeadLinetype(Balloon2dFeature* p0) => ValueOf(p0, "UseLeadLinetype", 0);
    internal static unsafe void SetUseLeadLinewidth(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "UseLeadLinewidth", p1);
    internal static unsafe int GetUseLeadLinewidth(Balloon2dFeature* p0) => ValueOf(p0, "UseLeadLinewidth", 0);
    internal static unsafe void SetUseTextColor(Balloon2dFeature* p0, int p1) => NativeModel.Set(p0, "UseTextColor", p1);
    internal static unsafe int GetUseTextColor(Balloon2dFeature* p0) => ValueOf(p0, "UseTextColor", 0);

    // The lead.

    internal static unsafe double GetArrowSize(Lead2dFeature* p0) => ValueOf(p0, "ArrowSize", 2.5);
    internal static unsafe void SetArrowSize(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "ArrowSize", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetArrowType(Lead2dFeature* p0) => ValueOf(p0, "ArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetArrowType(Lead2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "ArrowType", p1);
    internal static unsafe int GetBold(Lead2dFeature* p0) => ValueOf(p0, "Bold", 0);
    internal static unsafe void SetBold(Lead2dFeature* p0, int p1) => NativeModel.Set(p0, "Bold", p1);
    internal static unsafe double GetFontHeight(Lead2dFeature* p0) => ValueOf(p0, "FontHeight", 3.5);
    internal static unsafe void SetFontHeight(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "FontHeight", p1);
    internal static unsafe char* GetFontName(Lead2dFeature* p0) => NativeModel.NativeTextOf(p0, "FontName");
    internal static unsafe void SetFontName(Lead2dFeature* p0, char* p1) => SetTextOf(p0, "FontName", p1);
    internal static unsafe double GetSlant(Lead2dFeature* p0) => ValueOf(p0, "Slant", 0.0);
    internal static unsafe void SetSlant(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "Slant", p1);
    internal static unsafe double GetSpacing(Lead2dFeature* p0) => ValueOf(p0, "Spacing", 0.0);
    internal static unsafe void SetSpacing(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "Spacing", p1);
    internal static unsafe char* GetText(Lead2dFeature* p0) => NativeModel.NativeTextOf(p0, "Text");
    internal static unsafe void SetText(Lead2dFeature* p0, char* p1) => SetTextOf(p0, "Text", p1);
    internal static unsafe double GetTextAngle(Lead2dFeature* p0) => ValueOf(p0, "TextAngle", 0.0);
    internal static unsafe void SetTextAngle(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "TextAngle", p1);
    internal static unsafe ObleTia.WelnoRex.LeadTextAngleType GetTextAngleType(Lead2dFeature* p0) => ValueOf(p0, "TextAngleType", default(ObleTia.WelnoRex.LeadTextAngleType));
    internal static unsafe void SetTextAngleType(Lead2dFeature* p0, ObleTia.WelnoRex.LeadTextAngleType p1) => NativeModel.Set(p0, "TextAngleType", p1);
    internal static unsafe int GetTextColorNumber(Lead2dFeature* p0) => ValueOf(p0, "TextColor", 0);
    internal static unsafe void SetTextColorNumber(Lead2dFeature* p0, int p1) => NativeModel.Set(p0, "TextColor", p1);
    internal static unsafe double GetTextLastpointDistance(Lead2dFeature* p0) => ValueOf(p0, "TextLastpointDistance", 0.0);
    internal static unsafe void SetTextLastpointDistance(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "TextLastpointDistance", p1);
    internal static unsafe NativePoint2d* GetTextPoint(Lead2dFeature* p0) => PointOf(p0, "TextPoint");
    internal static unsafe void SetTextPoint(Lead2dFeature* p0, double p1, double p2) => SetPointOf(p0, "TextPoint", p1, p2);
    internal static unsafe int GetTextPositionFree(Lead2dFeature* p0) => ValueOf(p0, "TextPositionFree", 0);
    internal static unsafe void SetTextPositionFree(Lead2dFeature* p0, int p1) => NativeModel.Set(p0, "TextPositionFree", p1);
    internal static unsafe int GetTextUnderline(Lead2dFeature* p0) => ValueOf(p0, "TextUnderline", 0);
    internal static unsafe void SetTextUnderline(Lead2dFeature* p0, int p1) => NativeModel.Set(p0, "TextUnderline", p1);
    internal static unsafe double GetTextUnderlineExtension(Lead2dFeature* p0) => ValueOf(p0, "TextUnderlineExtension", 0.0);
    internal static unsafe void SetTextUnderlineExtension(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "TextUnderlineExtension", p1);
    internal static unsafe double GetTextVerticalDistance(Lead2dFeature* p0) => ValueOf(p0, "TextVerticalDistance", 0.0);
    internal static unsafe void SetTextVerticalDistance(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "TextVerticalDistance", p1);
    internal static unsafe ObleTia.WelnoRex.LeadTextVerticalPosition GetTextVerticalPosition(Lead2dFeature* p0) => ValueOf(p0, "TextVerticalPosition", default(ObleTia.WelnoRex.LeadTextVerticalPosition));
    internal static unsafe void SetTextVerticalPosition(Lead2dFeature* p0, ObleTia.WelnoRex.LeadTextVerticalPosition p1) => NativeModel.Set(p0, "TextVerticalPosition", p1);
    internal static unsafe int GetUseTextColor(Lead2dFeature* p0) => ValueOf(p0, "UseTextColor", 0);
    internal static unsafe void SetUseTextColor(Lead2dFeature* p0, int p1) => NativeModel.Set(p0, "UseTextColor", p1);
    internal static unsafe double GetWidthScale(Lead2dFeature* p0) => ValueOf(p0, "WidthScale", 1.0);
    internal static unsafe void SetWidthScale(Lead2dFeature* p0, double p1) => NativeModel.Set(p0, "WidthScale", p1);

    // The tolerance.

    internal static unsafe NativePoint2d* GetPoint(Tolerance2dFeature* p0) => PointOf(p0, "Point");
    internal static unsafe void SetShapePoint(Tolerance2dFeature* p0, double p1, double p2) => SetPointOf(p0, "Point", p1, p2);
    internal static unsafe char* GetText(Tolerance2dFeature* p0) => NativeModel.NativeTextOf(p0, "Text");
    internal static unsafe void SetText(Tolerance2dFeature* p0, char* p1) => SetTextOf(p0, "Text", p1);

    // Every dimension.

    internal static unsafe void SetAlwaysDimensionLineInside(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "AlwaysDimensionLineInside", p1);
    internal static unsafe int GetAlwaysDimensionLineInside(Dimension2dFeatureBase* p0) => ValueOf(p0, "AlwaysDimensionLineInside", 0);
    internal static unsafe void SetAutoArrowPosition(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "AutoArrowPosition", p1);
    internal static unsafe int GetAutoArrowPosition(Dimension2dFeatureBase* p0) => ValueOf(p0, "AutoArrowPosition", 0);
    internal static unsafe void SetBold(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "Bold", p1);
    internal static unsafe int GetBold(Dimension2dFeatureBase* p0) => ValueOf(p0, "Bold", 0);
    internal static unsafe void SetDimensionTextAngle(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "DimensionTextAngle", p1);
    internal static unsafe double GetDimensionTextAngle(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextAngle", 0.0);
    internal static unsafe void SetDimensionTextAngleType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextPositionAngleType p1) => NativeModel.Set(p0, "DimensionTextAngleType", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionTextPositionAngleType GetDimensionTextAngleType(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextAngleType", default(ObleTia.WelnoRex.DimensionTextPositionAngleType));
    internal static unsafe void SetDimensionTextDistance(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "DimensionTextDistance", p1);
    internal static unsafe double GetDimensionTextDistance(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextDistance", 0.0);
    internal static unsafe void SetDimensionTextFullWidth(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "DimensionTextFullWidth", p1);
    internal static unsafe int GetDimensionTextFullWidth(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextFullWidth", 0);
    internal static unsafe void SetDimensionTextHorizontalPosition(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextHorizontalPosition p1) => NativeModel.Set(p0, "DimensionTextHorizontalPosition", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionTextHorizontalPosition GetDimensionTextHorizontalPosition(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextHorizontalPosition", default(ObleTia.WelnoRex.DimensionTextHorizontalPosition));
    internal static unsafe ObleTia.WelnoRex.DimensionTextPositionFreeMode GetDimensionTextPositionFreeMode(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextPositionFreeMode", default(ObleTia.WelnoRex.DimensionTextPositionFreeMode));
    internal static unsafe void SetDimensionTextVerticalPosition(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextVerticalPosition p1) => NativeModel.Set(p0, "DimensionTextVerticalPosition", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionTextVerticalPosition GetDimensionTextVerticalPosition(Dimension2dFeatureBase* p0) => ValueOf(p0, "DimensionTextVerticalPosition", default(ObleTia.WelnoRex.DimensionTextVerticalPosition));
    internal static unsafe void SetExtendDimensionLine(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "ExtendDimensionLine", p1);
    internal static unsafe int GetExtendDimensionLine(Dimension2dFeatureBase* p0) => ValueOf(p0, "ExtendDimensionLine", 0);
    internal static unsafe void SetFontHeight(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "FontHeight", p1);
    internal static unsafe double GetFontHeight(Dimension2dFeatureBase* p0) => ValueOf(p0, "FontHeight", 3.5);
    internal static unsafe void SetInsideTextHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) => NativeModel.Set(p0, "InsideTextHorizontalArrangeType", p1);
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetInsideTextHorizontalArrangeType(Dimension2dFeatureBase* p0) => ValueOf(p0, "InsideTextHorizontalArrangeType", default(ObleTia.WelnoRex.TextHorizontalArrangeType));
    internal static unsafe void SetInsideTextSizeRatio(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "InsideTextSizeRatio", p1);
    internal static unsafe double GetInsideTextSizeRatio(Dimension2dFeatureBase* p0) => ValueOf(p0, "InsideTextSizeRatio", 1.0);
    internal static unsafe void SetInsideTextType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextStepType p1) => NativeModel.Set(p0, "InsideTextType", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionTextStepType GetInsideTextType(Dimension2dFeatureBase* p0) => ValueOf(p0, "InsideTextType", default(ObleTia.WelnoRex.DimensionTextStepType));
    internal static unsafe void SetInsideTextVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) => NativeModel.Set(p0, "InsideTextVerticalArrangeType", p1);
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetInsideTextVerticalArrangeType(Dimension2dFeatureBase* p0) => ValueOf(p0, "InsideTextVerticalArrangeType", default(ObleTia.WelnoRex.TextVerticalArrangeType));
    internal static unsafe void SetNotSettledArrowPositionMode(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.NotSettledArrowPositionMode p1) => NativeModel.Set(p0, "NotSettledArrowPositionMode", p1);
    internal static unsafe ObleTia.WelnoRex.NotSettledArrowPositionMode GetNotSettledArrowPositionMode(Dimension2dFeatureBase* p0) => ValueOf(p0, "NotSettledArrowPositionMode", default(ObleTia.WelnoRex.NotSettledArrowPositionMode));
    internal static unsafe void SetPostTextHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) => NativeModel.Set(p0, "PostTextHorizontalArrangeType", p1);
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetPostTextHorizontalArrangeType(Dimension2dFeatureBase* p0) => ValueOf(p0, "PostTextHorizontalArrangeType", default(ObleTia.WelnoRex.TextHorizontalArrangeType));
    internal static unsafe void SetPostTextSizeRatio(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "PostTextSizeRatio", p1);
    internal static unsafe double GetPostTextSizeRatio(Dimension2dFeatureBase* p0) => ValueOf(p0, "PostTextSizeRatio", 1.0);
    internal static unsafe void SetPostTextType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionTextStepType p1) => NativeModel.Set(p0, "PostTextType", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionTextStepType GetPostTextType(Dimension2dFeatureBase* p0) => ValueOf(p0, "PostTextType", default(ObleTia.WelnoRex.DimensionTextStepType));
    internal static unsafe void SetPostTextVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) => NativeModel.Set(p0, "PostTextVerticalArrangeType", p1);
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetPostTextVerticalArrangeType(Dimension2dFeatureBase* p0) => ValueOf(p0, "PostTextVerticalArrangeType", default(ObleTia.WelnoRex.TextVerticalArrangeType));
    internal static unsafe void SetShowDimensionTextToleranceLimits(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "ShowDimensionTextToleranceLimits", p1);
    internal static unsafe int GetShowDimensionTextToleranceLimits(Dimension2dFeatureBase* p0) => ValueOf(p0, "ShowDimensionTextToleranceLimits", 0);
    internal static unsafe void SetShowToleranceZero(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "ShowToleranceZero", p1);
    internal static unsafe int GetShowToleranceZero(Dimension2dFeatureBase* p0) => ValueOf(p0, "ShowToleranceZero", 0);
    internal static unsafe void SetShowZero(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "ShowZero", p1);
    internal static unsafe int GetShowZero(Dimension2dFeatureBase* p0) => ValueOf(p0, "ShowZero", 0);
    internal static unsafe void SetSlant(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "Slant", p1);
    internal static unsafe double GetSlant(Dimension2dFeatureBase* p0) => ValueOf(p0, "Slant", 0.0);
    internal static unsafe void SetSpacing(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "Spacing", p1);
    internal static unsafe double GetSpacing(Dimension2dFeatureBase* p0) => ValueOf(p0, "Spacing", 0.0);
    internal static unsafe void SetTextColorNumber(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "TextColor", p1);
    internal static unsafe int GetTextColorNumber(Dimension2dFeatureBase* p0) => ValueOf(p0, "TextColor", 0);
    internal static unsafe void SetTolerance1(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "Tolerance1", p1);
    internal static unsafe double GetTolerance1(Dimension2dFeatureBase* p0) => ValueOf(p0, "Tolerance1", 0.0);
    internal static unsafe void SetTolerance2(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "Tolerance2", p1);
    internal static unsafe double GetTolerance2(Dimension2dFeatureBase* p0) => ValueOf(p0, "Tolerance2", 0.0);
    internal static unsafe void SetToleranceAddParenthesis(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "ToleranceAddParenthesis", p1);
    internal static unsafe int GetToleranceAddParenthesis(Dimension2dFeatureBase* p0) => ValueOf(p0, "ToleranceAddParenthesis", 0);
    internal static unsafe void SetToleranceHorizontalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextHorizontalArrangeType p1) => NativeModel.Set(p0, "ToleranceHorizontalArrangeType", p1);
    internal static unsafe ObleTia.WelnoRex.TextHorizontalArrangeType GetToleranceHorizontalArrangeType(Dimension2dFeatureBase* p0) => ValueOf(p0, "ToleranceHorizontalArrangeType", default(ObleTia.WelnoRex.TextHorizontalArrangeType));
    internal static unsafe void SetTolerancePrecision(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "TolerancePrecision", p1);
    internal static unsafe int GetTolerancePrecision(Dimension2dFeatureBase* p0) => ValueOf(p0, "TolerancePrecision", 0);
    internal static unsafe void SetToleranceTextSizeRatio(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "ToleranceTextSizeRatio", p1);
    internal static unsafe double GetToleranceTextSizeRatio(Dimension2dFeatureBase* p0) => ValueOf(p0, "ToleranceTextSizeRatio", 1.0);
    internal static unsafe void SetToleranceType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.DimensionToleranceType p1) => NativeModel.Set(p0, "ToleranceType", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionToleranceType GetToleranceType(Dimension2dFeatureBase* p0) => ValueOf(p0, "ToleranceType", default(ObleTia.WelnoRex.DimensionToleranceType));
    internal static unsafe void SetToleranceVerticalArrangeType(Dimension2dFeatureBase* p0, ObleTia.WelnoRex.TextVerticalArrangeType p1) => NativeModel.Set(p0, "ToleranceVerticalArrangeType", p1);
    internal static unsafe ObleTia.WelnoRex.TextVerticalArrangeType GetToleranceVerticalArrangeType(Dimension2dFeatureBase* p0) => ValueOf(p0, "ToleranceVerticalArrangeType", default(ObleTia.WelnoRex.TextVerticalArrangeType));
    internal static unsafe void SetUseTextColor(Dimension2dFeatureBase* p0, int p1) => NativeModel.Set(p0, "UseTextColor", p1);
    internal static unsafe int GetUseTextColor(Dimension2dFeatureBase* p0) => ValueOf(p0, "UseTextColor", 0);
    internal static unsafe void SetWidthScale(Dimension2dFeatureBase* p0, double p1) => NativeModel.Set(p0, "WidthScale", p1);
    internal static unsafe double GetWidthScale(Dimension2dFeatureBase* p0) => ValueOf(p0, "WidthScale", 1.0);

    // The linear and parallel dimensions.

    internal static unsafe void SetDimensionAngle(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "DimensionAngle", p1);
    internal static unsafe double GetDimensionAngle(LinearDimension2dFeature* p0) => ValueOf(p0, "DimensionAngle", 0.0);
    internal static unsafe void SetEndArrowSize(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndArrowSize", p1);
    internal static unsafe double GetEndArrowSize(LinearDimension2dFeature* p0) => ValueOf(p0, "EndArrowSize", 2.5);
    internal static unsafe void SetEndArrowType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "EndArrowType", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetEndArrowType(LinearDimension2dFeature* p0) => ValueOf(p0, "EndArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetEndOutsideLength(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndOutsideLength", p1);
    internal static unsafe double GetEndOutsideLength(LinearDimension2dFeature* p0) => ValueOf(p0, "EndOutsideLength", 0.0);
    internal static unsafe void SetEndPoint(LinearDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "EndPoint", p1, p2);
    internal static unsafe NativePoint2d* GetEndPoint(LinearDimension2dFeature* p0) => PointOf(p0, "EndPoint");
    internal static unsafe void SetEndProjectionLineExtension(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndProjectionLineExtension", p1);
    internal static unsafe double GetEndProjectionLineExtension(LinearDimension2dFeature* p0) => ValueOf(p0, "EndProjectionLineExtension", 0.0);
    internal static unsafe void SetEndProjectionLineOffset(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndProjectionLineOffset", p1);
    internal static unsafe double GetEndProjectionLineOffset(LinearDimension2dFeature* p0) => ValueOf(p0, "EndProjectionLineOffset", 0.0);
    internal static unsafe void SetLengthRound(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthRound", p1);
    internal static unsafe double GetLengthRound(LinearDimension2dFeature* p0) => ValueOf(p0, "LengthRound", 0.0);
    internal static unsafe void SetLengthScale(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthScale", p1);
    internal static unsafe double GetLengthScale(LinearDimension2dFeature* p0) => ValueOf(p0, "LengthScale", 1.0);
    internal static unsafe void SetLengthUnitFormatType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) => NativeModel.Set(p0, "LengthUnitFormatType", p1);
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType GetLengthUnitFormatType(LinearDimension2dFeature* p0) => ValueOf(p0, "LengthUnitFormatType", default(ObleTia.WelnoRex.LengthUnitFormatType));
    internal static unsafe void SetProjectionAngle(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "ProjectionAngle", p1);
    internal static unsafe double GetProjectionAngle(LinearDimension2dFeature* p0) => ValueOf(p0, "ProjectionAngle", 0.0);
    internal static unsafe void SetProjectionLineColorNumber(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ProjectionLineColor", p1);
    internal static unsafe int addr(LinearDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineColor", 0);
    internal static unsafe void SetProjectionLineLength(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "ProjectionLineLength", p1);
    internal static unsafe double GetProjectionLineLength(LinearDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineLength", 0.0);
    internal static unsafe void SetProjectionLineLinetypeNumber(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ProjectionLineLinetype", p1);
    internal static unsafe int GetProjectionLineLinetypeNumber(LinearDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineLinetype", 0);
    internal static unsafe void SetProjectionLineLinewidthNumber(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ProjectionLineLinewidth", p1);
    internal static unsafe int GetProjectionLineLinewidthNumber(LinearDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineLinewidth", 0);
    internal static unsafe void SetProjectionLineMode(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ProjectionLineMode p1) => NativeModel.Set(p0, "ProjectionLineMode", p1);
    internal static unsafe ObleTia.WelnoRex.ProjectionLineMode GetProjectionLineMode(LinearDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineMode", default(ObleTia.WelnoRex.ProjectionLineMode));
    internal static unsafe void SetSeparateText(LinearDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) => NativeModel.Set(p0, "SeparateText", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionSeparateTextType GetSeparateText(LinearDimension2dFeature* p0) => ValueOf(p0, "SeparateText", default(ObleTia.WelnoRex.DimensionSeparateTextType));
    internal static unsafe void SetShowEndDimensionLine(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowEndDimensionLine", p1);
    internal static unsafe int GetShowEndDimensionLine(LinearDimension2dFeature* p0) => ValueOf(p0, "ShowEndDimensionLine", 0);
    internal static unsafe void SetShowEndProjectionLine(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowEndProjectionLine", p1);
    internal static unsafe int GetShowEndProjectionLine(LinearDimension2dFeature* p0) => ValueOf(p0, "ShowEndProjectionLine", 0);
    internal static unsafe void SetShowStartDimensionLine(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowStartDimensionLine", p1);
    internal static unsafe int GetShowStartDimensionLine(LinearDimension2dFeature* p0) => ValueOf(p0, "ShowStartDimensionLine", 0);
    internal static unsafe void SetShowStartProjectionLine(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowStartProjectionLine", p1);
    internal static unsafe int GetShowStartProjectionLine(LinearDimension2dFeature* p0) => ValueOf(p0, "ShowStartProjectionLine", 0);
    internal static unsafe void SetStartArrowSize(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartArrowSize", p1);
    internal static unsafe double GetStartArrowSize(LinearDimension2dFeature* p0) => ValueOf(p0, "StartArrowSize", 2.5);
    internal static unsafe void SetStartArrowType(LinearDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "StartArrowType", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetStartArrowType(LinearDimension2dFeature* p0) => ValueOf(p0, "StartArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetStartOutsideLength(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartOutsideLength", p1);
    internal static unsafe double GetStartOutsideLength(LinearDimension2dFeature* p0) => ValueOf(p0, "StartOutsideLength", 0.0);
    internal static unsafe void SetStartPoint(LinearDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "StartPoint", p1, p2);
    internal static unsafe NativePoint2d* GetStartPoint(LinearDimension2dFeature* p0) => PointOf(p0, "StartPoint");
    internal static unsafe void SetStartProjectionLineExtension(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartProjectionLineExtension", p1);
    internal static unsafe double GetStartProjectionLineExtension(LinearDimension2dFeature* p0) => ValueOf(p0, "StartProjectionLineExtension", 0.0);
    internal static unsafe void SetStartProjectionLineOffset(LinearDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartProjectionLineOffset", p1);
    internal static unsafe double GetStartProjectionLineOffset(LinearDimension2dFeature* p0) => ValueOf(p0, "StartProjectionLineOffset", 0.0);
    internal static unsafe void SetUseProjectionLineColor(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "UseProjectionLineColor", p1);
    internal static unsafe int GetUseProjectionLineColor(LinearDimension2dFeature* p0) => ValueOf(p0, "UseProjectionLineColor", 0);
    internal static unsafe void SetUseProjectionLineLinetype(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "UseProjectionLineLinetype", p1);
    internal static unsafe int GetUseProjectionLineLinetype(LinearDimension2dFeature* p0) => ValueOf(p0, "UseProjectionLineLinetype", 0);
    internal static unsafe void SetUseProjectionLineLinewidth(LinearDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "UseProjectionLineLinewidth", p1);
    internal static unsafe int GetUseProjectionLineLinewidth(LinearDimension2dFeature* p0) => ValueOf(p0, "UseProjectionLineLinewidth", 0);

    // The radius dimension.

    internal static unsafe void SetAddRPhi(RadiusDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "AddRPhi", p1);
    internal static unsafe int GetAddRPhi(RadiusDimension2dFeature* p0) => ValueOf(p0, "AddRPhi", 0);
    internal static unsafe void SetEndPoint(RadiusDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "EndPoint", p1, p2);
    internal static unsafe NativePoint2d* GetEndPoint(RadiusDimension2dFeature* p0) => PointOf(p0, "EndPoint");
    internal static unsafe void SetLengthRound(RadiusDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthRound", p1);
    internal static unsafe double GetLengthRound(RadiusDimension2dFeature* p0) => ValueOf(p0, "LengthRound", 0.0);
    internal static unsafe void SetLengthScale(RadiusDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthScale", p1);
    internal static unsafe double GetLengthScale(RadiusDimension2dFeature* p0) => ValueOf(p0, "LengthScale", 1.0);
    internal static unsafe void SetLengthUnitFormatType(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) => NativeModel.Set(p0, "LengthUnitFormatType", p1);
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType GetLengthUnitFormatType(RadiusDimension2dFeature* p0) => ValueOf(p0, "LengthUnitFormatType", default(ObleTia.WelnoRex.LengthUnitFormatType));
    internal static unsafe void SetSeparateText(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) => NativeModel.Set(p0, "SeparateText", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionSeparateTextType GetSeparateText(RadiusDimension2dFeature* p0) => ValueOf(p0, "SeparateText", default(ObleTia.WelnoRex.DimensionSeparateTextType));
    internal static unsafe void SetShowStartDimensionLine(RadiusDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowStartDimensionLine", p1);
    internal static unsafe int GetShowStartDimensionLine(RadiusDimension2dFeature* p0) => ValueOf(p0, "ShowStartDimensionLine", 0);
    internal static unsafe void SetStartArrowSize(RadiusDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartArrowSize", p1);
    internal static unsafe double GetStartArrowSize(RadiusDimension2dFeature* p0) => ValueOf(p0, "StartArrowSize", 2.5);
    internal static unsafe void SetStartArrowType(RadiusDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "StartArrowType", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetStartArrowType(RadiusDimension2dFeature* p0) => ValueOf(p0, "StartArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetStartOutsideLength(RadiusDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartOutsideLength", p1);
    internal static unsafe double GetStartOutsideLength(RadiusDimension2dFeature* p0) => ValueOf(p0, "StartOutsideLength", 0.0);
    internal static unsafe void SetStartPoint(RadiusDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "StartPoint", p1, p2);
    internal static unsafe NativePoint2d* GetStartPoint(RadiusDimension2dFeature* p0) => PointOf(p0, "StartPoint");

    // The diameter dimension.

    internal static unsafe void SetAddRPhi(DiameterDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "AddRPhi", p1);
    internal static unsafe void SetEndArrowSize(DiameterDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndArrowSize", p1);
    internal static unsafe void SetEndArrowType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "EndArrowType", p1);
    internal static unsafe void SetEndOutsideLength(DiameterDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndOutsideLength", p1);
    internal static unsafe void SetEndPoint(DiameterDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "EndPoint", p1, p2);
    internal static unsafe void SetLengthRound(DiameterDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthRound", p1);
    internal static unsafe void SetLengthScale(DiameterDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthScale", p1);
    internal static unsafe void SetLengthUnitFormatType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) => NativeModel.Set(p0, "LengthUnitFormatType", p1);
    internal static unsafe void SetSeparateText(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) => NativeModel.Set(p0, "SeparateText", p1);
    internal static unsafe void SetShowEndDimensionLine(DiameterDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowEndDimensionLine", p1);
    internal static unsafe void SetShowStartDimensionLine(DiameterDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowStartDimensionLine", p1);
    internal static unsafe void SetStartArrowSize(DiameterDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartArrowSize", p1);
    internal static unsafe void SetStartArrowType(DiameterDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "StartArrowType", p1);
    internal static unsafe void SetStartOutsideLength(DiameterDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartOutsideLength", p1);
    internal static unsafe void SetStartPoint(DiameterDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "StartPoint", p1, p2);

    // The arc dimension.

    internal static unsafe void SetArcDimensionProjectionLineRadialMode(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode p1) => NativeModel.Set(p0, "ArcDimensionProjectionLineRadialMode", p1);
    internal static unsafe ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode GetArcDimensionProjectionLineRadialMode(ArcDimension2dFeature* p0) => ValueOf(p0, "ArcDimensionProjectionLineRadialMode", default(ObleTia.WelnoRex.ArcDimensionProjectionLineRadialMode));
    internal static unsafe void SetArcSymbolPositionType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArcSymbolPositionType p1) => NativeModel.Set(p0, "ArcSymbolPositionType", p1);
    internal static unsafe ObleTia.WelnoRex.ArcSymbolPositionType GetArcSymbolPositionType(ArcDimension2dFeature* p0) => ValueOf(p0, "ArcSymbolPositionType", default(ObleTia.WelnoRex.ArcSymbolPositionType));
    internal static unsafe void SetCenterPoint(ArcDimension2dFeature* p0, double p1, double p2) => SetPointOf(p0, "CenterPoint", p1, p2);
    internal static unsafe NativePoint2d* GetCenterPoint(ArcDimension2dFeature* p0) => PointOf(p0, "CenterPoint");
    internal static unsafe void SetEndAngle(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndAngle", p1);
    internal static unsafe double GetEndAngle(ArcDimension2dFeature* p0) => ValueOf(p0, "EndAngle", 0.0);
    internal static unsafe void SetEndArrowSize(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndArrowSize", p1);
    internal static unsafe double GetEndArrowSize(ArcDimension2dFeature* p0) => ValueOf(p0, "EndArrowSize", 2.5);
    internal static unsafe void SetEndArrowType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "EndArrowType", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetEndArrowType(ArcDimension2dFeature* p0) => ValueOf(p0, "EndArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetEndOutsideLength(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndOutsideLength", p1);
    internal static unsafe double GetEndOutsideLength(ArcDimension2dFeature* p0) => ValueOf(p0, "EndOutsideLength", 0.0);
    internal static unsafe void SetEndProjectionLineExtension(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndProjectionLineExtension", p1);
    internal static unsafe double GetEndProjectionLineExtension(ArcDimension2dFeature* p0) => ValueOf(p0, "EndProjectionLineExtension", 0.0);
    internal static unsafe void SetEndProjectionLineOffset(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "EndProjectionLineOffset", p1);
    internal static unsafe double GetEndProjectionLineOffset(ArcDimension2dFeature* p0) => ValueOf(p0, "EndProjectionLineOffset", 0.0);
    internal static unsafe void SetLengthRound(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthRound", p1);
    internal static unsafe double GetLengthRound(ArcDimension2dFeature* p0) => ValueOf(p0, "LengthRound", 0.0);
    internal static unsafe void SetLengthScale(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "LengthScale", p1);
    internal static unsafe double GetLengthScale(ArcDimension2dFeature* p0) => ValueOf(p0, "LengthScale", 1.0);
    internal static unsafe void SetLengthUnitFormatType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) => NativeModel.Set(p0, "LengthUnitFormatType", p1);
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType GetLengthUnitFormatType(ArcDimension2dFeature* p0) => ValueOf(p0, "LengthUnitFormatType", default(ObleTia.WelnoRex.LengthUnitFormatType));
    internal static unsafe void SetProjectionLineColorNumber(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ProjectionLineColor", p1);
    internal static unsafe int GetProjectionLineColorNumber(ArcDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineColor", 0);
    internal static unsafe void SetProjectionLineLength(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "ProjectionLineLength", p1);
    internal static unsafe double GetProjectionLineLength(ArcDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineLength", 0.0);
    internal static unsafe void SetProjectionLineLinetypeNumber(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ProjectionLineLinetype", p1);
    internal static unsafe int GetProjectionLineLinetypeNumber(ArcDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineLinetype", 0);
    internal static unsafe void SetProjectionLineLinewidthNumber(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ProjectionLineLinewidth", p1);
    internal static unsafe int GetProjectionLineLinewidthNumber(ArcDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineLinewidth", 0);
    internal static unsafe void SetProjectionLineMode(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ProjectionLineMode p1) => NativeModel.Set(p0, "ProjectionLineMode", p1);
    internal static unsafe ObleTia.WelnoRex.ProjectionLineMode GetProjectionLineMode(ArcDimension2dFeature* p0) => ValueOf(p0, "ProjectionLineMode", default(ObleTia.WelnoRex.ProjectionLineMode));
    internal static unsafe void SetRadius(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "Radius", p1);
    internal static unsafe double GetRadius(ArcDimension2dFeature* p0) => ValueOf(p0, "Radius", 0.0);
    internal static unsafe void SetSeparateText(ArcDimension2dFeature* p0, ObleTia.WelnoRex.DimensionSeparateTextType p1) => NativeModel.Set(p0, "SeparateText", p1);
    internal static unsafe ObleTia.WelnoRex.DimensionSeparateTextType GetSeparateText(ArcDimension2dFeature* p0) => ValueOf(p0, "SeparateText", default(ObleTia.WelnoRex.DimensionSeparateTextType));
    internal static unsafe void SetShowEndDimensionLine(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowEndDimensionLine", p1);
    internal static unsafe int GetShowEndDimensionLine(ArcDimension2dFeature* p0) => ValueOf(p0, "ShowEndDimensionLine", 0);
    internal static unsafe void SetShowEndProjectionLine(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowEndProjectionLine", p1);
    internal static unsafe int GetShowEndProjectionLine(ArcDimension2dFeature* p0) => ValueOf(p0, "ShowEndProjectionLine", 0);
    internal static unsafe void SetShowStartDimensionLine(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowStartDimensionLine", p1);
    internal static unsafe int GetShowStartDimensionLine(ArcDimension2dFeature* p0) => ValueOf(p0, "ShowStartDimensionLine", 0);
    internal static unsafe void SetShowStartProjectionLine(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "ShowStartProjectionLine", p1);
    internal static unsafe int GetShowStartProjectionLine(ArcDimension2dFeature* p0) => ValueOf(p0, "ShowStartProjectionLine", 0);
    internal static unsafe void SetStartAngle(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartAngle", p1);
    internal static unsafe double GetStartAngle(ArcDimension2dFeature* p0) => ValueOf(p0, "StartAngle", 0.0);
    internal static unsafe void SetStartArrowSize(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartArrowSize", p1);
    internal static unsafe double GetStartArrowSize(ArcDimension2dFeature* p0) => ValueOf(p0, "StartArrowSize", 2.5);
    internal static unsafe void SetStartArrowType(ArcDimension2dFeature* p0, ObleTia.WelnoRex.ArrowType p1) => NativeModel.Set(p0, "StartArrowType", p1);
    internal static unsafe ObleTia.WelnoRex.ArrowType GetStartArrowType(ArcDimension2dFeature* p0) => ValueOf(p0, "StartArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe void SetStartOutsideLength(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartOutsideLength", p1);
    internal static unsafe double GetStartOutsideLength(ArcDimension2dFeature* p0) => ValueOf(p0, "StartOutsideLength", 0.0);
    internal static unsafe void SetStartProjectionLineExtension(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartProjectionLineExtension", p1);
    internal static unsafe double GetStartProjectionLineExtension(ArcDimension2dFeature* p0) => ValueOf(p0, "StartProjectionLineExtension", 0.0);
    internal static unsafe void SetStartProjectionLineOffset(ArcDimension2dFeature* p0, double p1) => NativeModel.Set(p0, "StartProjectionLineOffset", p1);
    internal static unsafe double GetStartProjectionLineOffset(ArcDimension2dFeature* p0) => ValueOf(p0, "StartProjectionLineOffset", 0.0);
    internal static unsafe void SetUseProjectionLineColor(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "UseProjectionLineColor", p1);
    internal static unsafe int GetUseProjectionLineColor(ArcDimension2dFeature* p0) => ValueOf(p0, "UseProjectionLineColor", 0);
    internal static unsafe void SetUseProjectionLineLinetype(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "UseProjectionLineLinetype", p1);
    internal static unsafe int GetUseProjectionLineLinetype(ArcDimension2dFeature* p0) => ValueOf(p0, "UseProjectionLineLinetype", 0);
    internal static unsafe void SetUseProjectionLineLinewidth(ArcDimension2dFeature* p0, int p1) => NativeModel.Set(p0, "UseProjectionLineLinewidth", p1);
    internal static unsafe int GetUseProjectionLineLinewidth(ArcDimension2dFeature* p0) => ValueOf(p0, "UseProjectionLineLinewidth", 0);

    internal static unsafe DimensionArrowPosition GetArrowPosition(ArcDimension2dFeature* p0) => ValueOf(p0, "ArrowPosition", default(DimensionArrowPosition));
    internal static unsafe void SetArrowPosition(ArcDimension2dFeature* p0, DimensionArrowPosition p1) => NativeModel.Set(p0, "ArrowPosition", p1);

    // The image.

    internal static unsafe ObleTia.WelnoRex.Alignment GetImageAlignment(Image2dFeature* p0) => ValueOf(p0, "Alignment", default(ObleTia.WelnoRex.Alignment));
    internal static unsafe double GetImageAngle(Image2dFeature* p0) => ValueOf(p0, "Angle", 0.0);
    internal static unsafe float GetImageToneValue(Image2dFeature* p0) => ValueOf(p0, "Brightness", 0f);
    internal static unsafe float GetImageContrast(Image2dFeature* p0) => ValueOf(p0, "Contrast", 0f);
    internal static unsafe double GetImageHeight(Image2dFeature* p0) => ValueOf(p0, "Height", 0.0);
    internal static unsafe NativePoint2d* GetImagePosition(Image2dFeature* p0) => PointOf(p0, "Point");
    internal static unsafe double GetImageWidth(Image2dFeature* p0) => ValueOf(p0, "Width", 0.0);

    // The OLE object.

    internal static unsafe short GetBackgroundColor(OleObject2dFeature* p0) => ValueOf(p0, "BackgroundColor", default(short));
    internal static unsafe void SetBackgroundColorNumber(OleObject2dFeature* p0, int p1) => NativeModel.Set(p0, "BackgroundColor", p1);
    internal static unsafe int GetTransparent(OleObject2dFeature* p0) => ValueOf(p0, "Transparent", 0);
    internal static unsafe void SetTransparent(OleObject2dFeature* p0, int p1) => NativeModel.Set(p0, "Transparent", p1);
    internal static unsafe double GetHeight(OleObject2dFeature* p0) => ValueOf(p0, "Height", 0.0);
    internal static unsafe NativePoint2d* GetPlacementCoord(OleObject2dFeature* p0) => FeaturePoint(p0, 0);
    internal static unsafe double GetWidth(OleObject2dFeature* p0) => ValueOf(p0, "Width", 0.0);

    // The diameter dimension's members under the names ShapeClass reads them by.

    internal static unsafe NativePoint2d* DiameterDimension_GetStartPoint(DiameterDimension2dFeature* p0) => PointOf(p0, "StartPoint");
    internal static unsafe NativePoint2d* DiameterDimension_GetEndPoint(DiameterDimension2dFeature* p0) => PointOf(p0, "EndPoint");
    internal static unsafe int DiameterDimension_IsStartShowDimensionLine(DiameterDimension2dFeature* p0) => ValueOf(p0, "ShowStartDimensionLine", 0);
    internal static unsafe int DiameterDimension_IsEndShowDimensionLine(DiameterDimension2dFeature* p0) => ValueOf(p0, "ShowEndDimensionLine", 0);
    internal static unsafe ObleTia.WelnoRex.ArrowType DiameterDimension_GetStartArrowType(DiameterDimension2dFeature* p0) => ValueOf(p0, "StartArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe ObleTia.WelnoRex.ArrowType DiameterDimension_GetEndArrowType(DiameterDimension2dFeature* p0) => ValueOf(p0, "EndArrowType", default(ObleTia.WelnoRex.ArrowType));
    internal static unsafe double DiameterDimension_GetStartArrowSize(DiameterDimension2dFeature* p0) => ValueOf(p0, "StartArrowSize", 2.5);
    internal static unsafe double DiameterDimension_GetEndArrowSize(DiameterDimension2dFeature* p0) => ValueOf(p0, "EndArrowSize", 2.5);
    internal static unsafe double DiameterDimension_GetStartOverHang(DiameterDimension2dFeature* p0) => ValueOf(p0, "StartOutsideLength", 0.0);
    internal static unsafe double DiameterDimension_GetEndOverHang(DiameterDimension2dFeature* p0) => ValueOf(p0, "EndOutsideLength", 0.0);
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType DiameterDimension_GetUnit(DiameterDimension2dFeature* p0) => ValueOf(p0, "LengthUnitFormatType", default(ObleTia.WelnoRex.LengthUnitFormatType));
    internal static unsafe double DiameterDimension_GetScale(DiameterDimension2dFeature* p0) => ValueOf(p0, "LengthScale", 1.0);
    internal static unsafe double DiameterDimension_GetRound(DiameterDimension2dFeature* p0) => ValueOf(p0, "LengthRound", 0.0);
    internal static unsafe DimensionSeparateTextType DiameterDimension_GetSeparateText(DiameterDimension2dFeature* p0) => ValueOf(p0, "SeparateText", default(DimensionSeparateTextType));
    internal static unsafe int DiameterDimension_IsRPhi(DiameterDimension2dFeature* p0) => ValueOf(p0, "AddRPhi", 0);

    // The names the text wrapper (NativeTextShapeBase) calls the feature and record functions by.

    internal static unsafe LayerFeatureState GetLayerState(LayerFeature* p0) => (LayerFeatureState)aboz(p0);
}
