// Stand-in for the CAD program's selection manager and its record lists, per document (made on first
// access from its Draw2dDocument): the selection is a FeatureRecordTable of (shape record id, layout
// id) entries. A record table is laid out as the module reads it (an MFC CMap with one bucket: bucket
// array at 4, its size 1 at 8, entry count at 12); each entry (CPair/CAssoc, 28 bytes) holds the
// shape record id at 8, the layout id at 16 and the next entry at 20, in the order the entries were
// added. NewRecordTable / AddRecord build such a list for any area that hands one to the module.
using System;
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
    }

    internal static unsafe void ClearSelection(SelectionManager* p0)
    {
        ClearRecords(GetSelectedList(p0));
    }

    /// <summary>Drops every entry of the shape record.</summary>
    internal static unsafe void DeselectShape(SelectionManager* p0, int p1)
    {
        FeatureRecordTable* list = GetSelectedList(p0);
        int* link = (int*)*(int*)((byte*)list + 4);
        while (*link != 0)
        {
            byte* entry = (byte*)*link;
            if (*(int*)(entry + 8) == p1)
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
    }

    internal static unsafe FeatureRecordTable.CPair* GetRecordListHead(FeatureRecordTable* p0)
    {
        return p0 == null || *(int*)((byte*)p0 + 4) == 0 ? null : (FeatureRecordTable.CPair*)*(int*)*(int*)((byte*)p0 + 4);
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
        int* link = (int*)*(int*)((byte*)table + 4);
        while (*link != 0)
        {
            link = (int*)((byte*)*link + 20);
        }
        *link = (int)entry;
        *(int*)((byte*)table + 12) += 1;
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
        int* bucket = (int*)*(int*)((byte*)table + 4);
        while (*bucket != 0)
        {
            void* entry = (void*)*bucket;
            *bucket = *(int*)((byte*)entry + 20);
            NativeModel.Free(entry);
        }
        *(int*)((byte*)table + 12) = 0;
    }
}
