// Stand-in for the CAD program's open documents as the module reads them: the document list, a
// new document (CDJ2Doc: name CString at 32, full name at 36, managed-wrapper GCHandle at 236,
// Draw2dDocument at 244) whose drawing list holds one paper, the drawing counts, and CString's
// buffer pointer. All blocks come from the low arena.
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
        byte* doc = (byte*)@new(256u);
        string name = "Drawing" + (++documentNumber);
        *(int*)(doc + 32) = (int)NewNativeString(name);
        *(int*)(doc + 36) = (int)NewNativeString(name);
        *(int*)(doc + 236) = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        // The drawing list: drawing count at 0, paper count at 4.
        int* drawings = (int*)@new(8u);
        drawings[0] = 1;
        drawings[1] = 1;
        *(int*)(doc + 244) = (int)drawings;
        openDocuments.Add((System.IntPtr)doc);
        return (CDJ2Doc*)doc;
    }

    internal static unsafe int GetDrawingCount(Draw2dDocument* p0)
    {
        return *(int*)p0;
    }

    internal static unsafe int GetPaperDrawingCount(Draw2dDocument* p0)
    {
        return *((int*)p0 + 1);
    }

    internal static unsafe int GetPartDrawingCount(Draw2dDocument* p0)
    {
        return *(int*)p0 - *((int*)p0 + 1);
    }

    /// <summary>CString's buffer: the pointer its 4-byte slot holds.</summary>
    internal static unsafe char* yvd(ATL.ComponentNameView* p0)
    {
        return (char*)(uint)*(int*)p0;
    }

    private static unsafe char* NewNativeString(string text)
    {
        char* buffer = (char*)@new((uint)(text.Length + 1) * 2u);
        for (int i = 0; i < text.Length; i++)
        {
            buffer[i] = text[i];
        }
        return buffer;
    }
}
