// Stand-in for the CAD program's selection manager and its record lists, per document (made on first
// access from its Draw2dDocument): the selection is a FeatureRecordTable of (shape record id, layout
// id) entries. A record table is laid out as the module reads it (an MFC CMap with one bucket: bucket
// array at 4, its size 1 at 8, entry count at 12); each entry (CPair/CAssoc, 28 bytes) holds the
// shape record id at 8, the layout id at 16 and the next entry at 20, in the order the entries were
// added. NewRecordTable / AddRecord build such a list for any area that hands one to the module.
// SelectAll selects the shapes of the current drawing (no layout: id -1) and, through each layout
// on it, the shapes of the placed part. A shape deleted, or a layout or drawing removed, leaves the
// selection; the document is told only when the entries changed. The active view of a document, which SelectShapes without
// layouts reads, is the active tab of its window (Host.Windows.cs).
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;

internal unsafe partial class Module1
{
    internal static unsafe SelectionManager* GetSelectionManager(Draw2dDocument* p0)
    {
        if (p0 == null)
        {
            return null;
        }
        return (SelectionManager*)NativeModel.Child(p0, "selectionManager", () =>
        {
            void* selection = NativeModel.New("SelectionManager");
            NativeModel.Set(selection, "document", (IntPtr)p0);
            NativeModel.Set(selection, "list", (IntPtr)NewRecordTable());
            return (IntPtr)selection;
        });
    }

    internal static unsafe FeatureRecordTable* GetSelectedList(SelectionManager* p0)
    {
        return p0 == null ? null : (FeatureRecordTable*)NativeModel.Get<IntPtr>(p0, "list");
    }

    internal static unsafe int GetSelectedCount(SelectionManager* p0)
    {
        FeatureRecordTable* list = GetSelectedList(p0);
        return list == null ? 0 : *(int*)((byte*)list + 12);
    }

    /// <summary>Replace: the given entries become the selection; Add: those not yet selected join it.</summary>
    internal static unsafe void SelectShapes(SelectionManager* p0, int* p1, int* p2, int p3, SelectionCombineMode p4)
    {
        FeatureRecordTable* list = GetSelectedList(p0);
        List<long> before = Entries(list);
        if (p4 == SelectionCombineMode.Replace)
        {
            ClearRecords(list);
        }
        for (int i = 0; i < p3; i++)
        {
            if (FindRecord(list, p1[i], p2[i]) == null)
            {
                AddRecord(list, p1[i], p2[i]);
            }
        }
        NotifySelectionChanged(p0, before);
    }

    /// <summary>Tells the document that its selection changed (Host.Notify.cs: kind 1, action 2),
    /// when its entries differ from those it had before.</summary>
    private static void NotifySelectionChanged(SelectionManager* selection, List<long> before)
    {
        if (!System.Linq.Enumerable.SequenceEqual(before, Entries(GetSelectedList(selection))))
        {
            NotifyDocument((void*)NativeModel.Get<IntPtr>(selection, "document"), 1, 2);
        }
    }

    /// <summary>The list's entries in order, each its record id and layout id.</summary>
    private static List<long> Entries(FeatureRecordTable* list)
    {
        var entries = new List<long>();
        for (FeatureRecordTable.CPair* entry = GetRecordListHead(list); entry != null; entry = GetRecordListNext(list, entry))
        {
            entries.Add(((long)*(int*)((byte*)entry + 8) << 32) | (uint)*(int*)((byte*)entry + 16));
        }
        return entries;
    }

    internal static unsafe void SelectAllShapes(SelectionManager* p0)
    {
        Draw2dDocument* doc = (Draw2dDocument*)NativeModel.Get<IntPtr>(p0, "document");
        FeatureRecordTable* list = GetSelectedList(p0);
        List<long> before = Entries(list);
        ClearRecords(list);
        DrawingFeatureBase* drawing = GetDrawingById(doc, GetCurrentDrawingId(doc));
        if (drawing == null)
        {
            NotifySelectionChanged(p0, before);
            return;
        }
        foreach (int record in NativeModel.Children(drawing, "features"))
        {
            AddRecord(list, record, -1);
        }
        foreach (int layout in NativeModel.Children(drawing, "layouts"))
        {
            DrawingFeatureBase* part = GetDrawingById(doc, NativeModel.Get<int>((void*)layout, "part"));
            foreach (int record in part == null ? new List<int>() : NativeModel.Children(part, "features"))
            {
                AddRecord(list, record, NativeModel.Get<int>((void*)layout, "id"));
            }
        }
        NotifySelectionChanged(p0, before);
    }

    internal static unsafe void ClearSelection(SelectionManager* p0)
    {
        List<long> before = Entries(GetSelectedList(p0));
        ClearRecords(GetSelectedList(p0));
        NotifySelectionChanged(p0, before);
    }

    /// <summary>Drops every entry of the shape record.</summary>
    internal static unsafe void DeselectShape(SelectionManager* p0, int p1)
    {
        DropEntries(p0, (record, layout) => record == p1);
    }

    /// <summary>After a shape, layout or drawing went: drops the entries whose shape record, its
    /// drawing or its layout the document no longer holds.</summary>
    internal static unsafe void DropGoneFromSelection(Draw2dDocument* doc)
    {
        List<int> drawings = NativeModel.Children(doc, "drawings");
        DropEntries(GetSelectionManager(doc), (record, layout) => !drawings.Contains((int)GetDrawingOfRecord(doc, record)) || layout != -1 && GetLayoutById(doc, layout) == null);
    }

    private static unsafe void DropEntries(SelectionManager* p0, Func<int, int, bool> drop)
    {
        FeatureRecordTable* list = GetSelectedList(p0);
        List<long> before = Entries(list);
        int* link = Bucket(list);
        while (*link != 0)
        {
            byte* entry = (byte*)*link;
            if (drop(*(int*)(entry + 8), *(int*)(entry + 16)))
            {
                *link = *(int*)(entry + 20);
                *(int*)((byte*)list + 12) -= 1;
                NativeModel.Free(entry);
            }
            else
            {
                link = (int*)(entry + 20);
            }
        }
        NotifySelectionChanged(p0, before);
    }

    internal static unsafe FeatureRecordTable.CPair* GetRecordListHead(FeatureRecordTable* p0)
    {
        return p0 == null || *(int*)((byte*)p0 + 4) == 0 ? null : (FeatureRecordTable.CPair*)*Bucket(p0);
    }

    internal static unsafe FeatureRecordTable.CPair* GetRecordListNext(FeatureRecordTable* p0, FeatureRecordTable.CPair* p1)
    {
        return p1 == null ? null : (FeatureRecordTable.CPair*)*(int*)((byte*)p1 + 20);
    }

    /// <summary>An empty record list with its one bucket.</summary>
    internal static FeatureRecordTable* NewRecordTable()
    {
        byte* table = (byte*)NativeModel.New("FeatureRecordTable", 20u);
        *(int*)(table + 4) = (int)NativeModel.New("FeatureRecordTable.Bucket", 4u);
        *(int*)(table + 8) = 1;
        return (FeatureRecordTable*)table;
    }

    /// <summary>Appends an entry of the shape record and layout to the list.</summary>
    internal static void AddRecord(FeatureRecordTable* table, int recordId, int layoutId)
    {
        byte* entry = (byte*)NativeModel.New("FeatureRecordTable.CPair", 28u);
        *(int*)(entry + 8) = recordId;
        *(int*)(entry + 16) = layoutId;
        int* link = Bucket(table);
        while (*link != 0)
        {
            link = (int*)((byte*)*link + 20);
        }
        *link = (int)entry;
        *(int*)((byte*)table + 12) += 1;
    }

    /// <summary>The one bucket: the slot holding the first entry (4-byte pointer slots).</summary>
    private static int* Bucket(FeatureRecordTable* table)
    {
        return (int*)*(int*)((byte*)table + 4);
    }

    private static FeatureRecordTable.CPair* FindRecord(FeatureRecordTable* table, int recordId, int layoutId)
    {
        for (FeatureRecordTable.CPair* entry = GetRecordListHead(table); entry != null; entry = GetRecordListNext(table, entry))
        {
            if (*(int*)((byte*)entry + 8) == recordId && *(int*)((byte*)entry + 16) == layoutId)
            {
                return entry;
            }
        }
        return null;
    }

    private static void ClearRecords(FeatureRecordTable* table)
    {
        int* bucket = Bucket(table);
        while (*bucket != 0)
        {
            void* entry = (void*)*bucket;
            *bucket = *(int*)((byte*)entry + 20);
            NativeModel.Free(entry);
        }
        *(int*)((byte*)table + 12) = 0;
    }

    // ---- the document's active view ----

    /// <summary>The document (CDJ2Doc) whose window's active view is asked for next.</summary>
    internal static unsafe void* GetActiveViewOfDocument(Draw2dDocument* p0)
    {
        return p0 == null ? null : (void*)NativeModel.Get<IntPtr>(p0, "doc");
    }

    /// <summary>The tab view of the document's window: the active window when it shows the document, else its first.</summary>
    internal static unsafe CDJ2TabView* GetActiveTabView(CDJ2Doc* p0)
    {
        List<IntPtr> frames = documentWindows.FindAll(w => NativeModel.Get<IntPtr>((void*)w, "doc") == (IntPtr)p0);
        if (frames.Count == 0)
        {
            return null;
        }
        IntPtr frame = frames.Contains(activeWindow) ? activeWindow : frames[0];
        return (CDJ2TabView*)NativeModel.Get<IntPtr>((void*)frame, "tabView");
    }

    /// <summary>The view of the active tab; null when there is no tab.</summary>
    internal static unsafe CDJ2View* GetViewFromTabWnd(CDJ2TabView* p0)
    {
        return p0 == null || GetTabCount(p0) == 0 ? null : (CDJ2View*)GetTabViewHWnd(p0, GetActiveTabIndex(p0));
    }

    internal static unsafe DrawingFeatureBase* GetDrawingOfView(Draw2dView* p0)
    {
        return p0 == null ? null : (DrawingFeatureBase*)NativeModel.Get<IntPtr>(p0, "drawing");
    }
}
