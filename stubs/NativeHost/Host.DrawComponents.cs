// Stand-in for the CAD program's master draw components (block definitions), their placements and
// the draw component bar's "add", over NativeModel (features and records: Host.Shapes.cs):
// - The document's DrawComponent2dFeatureDefineTable (kind "DrawComponentTable", made on first
//   access as the Draw2dDocument's child "drawComponents") lists its masters in children "defines"
//   and numbers them with the counter "componentId" (from 1, never reused).
// - A master (DrawComponent2dFeatureDefine, kind "DrawComponentDefine", 128 bytes) is a drawing of
//   type DC2d: values "id" (a drawing id from the document's "drawingId" counter), "type", "name",
//   "document" as Host.Documents.cs keeps them for drawings, and is kept in the document's "drawings"
//   too, so GetDrawingById finds it and a shape added to its drawing joins its "features" (record ids) like any
//   drawing's; and "componentId", "editing", "attributePrompt", "attributes" (its FeatureAttribute).
//   A shape of a master is at a position: its index in "features".
// - A placement is a feature of type DrawComponent2d: its insert point is its one defining point;
//   "masterId", "scaleX", "scaleY", "angle" (degrees, as the feature model keeps angles). Joining a
//   document it takes an attribute item for each of its master's (same id, name and value) as its own.
// - A placement joins a drawing only when its master is the document's and would not end up inside
//   itself (placed in its own drawing, or in a master it places). A master in use (a placement of
//   it in the document) is not removed. Editing changes the master
//   in place; no undo history. Made, renamed, its prompt set, an edit ended, removed (told before):
//   a master draw component notification (Host.Notify.cs).
// AddDrawComponentFromSelection is the bar's add: a master under a name holding copies of the shapes
// selected in the active document (the active window's), placed at its origin as drawn.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    // ---- the masters of a document ----

    internal static DrawComponent2dFeatureDefineTable* GetDrawComponentDefines(Draw2dDocument* p0)
    {
        if (p0 == null)
        {
            return null;
        }
        return (DrawComponent2dFeatureDefineTable*)NativeModel.Child(p0, "drawComponents", () =>
        {
            void* table = NativeModel.New("DrawComponentTable");
            NativeModel.Set(table, "document", (IntPtr)p0);
            return (IntPtr)table;
        });
    }

    private static List<int> Defines(DrawComponent2dFeatureDefineTable* table)
    {
        return NativeModel.Children(table, "defines");
    }

    internal static int GetDrawComponentCount(DrawComponent2dFeatureDefineTable* p0)
    {
        return p0 == null ? 0 : Defines(p0).Count;
    }

    /// <summary>The id of the master at index p1; 0 out of range.</summary>
    internal static int GetDrawComponentId(DrawComponent2dFeatureDefineTable* p0, int p1)
    {
        List<int> defines = Defines(p0);
        return p1 >= 0 && p1 < defines.Count ? GetDrawComponentId((DrawComponent2dFeatureDefine*)defines[p1]) : 0;
    }

    /// <summary>The index of the master with id p1; -1 when there is none.</summary>
    internal static int GetDrawComponentIndex(DrawComponent2dFeatureDefineTable* p0, int p1)
    {
        return p0 == null ? -1 : Defines(p0).FindIndex(d => GetDrawComponentId((DrawComponent2dFeatureDefine*)d) == p1);
    }

    internal static int HasDrawComponent(DrawComponent2dFeatureDefineTable* p0, int p1)
    {
        return GetDrawComponentIndex(p0, p1) >= 0 ? 1 : 0;
    }

    /// <summary>The master with id p1; null when there is none.</summary>
    internal static DrawComponent2dFeatureDefine* get_DrawComponentDefineAt(DrawComponent2dFeatureDefineTable* p0, int p1)
    {
        int index = GetDrawComponentIndex(p0, p1);
        return index < 0 ? null : (DrawComponent2dFeatureDefine*)Defines(p0)[index];
    }

    private static DrawComponent2dFeatureDefine* DrawComponentOf(Draw2dDocument* doc, int componentId)
    {
        return get_DrawComponentDefineAt(GetDrawComponentDefines(doc), componentId);
    }

    /// <summary>A new, empty master under the name; null when the name is empty or taken.</summary>
    internal static DrawComponent2dFeatureDefine* NewDrawComponent(Draw2dDocument* doc, string name)
    {
        DrawComponent2dFeatureDefineTable* table = GetDrawComponentDefines(doc);
        if (string.IsNullOrEmpty(name) || FindDrawComponent(table, name) != null)
        {
            return null;
        }
        void* define = NativeModel.New("DrawComponentDefine", 128u);
        NativeModel.Set(define, "id", NativeModel.Next(doc, "drawingId"));
        NativeModel.Set(define, "type", DrawingType.DC2d);
        NativeModel.Set(define, "name", name);
        NativeModel.Set(define, "document", (IntPtr)doc);
        NativeModel.Set(define, "componentId", NativeModel.Next(table, "componentId"));
        Defines(table).Add((int)define);
        NativeModel.Children(doc, "drawings").Add((int)define);
        return (DrawComponent2dFeatureDefine*)define;
    }

    private static DrawComponent2dFeatureDefine* FindDrawComponent(DrawComponent2dFeatureDefineTable* table, string name)
    {
        return (DrawComponent2dFeatureDefine*)Defines(table).Find(d => NativeModel.Get<string>((void*)d, "name") == name);
    }

    /// <summary>The draw component bar's add: a master under the name holding copies of the shapes
    /// selected in the active document; its id, 0 when nothing is selected or the name is empty or
    /// taken.</summary>
    internal static int AddDrawComponentFromSelection(string name)
    {
        HWND__* window = GetActiveDocumentWindow();
        if (window == null)
        {
            return 0;
        }
        Draw2dDocument* doc = (Draw2dDocument*)*(int*)((byte*)GetActiveDocument((CFrameWnd*)window) + 244);
        FeatureRecordTable* selected = GetSelectedList(GetSelectionManager(doc));
        if (GetRecordListHead(selected) == null)
        {
            return 0;
        }
        DrawComponent2dFeatureDefine* define = NewDrawComponent(doc, name);
        if (define == null)
        {
            return 0;
        }
        for (FeatureRecordTable.CPair* entry = GetRecordListHead(selected); entry != null; entry = GetRecordListNext(selected, entry))
        {
            Feature2dBase* feature = GetFeatureOfRecord(doc, *(int*)((byte*)entry + 8));
            if (feature != null)
            {
                AddFeatureRecord(doc, (DrawingFeatureBase*)define, feature, GetLayerId(feature));
            }
        }
        NotifyDocument(doc, 6, 1, GetDrawComponentId(define));
        return GetDrawComponentId(define);
    }

    /// <summary>Removes master p1 and its shapes; 0 when there is none or it is placed.</summary>
    internal static int RemoveDrawComponent(Draw2dDocument* p0, int p1)
    {
        DrawComponent2dFeatureDefine* define = DrawComponentOf(p0, p1);
        if (define == null || isDrawComponentUsed(p0, p1) != 0)
        {
            return 0;
        }
        NotifyDocument(p0, 6, 2, p1);
        foreach (int recordId in NativeModel.Children(define, "features").ToArray())
        {
            DeleteRecord(p0, recordId, 0);
        }
        Defines(GetDrawComponentDefines(p0)).Remove((int)define);
        NativeModel.Children(p0, "drawings").Remove((int)define);
        NativeModel.Free(define);
        return 1;
    }

    /// <summary>1 when a shape of the document places master p1.</summary>
    internal static int isDrawComponentUsed(Draw2dDocument* p0, int p1)
    {
        foreach (int feature in Records(p0).Values)
        {
            if (GetFeatureType((Feature2dBase*)feature) == FeatureType.DrawComponent2d && GetMasterId((DrawComponent2dFeature*)feature) == p1)
            {
                return 1;
            }
        }
        return 0;
    }

    // ---- a master ----

    /// <summary>The master's id.</summary>
    internal static int GetDrawComponentId(DrawComponent2dFeatureDefine* p0)
    {
        return NativeModel.Get<int>(p0, "componentId");
    }

    internal static char* GetDrawComponentName(DrawComponent2dFeatureDefine* p0)
    {
        return NativeModel.NativeTextOf(p0, "name");
    }

    /// <summary>Renames master p1; 0 when there is none or the name is empty or another master's.</summary>
    internal static int SetDrawComponentName(Draw2dDocument* p0, int p1, char* p2, int p3)
    {
        DrawComponent2dFeatureDefine* define = DrawComponentOf(p0, p1);
        string name = NativeModel.Text(p2);
        DrawComponent2dFeatureDefine* other = FindDrawComponent(GetDrawComponentDefines(p0), name);
        if (define == null || string.IsNullOrEmpty(name) || (other != null && other != define))
        {
            return 0;
        }
        NativeModel.Set(define, "name", name);
        NotifyDocument(p0, 6, 4, p1);
        return 1;
    }

    internal static FeatureAttribute* get_AttributeData(DrawComponent2dFeatureDefine* p0)
    {
        return (FeatureAttribute*)NativeModel.Child(p0, "attributes", () => (IntPtr)NativeModel.New("FeatureAttribute"));
    }

    internal static int get_AttributePrompt(DrawComponent2dFeatureDefine* p0)
    {
        return NativeModel.Get<int>(p0, "attributePrompt");
    }

    internal static int changeAttributePrompt(Draw2dDocument* p0, int p1, FeatureAttribute* p2, int p3)
    {
        DrawComponent2dFeatureDefine* define = DrawComponentOf(p0, p1);
        if (define == null)
        {
            return 0;
        }
        NativeModel.Set(define, "attributePrompt", p3);
        NotifyDocument(p0, 6, 4, p1);
        return 1;
    }

    internal static int isDrawComponentEditing(Draw2dDocument* p0, int p1)
    {
        DrawComponent2dFeatureDefine* define = DrawComponentOf(p0, p1);
        return define == null ? 0 : NativeModel.Get<int>(define, "editing");
    }

    /// <summary>Opens master p1 for editing; the master, null when there is none.</summary>
    internal static DrawComponent2dFeatureDefine* editDrawComponent(Draw2dDocument* p0, int p1, int p2, int p3)
    {
        DrawComponent2dFeatureDefine* define = DrawComponentOf(p0, p1);
        if (define != null)
        {
            NativeModel.Set(define, "editing", 1);
        }
        return define;
    }

    internal static void endEditDrawComponent(Draw2dDocument* p0, int p1)
    {
        DrawComponent2dFeatureDefine* define = DrawComponentOf(p0, p1);
        if (define != null)
        {
            NativeModel.Set(define, "editing", 0);
            NotifyDocument(p0, 6, 4, p1);
        }
    }

    /// <summary>A blank bitmap (BITMAP header, 32-bit pixels of the back colour) of p2 x p3 for
    /// master p1; null when there is none. No renderer: the shapes are not drawn.</summary>
    internal static void* CreateDrawComponentThumbnail(Draw2dDocument* p0, int p1, int p2, int p3, int p4)
    {
        if (DrawComponentOf(p0, p1) == null)
        {
            return null;
        }
        byte* bitmap = (byte*)NativeModel.New("HBITMAP", 24u);
        int* pixels = (int*)@new((uint)(p2 * p3 * 4));
        for (int i = 0; i < p2 * p3; i++)
        {
            pixels[i] = p4;
        }
        *(int*)(bitmap + 4) = p2;
        *(int*)(bitmap + 8) = p3;
        *(int*)(bitmap + 12) = p2 * 4;
        *(ushort*)(bitmap + 16) = 1;
        *(ushort*)(bitmap + 18) = 32;
        *(int*)(bitmap + 20) = (int)pixels;
        return bitmap;
    }

    // ---- the shapes of a master, by position ----

    internal static int GetComponentElementCount(DrawingFeatureBase* p0)
    {
        return NativeModel.Children(p0, "features").Count;
    }

    /// <summary>The position of the shape at index p1; -1 out of range.</summary>
    internal static int GetComponentElementPosition(DrawingFeatureBase* p0, int p1, int p2)
    {
        return p1 >= 0 && p1 < GetComponentElementCount(p0) ? p1 : -1;
    }

    /// <summary>The position after p1 (the first for -1); -1 after the last.</summary>
    internal static int GetNextComponentElementPosition(DrawingFeatureBase* p0, int p1, int p2)
    {
        return p1 + 1 < GetComponentElementCount(p0) ? p1 + 1 : -1;
    }

    /// <summary>The shape at position p1; null when there is none.</summary>
    internal static Feature2dBase* GetComponentElement(DrawingFeatureBase* p0, int p1)
    {
        List<int> features = NativeModel.Children(p0, "features");
        return p1 >= 0 && p1 < features.Count ? GetFeatureOfRecord(DocumentOf(p0), features[p1]) : null;
    }

    /// <summary>1 when the feature type is among the filter flags (the flags as the API names them).</summary>
    internal static int MatchesShapeTypeFilter(FeatureType p0, uint p1)
    {
        return ((uint)RcLibraryClass.ShapeClass.GetShapeTypeFilter(p0) & p1) != 0 ? 1 : 0;
    }

    // ---- placements ----

    internal static Feature2dBase* CreateDrawComponentFeature(int p0, double p1, double p2, double p3, double p4, double p5)
    {
        Feature2dBase* feature = NewFeature(FeatureType.DrawComponent2d, p1, p2);
        NativeModel.Set(feature, "masterId", p0);
        NativeModel.Set(feature, "scaleX", p3);
        NativeModel.Set(feature, "scaleY", p4);
        NativeModel.Set(feature, "angle", p5);
        return feature;
    }

    /// <summary>False for a placement that cannot join the drawing: its master is not the document's,
    /// or the drawing is that master's own or one of the masters it places (at any depth), so a
    /// master would hold itself. Any other feature may join.</summary>
    internal static bool MayPlace(Draw2dDocument* doc, DrawingFeatureBase* drawing, Feature2dBase* feature)
    {
        if (GetFeatureType(feature) != FeatureType.DrawComponent2d)
        {
            return true;
        }
        DrawComponent2dFeatureDefine* master = DrawComponentOf(doc, GetMasterId((DrawComponent2dFeature*)feature));
        if (master == null || (void*)master == drawing)
        {
            return false;
        }
        foreach (int record in NativeModel.Children(master, "features"))
        {
            if (!MayPlace(doc, drawing, GetFeatureOfRecord(doc, record)))
            {
                return false;
            }
        }
        return true;
    }

    internal static int GetMasterId(DrawComponent2dFeature* p0)
    {
        return NativeModel.Get<int>(p0, "masterId");
    }

    internal static void SetMasterID(DrawComponent2dFeature* p0, int p1)
    {
        NativeModel.Set(p0, "masterId", p1);
    }

    internal static NativePoint2d* GetInsertPoint(DrawComponent2dFeature* p0)
    {
        return FeaturePoint(p0, 0);
    }

    internal static void SetShapePoint(DrawComponent2dFeature* p0, double p1, double p2)
    {
        SetFeaturePoints(p0, new[] { p1, p2 });
    }

    internal static double GetAngle(DrawComponent2dFeature* p0)
    {
        return FeatureValue(p0, "angle");
    }

    internal static void SetAngle(DrawComponent2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "angle", p1);
    }

    internal static double GetScaleX(DrawComponent2dFeature* p0)
    {
        return FeatureValue(p0, "scaleX");
    }

    internal static double GetScaleY(DrawComponent2dFeature* p0)
    {
        return FeatureValue(p0, "scaleY");
    }

    internal static int SetScaleX(DrawComponent2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "scaleX", p1);
        return 1;
    }

    internal static int SetScaleY(DrawComponent2dFeature* p0, double p1)
    {
        NativeModel.Set(p0, "scaleY", p1);
        return 1;
    }

    /// <summary>The placement's own attribute values.</summary>
    internal static FeatureAttribute* get_AttributeData(DrawComponent2dFeature* p0)
    {
        return get_CommenAttribute((Feature2dBase*)p0);
    }

    /// <summary>A placement joining document p0 gets an item of its own for each attribute of its
    /// master it has none for: the master's id, name and value (AddFeatureRecord).</summary>
    private static void TakeMasterAttributes(Draw2dDocument* p0, DrawComponent2dFeature* p1)
    {
        DrawComponent2dFeatureDefine* master = DrawComponentOf(p0, GetMasterId(p1));
        if (master == null)
        {
            return;
        }
        FeatureAttribute* own = get_AttributeData(p1);
        foreach (int item in AttributeItems(get_AttributeData(master)))
        {
            if (get_FeatureAttributeItemAt(own, NativeModel.Get<int>((void*)item, "id"), 0) == null)
            {
                AttributeItems(own).Add((int)NativeModel.Copy((void*)item));
            }
        }
    }
}
