// Stand-in for the CAD program's documents and drawings as the module reads them (over NativeModel):
// - CDJ2Doc (312-byte block, kind "CDJ2Doc"): name CString at 32, full name at 36, managed-wrapper
//   GCHandle at 236, its Draw2dDocument at 244. Values: "fileName" (a document opened from a file).
// - Draw2dDocument (kind "Draw2dDocument"): children "drawings" (drawing addresses in document order);
//   values "doc" (its CDJ2Doc, IntPtr), "currentDrawing" (id, -1 none), counter "drawingId" (drawing
//   ids, from 1, never reused).
// - Drawing (DrawingFeatureBase / Paper2dFeature / PartDrawing2dFeature, kind "Drawing", 128 bytes):
//   values "id", "type" (DrawingType), "name", "document" (its Draw2dDocument, IntPtr); children
//   "features" (the drawing's shape record list, left to the shapes area).
// A new document holds one paper ("Paper1"), current. DrawingOf/DocumentOf find the blocks.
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

    /// <summary>A new untitled document from the template p0 (null: the default one) with one paper.</summary>
    internal static unsafe CDJ2Doc* NewDocument(char* p0)
    {
        return NewDocumentNamed("Drawing" + (++documentNumber), null);
    }

    /// <summary>A new open document under the name and full name given, with one current paper.</summary>
    internal static unsafe CDJ2Doc* NewDocumentNamed(string name, string fullName)
    {
        byte* doc = (byte*)NativeModel.New("CDJ2Doc", 312u);
        *(int*)(doc + 32) = (int)NativeModel.NativeText(name);
        *(int*)(doc + 36) = (int)NativeModel.NativeText(fullName ?? name);
        *(int*)(doc + 236) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        Draw2dDocument* drawDoc = (Draw2dDocument*)NativeModel.New("Draw2dDocument", 256u);
        NativeModel.Set(drawDoc, "doc", (IntPtr)doc);
        *(int*)(doc + 244) = (int)drawDoc;
        NativeModel.Set(drawDoc, "currentDrawing", NewDrawing(drawDoc, "Paper1", DrawingType.Paper));
        openDocuments.Add((System.IntPtr)doc);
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

    internal static unsafe int GetDrawingCount(Draw2dDocument* p0)
    {
        return NativeModel.Children(p0, "drawings").Count;
    }

    internal static unsafe int GetPaperDrawingCount(Draw2dDocument* p0)
    {
        return NativeModel.Children(p0, "drawings").FindAll(d => abeb((DrawingFeatureBase*)d) == DrawingType.Paper).Count;
    }

    internal static unsafe int GetPartDrawingCount(Draw2dDocument* p0)
    {
        return NativeModel.Children(p0, "drawings").FindAll(d => abeb((DrawingFeatureBase*)d) == DrawingType.Part).Count;
    }

    /// <summary>The drawing at the index of the document's list; null out of range.</summary>
    internal static unsafe DrawingFeatureBase* GetDrawingAt(Draw2dDocument* p0, int p1)
    {
        List<int> drawings = NativeModel.Children(p0, "drawings");
        return p1 >= 0 && p1 < drawings.Count ? (DrawingFeatureBase*)drawings[p1] : null;
    }

    /// <summary>The index of the drawing with the id; -1 when there is none.</summary>
    internal static unsafe int GetDrawingIndex(Draw2dDocument* p0, int p1)
    {
        return NativeModel.Children(p0, "drawings").FindIndex(d => zna((DrawingFeatureBase*)d) == p1);
    }

    /// <summary>The drawing with the id; null when there is none.</summary>
    internal static unsafe DrawingFeatureBase* zni(Draw2dDocument* p0, int p1)
    {
        return GetDrawingAt(p0, GetDrawingIndex(p0, p1));
    }

    /// <summary>The drawing's id.</summary>
    internal static unsafe int zna(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<int>(p0, "id");
    }

    /// <summary>The drawing's type.</summary>
    internal static unsafe DrawingType abeb(DrawingFeatureBase* p0)
    {
        return NativeModel.Get<DrawingType>(p0, "type");
    }

    /// <summary>The current drawing's id; -1 when there is none.</summary>
    internal static unsafe int ablj(Draw2dDocument* p0)
    {
        return NativeModel.Get<int>(p0, "currentDrawing", -1);
    }

    /// <summary>CString's buffer: the pointer its 4-byte slot holds.</summary>
    internal static unsafe char* yvd(ATL.ComponentNameView* p0)
    {
        return (char*)(uint)*(int*)p0;
    }
}
