// Stand-in for the CAD program's layouts (a part drawing placed on a drawing), over NativeModel. One
// block (kind "Layout", 64 bytes) is both the LayoutFeature and the PartDrawingLayout the module
// names; its origin is the NativePoint2d at offset 16. It is kept in its parent drawing's children
// "layouts" (in order), with values "id" (unique in the document: counter "layoutId" on the
// Draw2dDocument), "name", "parent" and "part" (drawing ids), "scaleX"/"scaleY" ({numerator,
// denominator}), "scaleYEnabled", "angle" (degrees), "region" (a copy of the region set, null before).
// The Draw2dDocument keeps "currentLayout" (id).
// Local (part) to world (parent), of points and of copied features: scale, then rotate by the angle,
// then move by the origin.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>Places the part drawing p2 on the drawing p1 under the name p3; its id, -1 when refused.</summary>
    internal static unsafe int AddLayout(Draw2dDocument* p0, int p1, int p2, char* p3, int p4)
    {
        DrawingFeatureBase* parent = GetDrawingById(p0, p1);
        DrawingFeatureBase* part = GetDrawingById(p0, p2);
        if (parent == null || part == null || p1 == p2 || GetDrawingType(part) != DrawingType.Part)
        {
            return -1;
        }
        void* layout = NativeModel.New("Layout", 64u);
        int id = NativeModel.Next(p0, "layoutId");
        NativeModel.Set(layout, "id", id);
        NativeModel.Set(layout, "name", NativeModel.Text(p3));
        NativeModel.Set(layout, "parent", p1);
        NativeModel.Set(layout, "part", p2);
        NativeModel.Children(parent, "layouts").Add((int)layout);
        NotifyLayout(p0, 6, (PartDrawingLayout*)layout);
        return id;
    }

    internal static unsafe int RemoveLayout(Draw2dDocument* p0, int p1, int p2)
    {
        PartDrawingLayout* layout = GetLayoutById(p0, p1);
        if (layout == null)
        {
            return 0;
        }
        NotifyLayout(p0, 7, layout);
        NativeModel.Children(GetDrawingById(p0, GetLayoutDrawingId(layout)), "layouts").Remove((int)layout);
        if (NativeModel.Get<int>(p0, "currentLayout", -1) == p1)
        {
            NativeModel.Set(p0, "currentLayout", -1);
        }
        DropGoneFromSelection(p0);
        NativeModel.Free(layout);
        return 1;
    }

    internal static unsafe int GetLayoutCount(DrawingFeatureBase* p0)
    {
        return NativeModel.Children(p0, "layouts").Count;
    }

    internal static unsafe LayoutFeature* GetLayoutAt(DrawingFeatureBase* p0, int p1)
    {
        List<int> layouts = NativeModel.Children(p0, "layouts");
        return p1 >= 0 && p1 < layouts.Count ? (LayoutFeature*)layouts[p1] : null;
    }

    /// <summary>The index of the drawing's layout with the id; -1 when it has none.</summary>
    internal static unsafe int GetLayoutIndex(DrawingFeatureBase* p0, int p1)
    {
        return NativeModel.Children(p0, "layouts").FindIndex(l => NativeModel.Get<int>((void*)l, "id") == p1);
    }

    internal static unsafe LayoutFeature* GetLayoutOfDrawing(DrawingFeatureBase* p0, int p1)
    {
        return GetLayoutAt(p0, GetLayoutIndex(p0, p1));
    }

    internal static unsafe PartDrawingLayout* GetLayoutById(DrawingFeatureBase* p0, int p1)
    {
        return p0 == null ? null : (PartDrawingLayout*)GetLayoutOfDrawing(p0, p1);
    }

    /// <summary>The drawing's first layout that shows the drawing with the id p1; null when none does.</summary>
    internal static unsafe PartDrawingLayout* GetLayoutShowingDrawing(DrawingFeatureBase* p0, int p1)
    {
        return p0 == null ? null : (PartDrawingLayout*)NativeModel.Children(p0, "layouts").Find(l => GetLayoutPartDrawingId((PartDrawingLayout*)l) == p1);
    }

    /// <summary>The layout with the id in any drawing of the document; null when there is none.</summary>
    internal static unsafe PartDrawingLayout* GetLayoutById(Draw2dDocument* p0, int p1)
    {
        foreach (int drawing in NativeModel.Children(p0, "drawings"))
        {
            PartDrawingLayout* layout = GetLayoutById((DrawingFeatureBase*)drawing, p1);
            if (layout != null)
            {
                return layout;
            }
        }
        return null;
    }

    internal static unsafe int GetLayoutId(LayoutFeature* p0)
    {
        return NativeModel.Get<int>(p0, "id");
    }

    internal static unsafe int GetLayoutId(PartDrawingLayout* p0)
    {
        return NativeModel.Get<int>(p0, "id");
    }

    /// <summary>The id of the drawing that holds the layout.</summary>
    internal static unsafe int GetLayoutDrawingId(PartDrawingLayout* p0)
    {
        return NativeModel.Get<int>(p0, "parent");
    }

    internal static unsafe int zmx(PartDrawingLayout* p0)
    {
        return GetLayoutDrawingId(p0);
    }

    /// <summary>The id of the part drawing the layout shows.</summary>
    internal static unsafe int GetLayoutPartDrawingId(PartDrawingLayout* p0)
    {
        return NativeModel.Get<int>(p0, "part");
    }

    /// <summary>The current layout; null when there is none.</summary>
    internal static unsafe PartDrawingLayout* GetCurrentLayout(Draw2dDocument* p0)
    {
        return GetLayoutById(p0, NativeModel.Get<int>(p0, "currentLayout", -1));
    }

    /// <summary>Makes the drawing p1 and its layout p2 current; 0 when the layout is not the drawing's.</summary>
    internal static unsafe int zoi(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        if (GetLayoutById(GetDrawingById(p0, p1), p2) == null)
        {
            return 0;
        }
        bool changed = GetCurrentDrawingId(p0) != p1;
        NativeModel.Set(p0, "currentDrawing", p1);
        NativeModel.Set(p0, "currentLayout", p2);
        if (changed)
        {
            NotifyDocument(p0, 3, 5, (int)GetDrawingById(p0, p1));
        }
        return 1;
    }

    /// <summary>Stores the value on the document's layout with the id; 0 when there is none.</summary>
    private static unsafe int SetLayoutValue(Draw2dDocument* doc, int id, string name, object value)
    {
        PartDrawingLayout* layout = GetLayoutById(doc, id);
        if (layout == null)
        {
            return 0;
        }
        NativeModel.Set(layout, name, value);
        NotifyLayout(doc, 9, layout);
        return 1;
    }

    internal static unsafe char* GetLayoutName(PartDrawingLayout* p0)
    {
        return NativeModel.NativeTextOf(p0, "name");
    }

    internal static unsafe int SetLayoutName(Draw2dDocument* p0, int p1, char* p2, int p3)
    {
        return SetLayoutValue(p0, p1, "name", NativeModel.Text(p2));
    }

    /// <summary>Moves the layout to the index p2 of its drawing's list.</summary>
    internal static unsafe int SetLayoutIndex(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        PartDrawingLayout* layout = GetLayoutById(p0, p1);
        if (layout == null)
        {
            return 0;
        }
        List<int> layouts = NativeModel.Children(GetDrawingById(p0, GetLayoutDrawingId(layout)), "layouts");
        layouts.Remove((int)layout);
        layouts.Insert(Math.Min(p2, layouts.Count), (int)layout);
        NotifyLayout(p0, 9, layout);
        return 1;
    }

    internal static unsafe NativePoint2d* GetLayoutOrigin(PartDrawingLayout* p0)
    {
        return (NativePoint2d*)((byte*)p0 + 16);
    }

    internal static unsafe int SetLayoutOrigin(Draw2dDocument* p0, int p1, double p2, double p3, int p4)
    {
        PartDrawingLayout* layout = GetLayoutById(p0, p1);
        if (layout == null)
        {
            return 0;
        }
        GetLayoutOrigin(layout)->X = p2;
        GetLayoutOrigin(layout)->Y = p3;
        NotifyLayout(p0, 9, layout);
        return 1;
    }

    internal static unsafe double GetLayoutAngle(PartDrawingLayout* p0)
    {
        return NativeModel.Get<double>(p0, "angle", 0.0);
    }

    internal static unsafe int SetLayoutAngle(Draw2dDocument* p0, int p1, double p2, int p3)
    {
        return SetLayoutValue(p0, p1, "angle", p2);
    }

    internal static unsafe int IsLayoutScaleYEnabled(PartDrawingLayout* p0)
    {
        return NativeModel.Get<int>(p0, "scaleYEnabled", 0);
    }

    internal static unsafe int EnableLayoutScaleY(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        PartDrawingLayout* layout = GetLayoutById(p0, p1);
        if (layout != null && p2 != 0 && IsLayoutScaleYEnabled(layout) == 0)
        {
            NativeModel.Set(layout, "scaleY", (double[])LayoutScale(layout, "scaleX").Clone());
        }
        return SetLayoutValue(p0, p1, "scaleYEnabled", p2 != 0 ? 1 : 0);
    }

    /// <summary>A layout scale as {numerator, denominator}; Y follows X while it is not enabled.</summary>
    private static unsafe double[] LayoutScale(PartDrawingLayout* layout, string name)
    {
        if (name == "scaleY" && IsLayoutScaleYEnabled(layout) == 0)
        {
            name = "scaleX";
        }
        return NativeModel.Get<double[]>(layout, name, () => new[] { 1.0, 1.0 });
    }

    /// <summary>Sets part p2 (0 numerator, 1 denominator, 2 both from a scale) of a layout scale;
    /// 0 for a Y scale while it is not enabled.</summary>
    private static unsafe int SetLayoutScale(Draw2dDocument* doc, int id, string name, int part, double value)
    {
        PartDrawingLayout* layout = GetLayoutById(doc, id);
        if (layout == null || (name == "scaleY" && IsLayoutScaleYEnabled(layout) == 0))
        {
            return 0;
        }
        double[] scale = LayoutScale(layout, name);
        if (part == 2)
        {
            scale[0] = value;
            scale[1] = 1.0;
        }
        else
        {
            scale[part] = value;
        }
        NotifyLayout(doc, 9, layout);
        return 1;
    }

    internal static unsafe double GetLayoutScaleX(PartDrawingLayout* p0) { return LayoutScale(p0, "scaleX")[0] / LayoutScale(p0, "scaleX")[1]; }
    internal static unsafe double GetLayoutScaleXNumerator(PartDrawingLayout* p0) { return LayoutScale(p0, "scaleX")[0]; }
    internal static unsafe double GetLayoutScaleXDenominator(PartDrawingLayout* p0) { return LayoutScale(p0, "scaleX")[1]; }
    internal static unsafe double GetLayoutScaleY(PartDrawingLayout* p0) { return LayoutScale(p0, "scaleY")[0] / LayoutScale(p0, "scaleY")[1]; }
    internal static unsafe double GetLayoutScaleYNumerator(PartDrawingLayout* p0) { return LayoutScale(p0, "scaleY")[0]; }
    internal static unsafe double GetLayoutScaleYDenominator(PartDrawingLayout* p0) { return LayoutScale(p0, "scaleY")[1]; }
    internal static unsafe int SetLayoutScaleX(Draw2dDocument* p0, int p1, double p2, int p3) { return SetLayoutScale(p0, p1, "scaleX", 2, p2); }
    internal static unsafe int SetLayoutScaleXNumerator(Draw2dDocument* p0, int p1, double p2, int p3) { return SetLayoutScale(p0, p1, "scaleX", 0, p2); }
    internal static unsafe int SetLayoutScaleXDenominator(Draw2dDocument* p0, int p1, double p2, int p3) { return SetLayoutScale(p0, p1, "scaleX", 1, p2); }
    internal static unsafe int SetLayoutScaleY(Draw2dDocument* p0, int p1, double p2, int p3) { return SetLayoutScale(p0, p1, "scaleY", 2, p2); }
    internal static unsafe int SetLayoutScaleYNumerator(Draw2dDocument* p0, int p1, double p2, int p3) { return SetLayoutScale(p0, p1, "scaleY", 0, p2); }
    internal static unsafe int SetLayoutScaleYDenominator(Draw2dDocument* p0, int p1, double p2, int p3) { return SetLayoutScale(p0, p1, "scaleY", 1, p2); }

    /// <summary>A point of the part drawing (p1, p2) in the parent drawing's coordinates.</summary>
    internal static unsafe void TransformLayoutPointLocalToWorld(PartDrawingLayout* p0, double p1, double p2, double* p3, double* p4)
    {
        double angle = GetLayoutAngle(p0) * Math.PI / 180.0;
        double x = p1 * GetLayoutScaleX(p0), y = p2 * GetLayoutScaleY(p0);
        *p3 = GetLayoutOrigin(p0)->X + x * Math.Cos(angle) - y * Math.Sin(angle);
        *p4 = GetLayoutOrigin(p0)->Y + x * Math.Sin(angle) + y * Math.Cos(angle);
    }

    /// <summary>A point of the parent drawing (p1, p2) in the part drawing's coordinates.</summary>
    internal static unsafe void TransformLayoutPointWorldToLocal(PartDrawingLayout* p0, double p1, double p2, double* p3, double* p4)
    {
        double angle = GetLayoutAngle(p0) * Math.PI / 180.0;
        double x = p1 - GetLayoutOrigin(p0)->X, y = p2 - GetLayoutOrigin(p0)->Y;
        *p3 = (x * Math.Cos(angle) + y * Math.Sin(angle)) / GetLayoutScaleX(p0);
        *p4 = (-x * Math.Sin(angle) + y * Math.Cos(angle)) / GetLayoutScaleY(p0);
    }

    /// <summary>A copied feature of the part drawing moved into the parent drawing (TransformFeature, Host.Geometry.cs).</summary>
    internal static unsafe void TransformLayoutFeatureLocalToWorld(PartDrawingLayout* p0, Feature2dBase* p1)
    {
        TransformFeature(p1, 0, 0, GetLayoutScaleX(p0), GetLayoutScaleY(p0), GetLayoutAngle(p0), GetLayoutOrigin(p0)->X, GetLayoutOrigin(p0)->Y);
    }

    /// <summary>The inverse: back from the origin and the angle, then the scales undone.</summary>
    internal static unsafe void TransformLayoutFeatureWorldToLocal(PartDrawingLayout* p0, Feature2dBase* p1)
    {
        TransformFeature(p1, GetLayoutOrigin(p0)->X, GetLayoutOrigin(p0)->Y, 1, 1, -GetLayoutAngle(p0), 0, 0);
        TransformFeature(p1, 0, 0, 1 / GetLayoutScaleX(p0), 1 / GetLayoutScaleY(p0), 0, 0, 0);
    }

    /// <summary>The layout's region (value "region"); null until one is set.</summary>
    internal static unsafe Region2dFeature* GetLayoutRegion(PartDrawingLayout* p0)
    {
        return p0 == null ? null : (Region2dFeature*)NativeModel.Get<IntPtr>(p0, "region");
    }

    /// <summary>Keeps a copy of the region p2 as the layout's (CopyFeature, Host.Shapes.cs); 0 when there is no such layout.</summary>
    internal static unsafe int SetLayoutRegion(Draw2dDocument* p0, int p1, Region2dFeature* p2, int p3)
    {
        PartDrawingLayout* layout = GetLayoutById(p0, p1);
        if (layout == null || p2 == null)
        {
            return 0;
        }
        NativeModel.Set(layout, "region", (IntPtr)CopyFeature((Feature2dBase*)p2, 3));
        NotifyLayout(p0, 9, layout);
        return 1;
    }
}
