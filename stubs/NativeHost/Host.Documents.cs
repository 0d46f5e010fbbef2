// Stand-in for the CAD program's documents and drawings as the module reads them (over NativeModel):
// - CDJ2Doc (312-byte block, kind "CDJ2Doc"): name CString at 32, full name at 36, managed-wrapper
//   GCHandle at 236, its Draw2dDocument at 244 (0 once the document is closed).
// - Draw2dDocument (kind "Draw2dDocument"): children "drawings" (drawing addresses in document order;
//   master component drawings (DrawingType.DC2d) may be kept there too: GetDrawingById finds them, the counts,
//   GetDrawingAt and GetDrawingIndex list papers and parts only);
//   values "doc" (its CDJ2Doc, IntPtr), "currentDrawing" (id, -1 none), "currentLayout" (id, -1
//   none; Host.Layouts.cs), counter "drawingId" (drawing ids, from 1, never reused), the display and
//   unit settings (GetPaperLinewidthDisplayMode ... SetLinetypeScalingMode below), "fileVersion" (a DJ2FileVersion block).
// - Drawing (DrawingFeatureBase / Paper2dFeature / PartDrawing2dFeature, kind "Drawing", 128 bytes):
//   values "id", "type" (DrawingType), "name", "document" (its Draw2dDocument, IntPtr; DocumentOf),
//   "printable", "state", "printRange" (double[4]), paper "paperType", "landscape", "paperWidth",
//   "paperHeight", "printScale"; children "layouts" (Host.Layouts.cs). A drawing's shape records are
//   left to the shapes area: keep them in its children "features".
// A new document holds one paper ("Paper1"), current, and opens in a window (Host.Windows.cs); a
// drawing added or removed is added to or removed from the tabs of the document's windows.
// Opening a file that is already open activates that document (by full path, case ignored).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private static readonly List<System.IntPtr> openDocuments = new List<System.IntPtr>();
    private static int documentNumber;

    internal static unsafe int GetOpenDocumentCount()
    {
        return openDocuments.Count;
    }

    internal static unsafe CDJ2Doc* GetOpenDocumentAt(int p0)
    {
        return (CDJ2Doc*)openDocuments[p0];
    }

    /// <summary>A new untitled document from the template p0 (null or empty: the default one) with one
    /// paper; the template's contents are not read. Null when the template file is missing.</summary>
    internal static unsafe CDJ2Doc* NewDocument(char* p0)
    {
        string template = NativeModel.Text(p0);
        if (!string.IsNullOrEmpty(template) && !System.IO.File.Exists(template))
        {
            return null;
        }
        return NewDocumentNamed("Drawing" + (++documentNumber), null);
    }

    /// <summary>A new open document under the name and full name given, with one current paper.</summary>
    internal static unsafe CDJ2Doc* NewDocumentNamed(string name, string fullName)
    {
        byte* doc = (byte*)NativeModel.New("CDJ2Doc", 312u);
        NativeModel.Set(doc, "class", (IntPtr)RuntimeClassOf("CDJ2Doc"));
        *(int*)(doc + 32) = (int)NativeModel.NativeText(name);
        *(int*)(doc + 36) = (int)NativeModel.NativeText(fullName ?? name);
        *(int*)(doc + 236) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        Draw2dDocument* drawDoc = (Draw2dDocument*)NativeModel.New("Draw2dDocument", 256u);
        NativeModel.Set(drawDoc, "doc", (IntPtr)doc);
        *(int*)(doc + 244) = (int)drawDoc;
        NativeModel.Set(drawDoc, "currentDrawing", NewDrawing(drawDoc, "Paper1", DrawingType.Paper));
        openDocuments.Add((System.IntPtr)doc);
        OpenDocumentWindow((CDJ2Doc*)doc);
        return (CDJ2Doc*)doc;
    }

    /// <summary>A new drawing of the type at the end of the document's list; its id.</summary>
    internal static unsafe int NewDrawing(Draw2dDocument* doc, string name, DrawingType type)
    {
        void* drawing = NativeModel.New("Drawing", 128u);
        int id = NativeModel.Next(doc, "drawingId");
        NativeModel.Set(drawing, "id", id);
        NativeModel.Set(drawing, "type", type);
        NativeModel.Set(drawing, "name", name);
        NativeModel.Set(drawing, "document", (IntPtr)doc);
        NativeModel.Children(doc, "drawings").Add((int)drawing);
        return id;
    }

    /// <summary>The drawing's Draw2dDocument.</summary>
    internal static unsafe Draw2dDocument* DocumentOf(DrawingFeatureBase* drawing)
    {
        return (Draw2dDocument*)NativeModel.Get<IntPtr>(drawing, "document");
    }

    /// <summary>The document's papers and parts, in order (its drawing list without master component drawings).</summary>
    private static List<int> SheetDrawings(Draw2dDocument* doc)
    {
        return NativeModel.Children(doc, "drawings").FindAll(d => GetDrawingType((DrawingFeatureBase*)d) == DrawingType.Paper || GetDrawingType((DrawingFeatureBase*)d) == DrawingType.Part);
    }

    internal static unsafe int GetDrawingCount(Draw2dDocument* p0)
    {
        return SheetDrawings(p0).Count;
    }

    internal static unsafe int GetPaperDrawingCount(Draw2dDocument* p0)
    {
        return SheetDrawings(p0).FindAll(d => GetDrawingType((DrawingFeatureBase*)d) == DrawingType.Paper).Count;
    }

    internal static unsafe int GetPartDrawingCount(Draw2dDocument* p0)
    {
        return SheetDrawings(p0).FindAll(d => GetDrawingType((DrawingFeatureBase*)d) == DrawingType.Part).Count;
    }

    /// <summary>The paper or part at the index of the document's list; null out of range.</summary>
    internal static unsafe DrawingFeatureBase* GetDrawingAt(Draw2dDocument* p0, int p1)
    {
        List<int> drawings = SheetDrawings(p0);
        return p1 >= 0 && p1 < drawings.Count ? (DrawingFeatureBase*)drawings[p1] : null;
    }

    /// <summary>The index of the paper or part with the id; -1 when there is none.</summary>
    internal static unsafe int GetDrawingIndex(Draw2dDocument* p0, int p1)
    {
        return SheetDrawings(p0).FindIndex(d => GetDrawingId((DrawingFeatureBase*)d) == p1);
    }

    /// <summary>The drawing (of any type) with the id; null when there is none.</summary>
    internal static unsafe DrawingFeatureBase* GetDrawingById(Draw2dDocument* p0, int p1)
    {
        int drawing = NativeModel.Children(p0, "drawings").Find(d => GetDrawingId((DrawingFeatureBase*)d) == p1);
        return (DrawingFeatureBase*)drawing;
    }

    /// <summary>The drawing's id.</summary>
    internal static unsafe int GetDrawingId(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<int>(p0, "id");
    }

    /// <summary>The drawing's type.</summary>
    internal static unsafe DrawingType GetDrawingType(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<DrawingType>(p0, "type");
    }

    /// <summary>The current drawing's id; -1 when there is none.</summary>
    internal static unsafe int GetCurrentDrawingId(Draw2dDocument* p0)
    {
        return NativeModel.Get<int>(p0, "currentDrawing", -1);
    }

    /// <summary>A document opened from the file: named after it (the file's contents are not read), the one
    /// already open when it is; null when it is missing.</summary>
    internal static unsafe CDJ2Doc* OpenDocument(char* p0)
    {
        string path = NativeModel.Text(p0);
        if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
        {
            return null;
        }
        string fullName = System.IO.Path.GetFullPath(path);
        System.IntPtr open = openDocuments.Find(d => string.Equals(NativeModel.Text((char*)*(int*)((byte*)d + 36)), fullName, System.StringComparison.OrdinalIgnoreCase));
        if (open != System.IntPtr.Zero)
        {
            // As MFC's document manager does: a file already open activates its document's window.
            activeWindow = documentWindows.Find(w => NativeModel.Get<System.IntPtr>((void*)w, "doc") == open);
            return (CDJ2Doc*)open;
        }
        return NewDocumentNamed(System.IO.Path.GetFileName(path), fullName);
    }

    /// <summary>Makes the drawing current; 0 when it is not one of the document's.</summary>
    internal static unsafe int zoi(Draw2dDocument* p0, DrawingFeatureBase* p1, int p2)
    {
        if (p1 == null || GetDrawingById(p0, GetDrawingId(p1)) != p1)
        {
            return 0;
        }
        bool changed = GetCurrentDrawingId(p0) != GetDrawingId(p1);
        if (changed)
        {
            NativeModel.Set(p0, "currentLayout", -1);
        }
        NativeModel.Set(p0, "currentDrawing", GetDrawingId(p1));
        if (changed)
        {
            NotifyDocument(p0, 3, 5, (int)p1);
        }
        return 1;
    }

    /// <summary>A new paper (p2 1) or part (p2 0) named p1 at the end of the list; its id.</summary>
    internal static unsafe int AddDrawing(Draw2dDocument* p0, char* p1, int p2, int p3)
    {
        int id = NewDrawing(p0, NativeModel.Text(p1), p2 != 0 ? DrawingType.Paper : DrawingType.Part);
        NotifyDocument(p0, 3, 1, (int)GetDrawingById(p0, id));
        foreach (IntPtr tabView in DocumentTabViews(p0))
        {
            ApplyDrawingFeature((CDJ2TabView*)tabView, GetDrawingById(p0, id));
        }
        return id;
    }

    /// <summary>Removes the drawing with the id and the layouts that show it; 0 when there is none.</summary>
    internal static unsafe int RemoveDrawing(Draw2dDocument* p0, int p1, int p2)
    {
        DrawingFeatureBase* drawing = GetDrawingById(p0, p1);
        if (drawing == null)
        {
            return 0;
        }
        NotifyDocument(p0, 3, 2, (int)drawing);
        foreach (int other in NativeModel.Children(p0, "drawings"))
        {
            foreach (int shown in NativeModel.Children((void*)other, "layouts").FindAll(l => GetLayoutPartDrawingId((PartDrawingLayout*)l) == p1))
            {
                NotifyLayout(p0, 7, (PartDrawingLayout*)shown);
            }
        }
        foreach (IntPtr tabView in DocumentTabViews(p0))
        {
            RemoveDrawingFeature((CDJ2TabView*)tabView, drawing);
        }
        List<int> drawings = NativeModel.Children(p0, "drawings");
        drawings.Remove((int)drawing);
        foreach (int other in drawings)
        {
            NativeModel.Children((void*)other, "layouts").RemoveAll(l => GetLayoutPartDrawingId((PartDrawingLayout*)l) == p1);
        }
        if (GetCurrentDrawingId(p0) == p1)
        {
            NativeModel.Set(p0, "currentDrawing", GetDrawingCount(p0) > 0 ? GetDrawingId(GetDrawingAt(p0, 0)) : -1);
            if (GetCurrentDrawingId(p0) != -1)
            {
                NotifyDocument(p0, 3, 5, (int)GetDrawingAt(p0, 0));
            }
        }
        PartDrawingLayout* layout = GetCurrentLayout(p0);
        if (layout != null && GetLayoutById(GetDrawingById(p0, GetLayoutDrawingId(layout)), GetLayoutId(layout)) == null)
        {
            NativeModel.Set(p0, "currentLayout", -1);
        }
        DropGoneFromSelection(p0);
        NativeModel.Free(drawing);
        return 1;
    }

    /// <summary>Stores the value on the drawing with the id; 0 when there is none.</summary>
    private static unsafe int SetDrawingValue(Draw2dDocument* doc, int id, string name, object value)
    {
        DrawingFeatureBase* drawing = GetDrawingById(doc, id);
        if (drawing == null)
        {
            return 0;
        }
        NativeModel.Set(drawing, name, value);
        NotifyDocument(doc, 3, name == "name" ? 3 : 4, (int)drawing);
        return 1;
    }

    internal static unsafe char* GetDrawingName(DrawingFeatureBase* p0)
    {
        return NativeModel.NativeTextOf(p0, "name");
    }

    internal static unsafe int SetDrawingName(Draw2dDocument* p0, int p1, char* p2, int p3)
    {
        return SetDrawingValue(p0, p1, "name", NativeModel.Text(p2));
    }

    internal static unsafe int GetDrawFlag(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<int>(p0, "draw", 1);
    }

    internal static unsafe int IsShowFlag(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<int>(p0, "show", 1);
    }

    internal static unsafe int GetPrintableFlag(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<int>(p0, "printable", 1);
    }

    internal static unsafe int SetDrawingPrintable(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return SetDrawingValue(p0, p1, "printable", p2 != 0 ? 1 : 0);
    }

    internal static unsafe DrawingFeatureState GetDrawingState(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<DrawingFeatureState>(p0, "state", DrawingFeatureState.Normal);
    }

    internal static unsafe int SetDrawingState(Draw2dDocument* p0, int p1, DrawingFeatureState p2, int p3)
    {
        return SetDrawingValue(p0, p1, "state", p2);
    }

    /// <summary>Keeps the print range as its bottom-left and top-right corners.</summary>
    internal static unsafe int SetDrawingPrintRange(Draw2dDocument* p0, int p1, double p2, double p3, double p4, double p5, int p6)
    {
        return SetDrawingValue(p0, p1, "printRange", new[] { Math.Min(p2, p4), Math.Min(p3, p5), Math.Max(p2, p4), Math.Max(p3, p5) });
    }

    /// <summary>A corner of the print range (p1 0: bottom left, 1: top right); the origin while none is set.</summary>
    internal static unsafe void GetDrawingPrintRange(DrawingFeatureBase* p0, int p1, double* p2, double* p3)
    {
        double[] range = NativeModel.Get<double[]>(p0, "printRange", new double[4]);
        *p2 = range[2 * p1];
        *p3 = range[2 * p1 + 1];
    }

    internal static unsafe ObleTia.WelnoRex.PaperType GetPaperType(Paper2dFeature* p0)
    {
        return NativeModel.Get<ObleTia.WelnoRex.PaperType>(p0, "paperType", ObleTia.WelnoRex.PaperType.A4);
    }

    internal static unsafe int SetPaperType(Draw2dDocument* p0, int p1, ObleTia.WelnoRex.PaperType p2, int p3)
    {
        return SetDrawingValue(p0, p1, "paperType", p2);
    }

    internal static unsafe int IsPaperLandscape(Paper2dFeature* p0)
    {
        return NativeModel.Get<int>(p0, "landscape", 1);
    }

    internal static unsafe int SetPaperLandscape(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        return SetDrawingValue(p0, p1, "landscape", p2 != 0 ? 1 : 0);
    }

    internal static unsafe double GetPaperPaperHeight(Paper2dFeature* p0)
    {
        return NativeModel.Get<double>(p0, "paperHeight", 210.0);
    }

    internal static unsafe int SetPaperPaperHeight(Draw2dDocument* p0, int p1, double p2, int p3)
    {
        return SetDrawingValue(p0, p1, "paperHeight", p2);
    }

    internal static unsafe double GetPaperPaperWidth(Paper2dFeature* p0)
    {
        return NativeModel.Get<double>(p0, "paperWidth", 297.0);
    }

    internal static unsafe int SetPaperPaperWidth(Draw2dDocument* p0, int p1, double p2, int p3)
    {
        return SetDrawingValue(p0, p1, "paperWidth", p2);
    }

    internal static unsafe double GetPaperPrintScale(Paper2dFeature* p0)
    {
        return NativeModel.Get<double>(p0, "printScale", 1.0);
    }

    internal static unsafe int SetPaperPrintScale(Draw2dDocument* p0, int p1, double p2, int p3)
    {
        return SetDrawingValue(p0, p1, "printScale", p2);
    }

    // The document's display and unit settings, kept on the Draw2dDocument under these names.
    internal static unsafe ObleTia.WelnoRex.LineDisplayMode GetPaperLinewidthDisplayMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "paperLinewidthDisplay", ObleTia.WelnoRex.LineDisplayMode.Scaling); }
    internal static unsafe ObleTia.WelnoRex.LineDisplayMode GetPaperLinetypeDisplayMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "paperLinetypeDisplay", ObleTia.WelnoRex.LineDisplayMode.Scaling); }
    internal static unsafe ObleTia.WelnoRex.LineDisplayMode GetPartLinewidthDisplayMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "partLinewidthDisplay", ObleTia.WelnoRex.LineDisplayMode.Scaling); }
    internal static unsafe ObleTia.WelnoRex.LineDisplayMode GetPartLinetypeDisplayMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "partLinetypeDisplay", ObleTia.WelnoRex.LineDisplayMode.Scaling); }
    internal static unsafe ObleTia.WelnoRex.LineCapMode GetLineCapMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "lineCap", ObleTia.WelnoRex.LineCapMode.Round); }
    internal static unsafe ObleTia.WelnoRex.LineJoinMode GetLineJoinMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "lineJoin", ObleTia.WelnoRex.LineJoinMode.Round); }
    internal static unsafe void SetAnglePrecision(Draw2dDocument* p0, int p1) { NativeModel.Set(p0, "anglePrecision", p1); }
    internal static unsafe void SetAngleUnitFormatType(Draw2dDocument* p0, ObleTia.WelnoRex.AngleUnitFormatType p1) { NativeModel.Set(p0, "angleFormat", p1); }
    internal static unsafe void SetLengthPrecision(Draw2dDocument* p0, int p1) { NativeModel.Set(p0, "lengthPrecision", p1); }
    internal static unsafe void SetLengthUnitFormatType(Draw2dDocument* p0, ObleTia.WelnoRex.LengthUnitFormatType p1) { NativeModel.Set(p0, "lengthFormat", p1); }
    internal static unsafe void SetLineJoinMode(Draw2dDocument* p0, ObleTia.WelnoRex.LineJoinMode p1, int p2) { NativeModel.Set(p0, "lineJoin", p1); }
    internal static unsafe void SetLineCapMode(Draw2dDocument* p0, ObleTia.WelnoRex.LineCapMode p1, int p2) { NativeModel.Set(p0, "lineCap", p1); }
    internal static unsafe void SetPartLinewidthDisplayMode(Draw2dDocument* p0, ObleTia.WelnoRex.LineDisplayMode p1, int p2) { NativeModel.Set(p0, "partLinewidthDisplay", p1); }
    internal static unsafe void SetPartLinetypeDisplayMode(Draw2dDocument* p0, ObleTia.WelnoRex.LineDisplayMode p1, int p2) { NativeModel.Set(p0, "partLinetypeDisplay", p1); }
    internal static unsafe void SetPaperLinewidthDisplayMode(Draw2dDocument* p0, ObleTia.WelnoRex.LineDisplayMode p1, int p2) { NativeModel.Set(p0, "paperLinewidthDisplay", p1); }
    internal static unsafe void SetPaperLinetypeDisplayMode(Draw2dDocument* p0, ObleTia.WelnoRex.LineDisplayMode p1, int p2) { NativeModel.Set(p0, "paperLinetypeDisplay", p1); }
    internal static unsafe int GetAnglePrecision(Draw2dDocument* p0) { return NativeModel.Get(p0, "anglePrecision", 2); }
    internal static unsafe ObleTia.WelnoRex.AngleUnitFormatType GetAngleUnitFormatType(Draw2dDocument* p0) { return NativeModel.Get(p0, "angleFormat", ObleTia.WelnoRex.AngleUnitFormatType.Degrees); }
    internal static unsafe int GetLengthPrecision(Draw2dDocument* p0) { return NativeModel.Get(p0, "lengthPrecision", 2); }
    internal static unsafe ObleTia.WelnoRex.LengthUnitFormatType GetLengthUnitFormatType(Draw2dDocument* p0) { return NativeModel.Get(p0, "lengthFormat", ObleTia.WelnoRex.LengthUnitFormatType.Decimal); }
    internal static unsafe ObleTia.WelnoRex.LinetypeScalingMode GetLinetypeScalingMode(Draw2dDocument* p0) { return NativeModel.Get(p0, "linetypeScaling", ObleTia.WelnoRex.LinetypeScalingMode.ProportionalToLinewidth); }
    internal static unsafe double GetLinetypeScaleFactor(Draw2dDocument* p0) { return NativeModel.Get(p0, "linetypeScaleFactor", 1.0); }
    internal static unsafe void SetLinetypeScaleFactor(Draw2dDocument* p0, double p1, int p2) { NativeModel.Set(p0, "linetypeScaleFactor", p1); }
    internal static unsafe void SetLinetypeScalingMode(Draw2dDocument* p0, ObleTia.WelnoRex.LinetypeScalingMode p1, int p2) { NativeModel.Set(p0, "linetypeScaling", p1); }

    /// <summary>The file version of the document p0 (a Draw2dDocument address): a new document is of the current one.</summary>
    internal static unsafe DJ2FileVersion* GetDocumentFileVersion(int p0)
    {
        return (DJ2FileVersion*)NativeModel.Child((void*)p0, "fileVersion", () =>
        {
            uint* version = (uint*)NativeModel.New("DJ2FileVersion");
            *version = MakeFileVersion(4, 0);
            return (IntPtr)version;
        });
    }

    internal static unsafe uint GetFileVersionNumber(DJ2FileVersion* p0)
    {
        return *(uint*)p0;
    }

    /// <summary>A file version number from its low and high words.</summary>
    internal static unsafe uint MakeFileVersion(ushort low, ushort high)
    {
        return (uint)(low | high << 16);
    }

    /// <summary>CString's buffer: the pointer its 4-byte slot holds.</summary>
    internal static unsafe char* GetCStringText(ATL.ComponentNameView* p0)
    {
        return (char*)(uint)*(int*)p0;
    }
}
