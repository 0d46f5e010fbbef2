// Stand-in for the CAD program's features (shapes), their records in a document and their
// attributes, over NativeModel. The feature model, for every area that builds on it:
// - A feature is a block of kind "Feature" (64 bytes, NewFeature). Its values:
//   "type" FeatureType; "points" double[] x0,y0,x1,y1,... the defining points (line: start, end;
//   polyline: vertices, closed when the last equals the first; circle, arc, ellipse, ellipse arc:
//   centre; infinite and half-infinite line, point marker: the point; B-spline: control points);
//   "radius", "radius2" (ellipse minor radius), "angle" (degrees: ellipse axis, line direction,
//   marker angle), "startAngle", "endAngle" (degrees), "closed" (B-spline), "size", "markerType";
//   "layer", "color", "linetype", "linewidth" (numbers; 0 = the layer's); "attributes" (IntPtr, its
//   FeatureAttribute). NewFeature(type, xy, count) makes one outside any document (record id -1).
//   A "points" array is never changed in place: SetFeaturePoints stores a new one and "pointBlock"
//   (IntPtr, NativePoint2d[]) that the point getters point into.
// - In a document a feature also holds "recordId", "number" (both unique in the document, from 1,
//   never reused), "drawing" (IntPtr, its DrawingFeatureBase) and "document" (IntPtr, its
//   Draw2dDocument); a temporary feature has record id -1, number 0 and no drawing or document.
// - The Draw2dDocument holds "records" (Dictionary<int, int>: record id -> feature address; Records)
//   and the counters "recordId" and "featureNumber"; GetFeatureOfRecord(doc, id) finds a feature by record id.
// - A drawing lists its features as record ids, in order, in its children "features".
//   AddFeatureRecord(doc, drawing, feature, layer) adds a copy as a new record (AddFeatureToDrawing,
//   Shape.Copy; a draw group's copy with copies of its members), DeleteRecord removes one; an area that
//   adds or removes records goes through these two.
// - CopyFeature makes a new block with the values and its own copy of the attributes, outside any
//   document; ReplaceFeature / AssignFeature copy an edited copy's values back onto the feature,
//   keeping its record id, number, drawing, document and attributes (FeatureIdentity).
// - A FeatureAttribute (kind "FeatureAttribute") holds "items" (FeatureAttributeItem addresses) and
//   the counter "attributeId"; an item (kind "FeatureAttributeItem") holds "id", its name CString at
//   8 and its value CString at 12 (slots holding a text pointer, as the wrappers read them).
// Shapes join a drawing on the document's current layer (GetCurrentLayerId) or the empty layer (0).
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    private static readonly string[] FeatureIdentity = { "recordId", "number", "drawing", "document", "attributes" };

    // ---- features ----

    internal static Feature2dBase* NewFeature(FeatureType type, double* xy, int count)
    {
        Feature2dBase* feature = (Feature2dBase*)NativeModel.New("Feature", 64u);
        NativeModel.Set(feature, "type", type);
        ClearFeatureIdentity(feature);
        NativeModel.Set(feature, "attributes", (IntPtr)NativeModel.New("FeatureAttribute"));
        double[] points = new double[count * 2];
        for (int i = 0; i < points.Length; i++)
        {
            points[i] = xy[i];
        }
        SetFeaturePoints(feature, points);
        return feature;
    }

    /// <summary>Marks the feature as outside any document.</summary>
    private static void ClearFeatureIdentity(void* feature)
    {
        NativeModel.Set(feature, "recordId", -1);
        NativeModel.Set(feature, "number", 0);
        NativeModel.Set(feature, "drawing", IntPtr.Zero);
        NativeModel.Set(feature, "document", IntPtr.Zero);
    }

    private static Feature2dBase* NewFeature(FeatureType type, params double[] xy)
    {
        fixed (double* p = xy)
        {
            return NewFeature(type, p, xy.Length / 2);
        }
    }

    internal static double[] FeaturePoints(void* feature)
    {
        return NativeModel.Get<double[]>(feature, "points", new double[0]);
    }

    /// <summary>Stores new defining points and the native copy the point getters answer from.</summary>
    internal static void SetFeaturePoints(void* feature, double[] points)
    {
        NativePoint2d* block = (NativePoint2d*)@new((uint)Math.Max(points.Length, 2) * 8u);
        for (int i = 0; i < points.Length / 2; i++)
        {
            block[i].X = points[2 * i];
            block[i].Y = points[2 * i + 1];
        }
        NativeModel.Set(feature, "points", points);
        NativeModel.Set(feature, "pointBlock", (IntPtr)block);
    }

    internal static NativePoint2d* FeaturePoint(void* feature, int index)
    {
        int count = FeaturePoints(feature).Length / 2;
        return index >= 0 && index < count ? (NativePoint2d*)NativeModel.Get<IntPtr>(feature, "pointBlock") + index : null;
    }

    private static void SetFeaturePoint(void* feature, int index, double x, double y)
    {
        double[] points = (double[])FeaturePoints(feature).Clone();
        points[2 * index] = x;
        points[2 * index + 1] = y;
        SetFeaturePoints(feature, points);
    }

    private static double FeatureValue(void* feature, string name)
    {
        return NativeModel.Get<double>(feature, name);
    }

    private static Feature2dBase* Checked(Feature2dBase* feature, bool valid)
    {
        return valid ? feature : null;
    }

    internal static Feature2dBase* CreateLineFeature(double p0, double p1, double p2, double p3)
    {
        return NewFeature(FeatureType.Line2d, p0, p1, p2, p3);
    }

    /// <summary>A polyline of p1 points (at least two); closed when the last point is the first.</summary>
    internal static Feature2dBase* CreatePolylineFeature(double* p0, int p1)
    {
        return p1 < 2 ? null : NewFeature(FeatureType.Polyline2d, p0, p1);
    }

    internal static Feature2dBase* CreateCircleFeature(double p0, double p1, double p2)
    {
        Feature2dBase* feature = NewFeature(FeatureType.Circle2d, p0, p1);
        NativeModel.Set(feature, "radius", p2);
        return Checked(feature, p2 > 0);
    }

    internal static Feature2dBase* CreateArcFeature(double p0, double p1, double p2, double p3, double p4)
    {
        Feature2dBase* feature = NewFeature(FeatureType.Arc2d, p0, p1);
        NativeModel.Set(feature, "radius", p2);
        NativeModel.Set(feature, "startAngle", p3);
        NativeModel.Set(feature, "endAngle", p4);
        return Checked(feature, p2 > 0);
    }

    internal static Feature2dBase* CreateEllipseFeature(double p0, double p1, double p2, double p3, double p4)
    {
        Feature2dBase* feature = NewFeature(FeatureType.Ellipse2d, p0, p1);
        NativeModel.Set(feature, "radius", p2);
        NativeModel.Set(feature, "radius2", p3);
        NativeModel.Set(feature, "angle", p4);
        return Checked(feature, p2 > 0 && p3 > 0);
    }

    internal static Feature2dBase* CreateEllipseArcFeature(double p0, double p1, double p2, double p3, double p4, double p5, double p6)
    {
        Feature2dBase* feature = CreateEllipseFeature(p0, p1, p2, p3, p4);
        if (feature != null)
        {
            NativeModel.Set(feature, "type", FeatureType.EllipseArc2d);
            NativeModel.Set(feature, "startAngle", p5);
            NativeModel.Set(feature, "endAngle", p6);
        }
        return feature;
    }

    internal static Feature2dBase* CreateInfiniteLineFeature(double p0, double p1, double p2)
    {
        Feature2dBase* feature = NewFeature(FeatureType.InfiniteLine2d, p0, p1);
        NativeModel.Set(feature, "angle", p2);
        return feature;
    }

    internal static Feature2dBase* CreateHalfInfiniteLineFeature(double p0, double p1, double p2)
    {
        Feature2dBase* feature = NewFeature(FeatureType.RayLine2d, p0, p1);
        NativeModel.Set(feature, "angle", p2);
        return feature;
    }

    /// <summary>A B-spline curve of p1 control points (at least three), closed when p2 is not 0.</summary>
    internal static Feature2dBase* CreateBSplineCurveFeature(double* p0, int p1, int p2)
    {
        if (p1 < 3)
        {
            return null;
        }
        Feature2dBase* feature = NewFeature(FeatureType.BSplineCurve2d, p0, p1);
        NativeModel.Set(feature, "closed", p2 != 0);
        return feature;
    }

    internal static Feature2dBase* CreatePointMarkerFeature(double p0, double p1)
    {
        Feature2dBase* feature = NewFeature(FeatureType.PointMarker2d, p0, p1);
        NativeModel.Set(feature, "angle", 0.0);
        return feature;
    }

    /// <summary>A copy outside any document, with its own copy of the attributes.</summary>
    internal static Feature2dBase* CopyFeature(Feature2dBase* p0, ushort p1)
    {
        Feature2dBase* copy = (Feature2dBase*)NativeModel.Copy(p0);
        ClearFeatureIdentity(copy);
        void* attributes = NativeModel.Copy(get_CommenAttribute(p0));
        List<int> items = NativeModel.Children(attributes, "items");
        for (int i = 0; i < items.Count; i++)
        {
            items[i] = (int)NativeModel.Copy((void*)items[i]);
        }
        NativeModel.Set(copy, "attributes", (IntPtr)attributes);
        return copy;
    }

    internal static void ReleaseFeature(Feature2dBase* p0)
    {
        if (p0 != null)
        {
            NativeModel.Free(p0);
        }
    }

    /// <summary>Copies p1's values onto p0, keeping p0's record, number, drawing and attributes.</summary>
    internal static void AssignFeature(Feature2dBase* p0, Feature2dBase* p1, ushort p2)
    {
        get_CommenAttribute(p0);
        object[] kept = Array.ConvertAll(FeatureIdentity, name => NativeModel.Get<object>(p0, name));
        NativeModel.CopyOnto(p1, p0);
        for (int i = 0; i < FeatureIdentity.Length; i++)
        {
            NativeModel.Set(p0, FeatureIdentity[i], kept[i]);
        }
    }

    /// <summary>Puts the edited feature p2 in place of record p1; 0 when there is no such record or
    /// p2 is a placement that cannot stand there (MayPlace, Host.DrawComponents.cs).</summary>
    internal static int ReplaceFeature(Draw2dDocument* p0, int p1, Feature2dBase* p2, ushort p3, int p4)
    {
        Feature2dBase* feature = GetFeatureOfRecord(p0, p1);
        if (feature == null || p2 == null || !MayPlace(p0, GetDrawingOfRecord(p0, p1), p2))
        {
            return 0;
        }
        AssignFeature(feature, p2, p3);
        NotifyDocument(p0, 5, 4, p1);
        return 1;
    }

    internal static FeatureType GetFeatureType(Feature2dBase* f)
    {
        return NativeModel.Get<FeatureType>(f, "type");
    }

    internal static int GetFeatureNumber(Feature2dBase* p0)
    {
        return NativeModel.Get<int>(p0, "number");
    }

    internal static int GetLayerId(Feature2dBase* p0)
    {
        return NativeModel.Get<int>(p0, "layer");
    }

    internal static int GetColorNumber(Feature2dBase* p0)
    {
        return NativeModel.Get<int>(p0, "color");
    }

    internal static int GetLinetypeNumber(Feature2dBase* p0)
    {
        return NativeModel.Get<int>(p0, "linetype");
    }

    internal static int GetLinewidthNumber(Feature2dBase* p0)
    {
        return NativeModel.Get<int>(p0, "linewidth");
    }

    internal static void SetColorNumber(Feature2dBase* p0, int p1)
    {
        NativeModel.Set(p0, "color", p1);
    }

    internal static void SetLinetypeNumber(Feature2dBase* p0, int p1)
    {
        NativeModel.Set(p0, "linetype", p1);
    }

    internal static void SetLinewidthNumber(Feature2dBase* p0, int p1)
    {
        NativeModel.Set(p0, "linewidth", p1);
    }

    // ---- the defining values of each kind ----

    internal static NativePoint2d* GetStartPoint(Line2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static NativePoint2d* GetEndPoint(Line2dFeature* p0)
    {
        return FeaturePoint(p0, 1);
    }

    internal static void SetStartPoint(Line2dFeature* p0, double p1, double p2)
    {
        SetFeaturePoint(p0, 0, p1, p2);
    }

    internal static void SetEndPoint(Line2dFeature* p0, double p1, double p2)
    {
        SetFeaturePoint(p0, 1, p1, p2);
    }

    internal static NativePoint2d* GetCenter(Circle2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static double GetRadius(Circle2dFeature* p0)
    {
        return FeatureValue(p0, "radius");
    }

    internal static void SetRadius(Circle2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "radius", p1);
    }

    internal static NativePoint2d* GetCenter(Arc2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static double GetRadius(Arc2dFeature* p0)
    {
        return FeatureValue(p0, "radius");
    }

    internal static double GetStartAngle(Arc2dFeature* a)
    {
        return FeatureValue(a, "startAngle");
    }

    internal static double GetEndAngle(Arc2dFeature* a)
    {
        return FeatureValue(a, "endAngle");
    }

    /// <summary>Arcs run counterclockwise from the start angle to the end angle.</summary>
    internal static ArcDirection GetArcDirection(Arc2dFeature* a)
    {
        return ArcDirection.DirCounterClockwise;
    }

    internal static void SetRadius(Arc2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "radius", p1);
    }

    internal static void SetStartAngle(Arc2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "startAngle", p1);
    }

    internal static void SetEndAngle(Arc2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "endAngle", p1);
    }

    internal static int GetPointCount(Polyline2dFeature* p0)
    {
        return FeaturePoints(p0).Length / 2;
    }

    internal static NativePoint2d* GetPointAt(Polyline2dFeature* p0, int p1)
    {
        return FeaturePoint(p0, p1);
    }

    internal static int IsClosed(Polyline2dFeature* p0)
    {
        double[] points = FeaturePoints(p0);
        int n = points.Length;
        return n >= 6 && points[0] == points[n - 2] && points[1] == points[n - 1] ? 1 : 0;
    }

    internal static void SetPoints(Feature2dBase* p0, double* p1, int p2)
    {
        double[] points = new double[p2 * 2];
        for (int i = 0; i < points.Length; i++)
        {
            points[i] = p1[i];
        }
        SetFeaturePoints(p0, points);
    }

    internal static int GetControlPointCount(BSplineCurve2dFeature* p0)
    {
        return FeaturePoints(p0).Length / 2;
    }

    internal static NativePoint2d* GetControlPointAt(BSplineCurve2dFeature* p0, int p1)
    {
        return FeaturePoint(p0, p1);
    }

    internal static void SetControlPoints(BSplineCurve2dFeature* p0, double* p1, int p2)
    {
        SetPoints((Feature2dBase*)p0, p1, p2);
    }

    internal static int IsClosed(BSplineCurve2dFeature* p0)
    {
        return NativeModel.Get<bool>(p0, "closed") ? 1 : 0;
    }

    internal static NativePoint2d* GetPoint(InfiniteLine2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static void SetShapePoint(InfiniteLine2dFeature* p0, double p1, double p2)
    {
        SetFeaturePoint(p0, 0, p1, p2);
    }

    internal static void SetAngle(InfiniteLine2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "angle", p1);
    }

    internal static NativePoint2d* GetPoint(RayLine2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static double GetAngle(RayLine2dFeature* p0)
    {
        return FeatureValue(p0, "angle");
    }

    internal static void SetShapePoint(RayLine2dFeature* p0, double p1, double p2)
    {
        SetFeaturePoint(p0, 0, p1, p2);
    }

    internal static void SetAngle(RayLine2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "angle", p1);
    }

    internal static NativePoint2d* GetPlacementCoord(PointMarker2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static double GetMarkerAngle(PointMarker2dFeature* p0)
    {
        return FeatureValue(p0, "angle");
    }

    internal static double GetMarkerSize(PointMarker2dFeature* p0)
    {
        return FeatureValue(p0, "size");
    }

    internal static ObleTia.WelnoRex.PointMarkerType GetMarkerType(PointMarker2dFeature* p0)
    {
        return NativeModel.Get<ObleTia.WelnoRex.PointMarkerType>(p0, "markerType");
    }

    internal static void SetShapePoint(Feature2dBase* p0, double p1, double p2)
    {
        SetFeaturePoint(p0, 0, p1, p2);
    }

    internal static void SetAngle(Feature2dBase* p0, double p1)
    {
        NativeModel.Set(p0, "angle", p1);
    }

    internal static int SetSize(Feature2dBase* p0, double p1)
    {
        NativeModel.Set(p0, "size", p1);
        return 1;
    }

    internal static void SetMarkerType(Feature2dBase* p0, ObleTia.WelnoRex.PointMarkerType p1)
    {
        NativeModel.Set(p0, "markerType", p1);
    }

    // ---- features in a document ----

    internal static Dictionary<int, int> Records(Draw2dDocument* doc)
    {
        return NativeModel.Get<Dictionary<int, int>>(doc, "records", () => new Dictionary<int, int>());
    }

    /// <summary>The feature of record p1; null when the document has no such record.</summary>
    internal static Feature2dBase* GetFeatureOfRecord(Draw2dDocument* p0, int p1)
    {
        int feature;
        return p0 != null && Records(p0).TryGetValue(p1, out feature) ? (Feature2dBase*)feature : null;
    }

    /// <summary>The drawing that holds record p1.</summary>
    internal static DrawingFeatureBase* GetDrawingOfRecord(Draw2dDocument* p0, int p1)
    {
        Feature2dBase* feature = GetFeatureOfRecord(p0, p1);
        return feature == null ? null : (DrawingFeatureBase*)NativeModel.Get<IntPtr>(feature, "drawing");
    }

    /// <summary>Puts a copy of the feature into the drawing as a new record; its record id.</summary>
    internal static int AddFeatureRecord(Draw2dDocument* doc, DrawingFeatureBase* drawing, Feature2dBase* source, int layer, bool currentSettings = false)
    {
        Feature2dBase* feature = CopyFeature(source, 3);
        int recordId = NativeModel.Next(doc, "recordId");
        NativeModel.Set(feature, "recordId", recordId);
        NativeModel.Set(feature, "number", NativeModel.Next(doc, "featureNumber"));
        NativeModel.Set(feature, "drawing", (IntPtr)drawing);
        NativeModel.Set(feature, "document", (IntPtr)doc);
        NativeModel.Set(feature, "layer", layer);
        if (GetFeatureType(feature) == FeatureType.DrawComponent2d)
        {
            TakeMasterAttributes(doc, (DrawComponent2dFeature*)feature);
        }
        CopyDrawGroupMembers(doc, drawing, feature, layer);
        Records(doc)[recordId] = (int)feature;
        NativeModel.Children(drawing, "features").Add(recordId);
        if (currentSettings)
        {
            ApplyCurrentSettings(doc, feature);
        }
        NotifyDocument(doc, 5, 1, recordId);
        return recordId;
    }

    /// <summary>Adds a copy of p2 to drawing p1 on the current layer (the empty one when p3 is not
    /// 0), with the current settings for what it was not given (Host.Settings.cs); the new record
    /// id, -1 when there is no such drawing.</summary>
    internal static int AddFeatureToDrawing(Draw2dDocument* p0, int p1, Feature2dBase* p2, int p3, int p4)
    {
        DrawingFeatureBase* drawing = GetDrawingById(p0, p1);
        if (drawing == null || p2 == null || !MayPlace(p0, drawing, p2))
        {
            return -1;
        }
        return AddFeatureRecord(p0, drawing, p2, p3 != 0 ? 0 : GetCurrentLayerId(p0), true);
    }

    /// <summary>Copies record p1 into its drawing (on its layer); the new record id, -1 on failure.</summary>
    internal static int CopyRecord(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        Feature2dBase* feature = GetFeatureOfRecord(p0, p1);
        return feature == null ? -1 : AddFeatureRecord(p0, GetDrawingOfRecord(p0, p1), feature, GetLayerId(feature));
    }

    /// <summary>Deletes record p1 from its document and drawing; 0 when there is no such record.</summary>
    internal static int DeleteRecord(Draw2dDocument* p0, int p1, int p2)
    {
        DrawingFeatureBase* drawing = GetDrawingOfRecord(p0, p1);
        if (drawing == null)
        {
            return 0;
        }
        NotifyDocument(p0, 5, 2, p1);
        Records(p0).Remove(p1);
        NativeModel.Children(drawing, "features").Remove(p1);
        DropGoneFromSelection(p0);
        return 1;
    }

    /// <summary>The record id of the shape numbered p1; -1 when none is.</summary>
    internal static int GetRecordOfFeatureNumber(Draw2dDocument* p0, int p1)
    {
        foreach (var record in Records(p0))
        {
            if (GetFeatureNumber((Feature2dBase*)record.Value) == p1)
            {
                return record.Key;
            }
        }
        return -1;
    }

    internal static int GetDrawingShapeCount(DrawingFeatureBase* p0)
    {
        return NativeModel.Children(p0, "features").Count;
    }

    /// <summary>The record after p1 in the drawing (the first for -1); -1 after the last.</summary>
    internal static int GetNextShapeRecordId(DrawingFeatureBase* p0, int p1)
    {
        List<int> records = NativeModel.Children(p0, "features");
        int index = p1 == -1 ? 0 : records.IndexOf(p1) + 1;
        return index > 0 || p1 == -1 ? (index < records.Count ? records[index] : -1) : -1;
    }

    // ---- attributes ----

    internal static FeatureAttribute* get_CommenAttribute(Feature2dBase* p0)
    {
        return (FeatureAttribute*)NativeModel.Child(p0, "attributes", () => (IntPtr)NativeModel.New("FeatureAttribute"));
    }

    private static List<int> AttributeItems(FeatureAttribute* attribute)
    {
        return NativeModel.Children(attribute, "items");
    }

    internal static int get_FeatureAttributeItemCount(FeatureAttribute* p0, int p1)
    {
        return AttributeItems(p0).Count;
    }

    internal static int get_FeatureAttributeID(FeatureAttribute* p0, int p1, int p2)
    {
        List<int> items = AttributeItems(p0);
        return p1 >= 0 && p1 < items.Count ? NativeModel.Get<int>((void*)items[p1], "id") : -1;
    }

    internal static int get_IndexFromFeatureAttributeID(FeatureAttribute* p0, int p1, int p2)
    {
        return AttributeItems(p0).FindIndex(item => NativeModel.Get<int>((void*)item, "id") == p1);
    }

    /// <summary>The item with the attribute id p1; null when there is none.</summary>
    internal static FeatureAttributeItem* get_FeatureAttributeItemAt(FeatureAttribute* p0, int p1, int p2)
    {
        int index = get_IndexFromFeatureAttributeID(p0, p1, p2);
        return index < 0 ? null : (FeatureAttributeItem*)AttributeItems(p0)[index];
    }

    internal static int AddFeatureAttributeItem(Draw2dDocument* p0, FeatureAttribute* p1, char* p2, char* p3, int p4)
    {
        if (p1 == null)
        {
            return -1;
        }
        byte* item = (byte*)NativeModel.New("FeatureAttributeItem");
        int id = NativeModel.Next(p1, "attributeId");
        NativeModel.Set(item, "id", id);
        *(int*)(item + 8) = (int)NativeModel.NativeText(new string(p2));
        *(int*)(item + 12) = (int)NativeModel.NativeText(new string(p3));
        AttributeItems(p1).Add((int)item);
        return id;
    }

    internal static int RemoveFeatureAttributeItem(Draw2dDocument* p0, FeatureAttribute* p1, int p2, int p3)
    {
        int index = p1 == null ? -1 : get_IndexFromFeatureAttributeID(p1, p2, 0);
        if (index < 0)
        {
            return 0;
        }
        AttributeItems(p1).RemoveAt(index);
        return 1;
    }

    private static int SetAttributeText(FeatureAttribute* attribute, int id, int offset, char* text)
    {
        byte* item = attribute == null ? null : (byte*)get_FeatureAttributeItemAt(attribute, id, 0);
        if (item == null)
        {
            return 0;
        }
        *(int*)(item + offset) = (int)NativeModel.NativeText(new string(text));
        return 1;
    }

    internal static int SetFeatureAttributeItemName(Draw2dDocument* p0, FeatureAttribute* p1, int p2, char* p3, int p4)
    {
        return SetAttributeText(p1, p2, 8, p3);
    }

    internal static int SetFeatureAttributeItemValue(Draw2dDocument* p0, FeatureAttribute* p1, int p2, char* p3, int p4)
    {
        return SetAttributeText(p1, p2, 12, p3);
    }

    /// <summary>CString's buffer: the pointer its 4-byte slot holds.</summary>
    internal static char* GetCStringText(void* p0)
    {
        return (char*)(uint)*(int*)p0;
    }
}
