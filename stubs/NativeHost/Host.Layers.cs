// Stand-in for the CAD program's layer table and its colour, line type and line width tables, kept
// per document on its Draw2dDocument and made on first access: the root layer (-1, a group), the
// empty layer (0, which has no record: FindLayer answers null for it, as the wrappers expect) and two
// ordinary layers under the root (1 and 2, the first current); colours 0 (the layer colour) to 256,
// 1-16 the system colours; line types 0 (the layer line type) and the system line types 1-15; line
// widths 0 (the layer line width) to 15, 1-9 the system widths. A layer is a LayerFeature block with
// its values (id, name, parent, colour, line type and line width numbers, hidden, printable, state)
// in NativeModel; the current layer id is a value of the Draw2dDocument. Other areas find a layer
// with FindLayer(GetLayerTable(doc), id) and the current one with GetCurrentLayerId(doc).
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

internal unsafe partial class Module1
{
    // ---- layers ----

    internal static unsafe LayerFeatureTable* GetLayerTable(Draw2dDocument* p0)
    {
        if (p0 == null)
        {
            return null;
        }
        return (LayerFeatureTable*)NativeModel.Child(p0, "layerTable", () =>
        {
            void* table = NativeModel.New("LayerFeatureTable");
            NewLayer(table, -1, "Root", 0, true);
            NewLayer(table, NativeModel.Next(table, "layerId"), "Layer1", -1, false);
            NewLayer(table, NativeModel.Next(table, "layerId"), "Layer2", -1, false);
            NativeModel.Set(p0, "currentLayer", 1);
            return (IntPtr)table;
        });
    }

    private static void NewLayer(void* table, int id, string name, int parent, bool group)
    {
        void* layer = NativeModel.New("LayerFeature");
        NativeModel.Set(layer, "id", id);
        NativeModel.Set(layer, "name", (IntPtr)NativeModel.NativeText(name));
        NativeModel.Set(layer, "parent", parent);
        NativeModel.Set(layer, "group", group);
        NativeModel.Set(layer, "color", 1);
        NativeModel.Set(layer, "linetype", 1);
        NativeModel.Set(layer, "linewidth", 1);
        NativeModel.Set(layer, "printable", true);
        NativeModel.Set(layer, "table", (IntPtr)table);
        NativeModel.Children(table, "layers").Add((int)layer);
    }

    /// <summary>The layer of the id; null for the empty layer (0) and for an id the table does not hold.</summary>
    internal static unsafe LayerFeature* FindLayer(LayerFeatureTable* p0, int p1)
    {
        if (p0 == null)
        {
            return null;
        }
        foreach (int layer in NativeModel.Children(p0, "layers"))
        {
            if (NativeModel.Get<int>((void*)layer, "id") == p1)
            {
                return (LayerFeature*)layer;
            }
        }
        return null;
    }

    /// <summary>Nonzero for a layer no shape can sit on (a group, such as the root).</summary>
    internal static unsafe int aboz(LayerFeature* p0)
    {
        return NativeModel.Get<bool>(p0, "group") ? 1 : 0;
    }

    internal static unsafe int IsLayerGroup(LayerFeature* p0)
    {
        return p0 != null && NativeModel.Get<bool>(p0, "group") ? 1 : 0;
    }

    internal static unsafe int GetCurrentLayerId(Draw2dDocument* p0)
    {
        GetLayerTable(p0);
        return NativeModel.Get<int>(p0, "currentLayer");
    }

    internal static unsafe int SetCurrentLayer(Draw2dDocument* p0, int p1, int p2)
    {
        LayerFeature* layer = FindLayer(GetLayerTable(p0), p1);
        if (layer == null || aboz(layer) != 0)
        {
            return 0;
        }
        bool changed = GetCurrentLayerId(p0) != p1;
        NativeModel.Set(p0, "currentLayer", p1);
        if (changed)
        {
            NotifyDocument(p0, 4, 8, p1);
        }
        return 1;
    }

    internal static unsafe char* GetLayerName(LayerFeature* p0)
    {
        return p0 == null ? null : (char*)NativeModel.Get<IntPtr>(p0, "name");
    }

    internal static unsafe int GetParentLayerId(LayerFeature* p0)
    {
        return p0 == null ? 0 : NativeModel.Get<int>(p0, "parent");
    }

    internal static unsafe int GetLayerColorNumber(LayerFeature* p0)
    {
        return p0 == null ? 0 : NativeModel.Get<int>(p0, "color");
    }

    internal static unsafe int GetLayerLinetypeNumber(LayerFeature* p0)
    {
        return p0 == null ? 0 : NativeModel.Get<int>(p0, "linetype");
    }

    internal static unsafe int GetLayerLinewidthNumber(LayerFeature* p0)
    {
        return p0 == null ? 0 : NativeModel.Get<int>(p0, "linewidth");
    }

    /// <summary>The layer's place among its parent's children.</summary>
    internal static unsafe int GetLayerDisplayOrder(LayerFeature* p0)
    {
        if (p0 == null)
        {
            return 0;
        }
        int parent = NativeModel.Get<int>(p0, "parent");
        int order = 0;
        foreach (int layer in NativeModel.Children(LayerTableOf(p0), "layers"))
        {
            if (layer == (int)p0)
            {
                return order;
            }
            if (NativeModel.Get<int>((void*)layer, "parent") == parent && NativeModel.Get<int>((void*)layer, "id") != -1)
            {
                order++;
            }
        }
        return order;
    }

    internal static unsafe int IsLayerHidden(LayerFeature* p0)
    {
        return p0 != null && NativeModel.Get<bool>(p0, "hidden") ? 1 : 0;
    }

    internal static unsafe int IsLayerPrintable(LayerFeature* p0)
    {
        return p0 != null && NativeModel.Get<bool>(p0, "printable") ? 1 : 0;
    }

    internal static unsafe ShapeState GetLayerShapeState(LayerFeature* p0)
    {
        return p0 == null ? ShapeState.Editable : NativeModel.Get<ShapeState>(p0, "state");
    }

    /// <summary>Shown: neither it nor a layer above it is hidden or set not visible.</summary>
    internal static unsafe int IsLayerVisible(LayerFeature* p0)
    {
        for (LayerFeature* layer = p0; layer != null; layer = ParentLayer(layer))
        {
            if (IsLayerHidden(layer) != 0 || GetLayerShapeState(layer) == ShapeState.NotVisible)
            {
                return 0;
            }
        }
        return p0 == null ? 0 : 1;
    }

    /// <summary>Editable: shown, and it and the layers above it in the editable state.</summary>
    internal static unsafe int IsLayerEditable(LayerFeature* p0)
    {
        for (LayerFeature* layer = p0; layer != null; layer = ParentLayer(layer))
        {
            if (GetLayerShapeState(layer) != ShapeState.Editable)
            {
                return 0;
            }
        }
        return IsLayerVisible(p0);
    }

    private static void* LayerTableOf(LayerFeature* layer)
    {
        return (void*)NativeModel.Get<IntPtr>(layer, "table");
    }

    private static LayerFeature* ParentLayer(LayerFeature* layer)
    {
        return NativeModel.Get<int>(layer, "id") == -1 ? null : FindLayer((LayerFeatureTable*)LayerTableOf(layer), GetParentLayerId(layer));
    }

    /// <summary>The document's ordinary layer of the id (the root and the empty layer refuse changes), or null.</summary>
    private static LayerFeature* EditableLayer(Draw2dDocument* doc, int id)
    {
        LayerFeature* layer = FindLayer(GetLayerTable(doc), id);
        return layer == null || id == -1 ? null : layer;
    }

    internal static unsafe int SetLayerName(Draw2dDocument* p0, int p1, char* p2, int p3)
    {
        LayerFeature* layer = EditableLayer(p0, p1);
        if (layer == null || p2 == null || *p2 == '\0')
        {
            return 0;
        }
        NativeModel.Set(layer, "name", (IntPtr)NativeModel.NativeText(NativeModel.Text(p2)));
        NotifyDocument(p0, 4, 6, p1);
        return 1;
    }

    /// <summary>The layer notification's action (Host.Notify.cs) of each value a layer changes.</summary>
    private static readonly Dictionary<string, int> LayerValueActions = new Dictionary<string, int>
    {
        { "color", 7 }, { "hidden", 9 }, { "printable", 10 }, { "state", 11 }, { "linetype", 14 }, { "linewidth", 15 },
    };

    /// <summary>Stores a value of an ordinary layer; 0 when there is none of the id.</summary>
    private static int SetLayerValue(Draw2dDocument* doc, int id, string name, object value)
    {
        LayerFeature* layer = EditableLayer(doc, id);
        if (layer == null)
        {
            return 0;
        }
        NativeModel.Set(layer, name, value);
        NotifyDocument(doc, 4, LayerValueActions[name], id);
        return 1;
    }

    /// <summary>A layer takes a colour of the table other than the layer colour (0).</summary>
    internal static unsafe int SetLayerColorNumber(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return p2 < 1 || p2 >= GetColorCount(GetColorTable(p0)) ? 0 : SetLayerValue(p0, p1, "color", p2);
    }

    internal static unsafe int SetLayerLinetypeNumber(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return p2 < 1 || p2 > short.MaxValue || GetLineTypeIdOfNumber(abpg(p0), (short)p2) < 0 ? 0 : SetLayerValue(p0, p1, "linetype", p2);
    }

    internal static unsafe int SetLayerLinewidthNumber(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return p2 < 1 || p2 >= GetLineWidthCount(abpo(p0)) ? 0 : SetLayerValue(p0, p1, "linewidth", p2);
    }

    internal static unsafe int SetLayerHidden(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return SetLayerValue(p0, p1, "hidden", p2 != 0);
    }

    internal static unsafe int SetLayerPrintable(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return SetLayerValue(p0, p1, "printable", p2 != 0);
    }

    internal static unsafe int SetLayerShapeState(Draw2dDocument* p0, int p1, ShapeState p2, int p3)
    {
        return p2 < ShapeState.Editable || p2 > ShapeState.NotVisible ? 0 : SetLayerValue(p0, p1, "state", p2);
    }

    // ---- colours: RGB values (COLORREF, red in the low byte) of the numbers 0 to 256 ----

    private static readonly int[] SystemColors =
    {
        0x000000, 0xFFFFFF, 0x0000FF, 0x00FF00, 0xFF0000, 0x00FFFF, 0xFF00FF, 0xFFFF00,
        0x808080, 0xC0C0C0, 0x000080, 0x008000, 0x800000, 0x008080, 0x800080, 0x808000, 0x404040,
    };

    internal static unsafe ColorFeatureTable* GetColorTable(Draw2dDocument* p0)
    {
        if (p0 == null)
        {
            return null;
        }
        return (ColorFeatureTable*)NativeModel.Child(p0, "colorTable", () =>
        {
            void* table = NativeModel.New("ColorFeatureTable");
            int[] colors = new int[257];
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = i < SystemColors.Length ? SystemColors[i] : 0xFFFFFF;
            }
            NativeModel.Set(table, "rgb", colors);
            return (IntPtr)table;
        });
    }

    internal static unsafe int GetColorCount(ColorFeatureTable* p0)
    {
        return p0 == null ? 0 : NativeModel.Get<int[]>(p0, "rgb").Length;
    }

    /// <summary>The colour entry of the number (its COLORREF); ztc gives its RGB.</summary>
    internal static unsafe int zti(ColorFeatureTable* p0, short p1)
    {
        int[] colors = p0 == null ? null : NativeModel.Get<int[]>(p0, "rgb");
        return colors == null || p1 < 0 || p1 >= colors.Length ? 0 : colors[p1];
    }

    internal static unsafe int ztc(int p0)
    {
        return p0 & 0xFFFFFF;
    }

    /// <summary>Sets the RGB of a colour other than the layer colour and the system colours.</summary>
    internal static unsafe int SetColorRgb(Draw2dDocument* p0, short p1, uint p2, int p3)
    {
        int[] colors = NativeModel.Get<int[]>(GetColorTable(p0), "rgb");
        if (p1 < SystemColors.Length || p1 >= colors.Length)
        {
            return 0;
        }
        colors[p1] = (int)(p2 & 0xFFFFFF);
        NotifyDocument(p0, 8, 1);
        return 1;
    }

    // ---- line types: LineTypeFeature blocks (number, name, pitches) in table order ----

    private static readonly string[] SystemLinetypes =
    {
        "ByLayer", "Solid", "Dashed", "Dotted", "Dash-dot", "Dash-dot-dot", "Long dash", "Long dash-dot",
        "Long dash-dot-dot", "Short dash", "Chain", "Double chain", "Fine dotted", "Center", "Phantom", "Hidden",
    };

    internal static unsafe LineTypeFeatureTable* abpg(Draw2dDocument* p0)
    {
        if (p0 == null)
        {
            return null;
        }
        return (LineTypeFeatureTable*)NativeModel.Child(p0, "linetypeTable", () =>
        {
            void* table = NativeModel.New("LineTypeFeatureTable");
            for (int i = 0; i < SystemLinetypes.Length; i++)
            {
                void* linetype = NativeModel.New("LineTypeFeature");
                NativeModel.Set(linetype, "number", i);
                NativeModel.Set(linetype, "name", (IntPtr)NativeModel.NativeText(SystemLinetypes[i]));
                NativeModel.Set(linetype, "pitches", i < 2 ? new double[0] : new double[] { 1.0 + i % 4, 1.0 });
                NativeModel.Children(table, "linetypes").Add((int)linetype);
            }
            return (IntPtr)table;
        });
    }

    internal static unsafe int acch(LineTypeFeatureTable* p0)
    {
        return p0 == null ? 0 : NativeModel.Children(p0, "linetypes").Count;
    }

    public static unsafe LineTypeFeature* GetLineTypeAt(LineTypeFeatureTable* lineTypeTable, int index)
    {
        List<int> linetypes = NativeModel.Children(lineTypeTable, "linetypes");
        return index < 0 || index >= linetypes.Count ? null : (LineTypeFeature*)linetypes[index];
    }

    /// <summary>A line type's id is its number.</summary>
    internal static unsafe int GetLineTypeId(LineTypeFeature* p0)
    {
        return p0 == null ? -1 : NativeModel.Get<int>(p0, "number");
    }

    /// <summary>The index of the line type of the number; -1 when the table has none.</summary>
    internal static unsafe int GetLineTypeIdOfNumber(LineTypeFeatureTable* p0, short p1)
    {
        return p0 == null ? -1 : NativeModel.Children(p0, "linetypes").FindIndex(linetype => NativeModel.Get<int>((void*)linetype, "number") == p1);
    }

    private static LineTypeFeature* LinetypeOfNumber(LineTypeFeatureTable* table, int number)
    {
        return GetLineTypeAt(table, GetLineTypeIdOfNumber(table, (short)number));
    }

    /// <summary>Moves a line type that is not a system one to the index p2, past the system ones.</summary>
    internal static unsafe int SetLinetypeIndex(Draw2dDocument* p0, short p1, int p2)
    {
        LineTypeFeatureTable* table = abpg(p0);
        List<int> linetypes = NativeModel.Children(table, "linetypes");
        int index = GetLineTypeIdOfNumber(table, p1);
        if (p1 < SystemLinetypes.Length || index < 0 || p2 < SystemLinetypes.Length || p2 >= linetypes.Count)
        {
            return 0;
        }
        int linetype = linetypes[index];
        linetypes.RemoveAt(index);
        linetypes.Insert(p2, linetype);
        NotifyDocument(p0, 9, 5);
        return 1;
    }

    /// <summary>Removes a line type that is not a system one.</summary>
    internal static unsafe int RemoveLinetype(Draw2dDocument* p0, int p1, int p2)
    {
        LineTypeFeatureTable* table = abpg(p0);
        int index = p1 < SystemLinetypes.Length || p1 > short.MaxValue ? -1 : GetLineTypeIdOfNumber(table, (short)p1);
        if (index < 0)
        {
            return 0;
        }
        NativeModel.Children(table, "linetypes").RemoveAt(index);
        NotifyDocument(p0, 9, 3);
        return 1;
    }

    internal static unsafe char* GetLinetypeName(LineTypeFeatureTable* p0, short p1)
    {
        LineTypeFeature* linetype = LinetypeOfNumber(p0, p1);
        return linetype == null ? null : (char*)NativeModel.Get<IntPtr>(linetype, "name");
    }

    internal static unsafe int SetLinetypeName(Draw2dDocument* p0, short p1, char* p2, int p3)
    {
        LineTypeFeature* linetype = LinetypeOfNumber(abpg(p0), p1);
        if (linetype == null || p1 < SystemLinetypes.Length || p2 == null)
        {
            return 0;
        }
        NativeModel.Set(linetype, "name", (IntPtr)NativeModel.NativeText(NativeModel.Text(p2)));
        NotifyDocument(p0, 9, 2);
        return 1;
    }

    internal static unsafe int GetLinetypePitchCount(LineTypeFeatureTable* p0, short p1)
    {
        LineTypeFeature* linetype = LinetypeOfNumber(p0, p1);
        return linetype == null ? 0 : NativeModel.Get<double[]>(linetype, "pitches").Length;
    }

    internal static unsafe double GetLinetypePitch(LineTypeFeatureTable* p0, short p1, int p2)
    {
        return NativeModel.Get<double[]>(LinetypeOfNumber(p0, p1), "pitches")[p2];
    }

    internal static unsafe int SetLinetypePitches(Draw2dDocument* p0, short p1, double* p2, int p3, int p4)
    {
        LineTypeFeature* linetype = LinetypeOfNumber(abpg(p0), p1);
        if (linetype == null || p1 < SystemLinetypes.Length || p3 < 0)
        {
            return 0;
        }
        double[] pitches = new double[p3];
        for (int i = 0; i < p3; i++)
        {
            pitches[i] = p2[i];
        }
        NativeModel.Set(linetype, "pitches", pitches);
        NotifyDocument(p0, 9, 2);
        return 1;
    }

    // ---- line widths: the widths (mm) of the numbers 0 to 15 ----

    private static readonly double[] DefaultLinewidths =
    {
        0.0, 0.13, 0.18, 0.25, 0.35, 0.5, 0.7, 1.0, 1.4, 2.0, 0.3, 0.4, 0.6, 0.8, 1.2, 1.6,
    };

    internal static unsafe LineWidthFeatureTable* abpo(Draw2dDocument* p0)
    {
        if (p0 == null)
        {
            return null;
        }
        return (LineWidthFeatureTable*)NativeModel.Child(p0, "linewidthTable", () =>
        {
            void* table = NativeModel.New("LineWidthFeatureTable");
            NativeModel.Set(table, "widths", (double[])DefaultLinewidths.Clone());
            return (IntPtr)table;
        });
    }

    internal static unsafe int GetLineWidthCount(LineWidthFeatureTable* p0)
    {
        return p0 == null ? 0 : NativeModel.Get<double[]>(p0, "widths").Length;
    }

    internal static unsafe double GetLinewidthWidth(LineWidthFeatureTable* p0, short p1)
    {
        double[] widths = p0 == null ? null : NativeModel.Get<double[]>(p0, "widths");
        return widths == null || p1 < 0 || p1 >= widths.Length ? 0.0 : widths[p1];
    }

    /// <summary>Sets the width (above 0) of a line width other than the layer and system ones (10 to 15).</summary>
    internal static unsafe int SetLinewidthWidth(Draw2dDocument* p0, short p1, double p2, int p3)
    {
        double[] widths = NativeModel.Get<double[]>(abpo(p0), "widths");
        if (p1 <= 9 || p1 >= widths.Length || !(p2 > 0.0))
        {
            return 0;
        }
        widths[p1] = p2;
        NotifyDocument(p0, 10, 1);
        return 1;
    }
}
