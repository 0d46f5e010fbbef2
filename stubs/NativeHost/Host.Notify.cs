// Stand-in for the CAD program's document notifications: after a change the program hands the
// document's managed wrapper (the GCHandle at CDJ2Doc+236) an info block through
// DocumentClass.OnNotify, which raises the API's event (007 DocumentClassSupport.cs,
// DocumentEvents.cs). The stand-in's functions call, after each change they make:
//
//     Module1.NotifyDocument(void* doc, int kind, int action, params int[] ids)
//
// doc: the CDJ2Doc* or the Draw2dDocument* it holds at 244. The block: Draw2dDocument* at 4, kind
// at 8, action at 12, ids from 16 on. Kinds, actions and ids (an item removed is told before it goes):
//   1 document:  2 the selection changed (no ids).
//   3 drawing:   ids (DrawingFeatureBase*, Paper2dFeature*, PartDrawingLayout*): 1 added, 2 removed,
//                3 renamed, 4 changed, 5 made current; with the layout (and the paper showing it):
//                6 added, 7 removed, 4/8/9 changed.
//   4 layer:     id: 3 removed, 4 added, 6 renamed, 8 made current, 5/7/9-15 another value changed.
//   5 shape:     record id: 1 added, 2 removed, 4 changed (also each member a draw group moves).
//   6 master draw component: id: 2 removed, 1/4 added or changed; the stand-in sends 1 (made) and 4
//                (renamed, its prompt set, an edit ended).
//   8 colours, 9 line types, 10 line widths: no ids; the stand-in sends colours 1 (an RGB set),
//                line types 2 (changed), 3 (removed), 5 (moved), line widths 1 (a width set).
//   11 shape settings: 1, id FeatureSettingType. 12 settings styles: 1, ids FeatureSettingType and
//                the style's name (a native string from the low arena).
// NotifyLayout(doc, action, layout) sends a layout's drawing notification. A document whose wrapper
// is not made yet has no add-in listening: nothing is handed over.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void NotifyDocument(void* doc, int kind, int action, params int[] ids)
    {
        CDJ2Doc* document = null;
        for (int i = 0; i < GetOpenDocumentCount(); i++)
        {
            CDJ2Doc* open = GetOpenDocumentAt(i);
            if (open == doc || *(void**)((byte*)open + 244) == doc)
            {
                document = open;
            }
        }
        int handle = document == null ? 0 : *(int*)((byte*)document + 236);
        var wrapper = handle == 0 ? null : GCHandle.FromIntPtr(new System.IntPtr(handle)).Target as RcLibraryClass.DocumentClass;
        if (wrapper == null)
        {
            return;
        }
        // Zeroed through offset 32, the last field a reader of the program's blocks looks at.
        int size = System.Math.Max(9, 4 + ids.Length);
        int* info = stackalloc int[size];
        for (int i = 0; i < size; i++)
        {
            info[i] = i >= 4 && i - 4 < ids.Length ? ids[i - 4] : 0;
        }
        info[1] = *(int*)((byte*)document + 244);
        info[2] = kind;
        info[3] = action;
        wrapper.OnNotify((NotifyInfoBase*)info);
    }

    /// <summary>A drawing notification of the layout: its parent drawing, that drawing again when it is a paper, the layout.</summary>
    internal static void NotifyLayout(Draw2dDocument* doc, int action, PartDrawingLayout* layout)
    {
        DrawingFeatureBase* parent = GetDrawingById(doc, GetLayoutDrawingId(layout));
        NotifyDocument(doc, 3, action, (int)parent, GetDrawingType(parent) == DrawingType.Paper ? (int)parent : 0, (int)layout);
    }
}
