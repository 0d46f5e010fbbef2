/*
 * Drives the pages of a feature-selection property sheet through raw byte offsets into native MFC
 * objects, giving each page a factory, a control binding and handlers that move check-box states
 * to and from a selection filter. LoadSheetFilter copies each part of a SelectionFilter into a
 * filter slot inside an embedded page, and SetSheetDocument gives those pages the document. The
 * page Init handlers then check the tree items that match their filter, and the Apply handlers
 * clear the filter, rebuild it from the checked items and finish with PropertyPageOnOK. Every
 * Win32 message goes through ReadWindowHandle. Other helpers copy, fill and serialize 16-byte
 * AttributeInfo elements and set bool VARIANTs.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Standard Win32 message, notification and flag values used with SendMessageW. The VARIANT
    /// constants follow the OLE convention, in which true is all bits set (-1), not 1.
    /// </summary>
    private const uint LB_GETCOUNT = 0x018B;
    private const uint LB_GETITEMDATA = 0x0199;
    private const uint TVM_GETNEXTITEM = 0x110A;
    private const uint TVGN_ROOT = 0;
    private const uint TVGN_NEXT = 1;
    private const uint TVGN_CHILD = 4;
    private const uint TCM_SETITEMW = 0x133D;
    private const uint TCM_INSERTITEMW = 0x133E;
    private const uint BM_GETCHECK = 0x00F0;
    private const int BST_CHECKED = 1;
    private const ushort VT_BOOL = 11;
    private const short VARIANT_TRUE = -1;
    private const short VARIANT_FALSE = 0;
    private const int PSH_NOAPPLYNOW = 0x80;
    private const int ArchiveEndOfFile = 3;

    /// <summary>
    /// Byte offsets inside native objects: the window handle within any CWnd-derived wrapper, and
    /// the mode word within a CArchive. In that mode word a set load bit means the archive is
    /// reading.
    /// </summary>
    private const int WndHandleOffset = 32;
    private const int ArchiveModeOffset = 24;
    private const int ArchiveLoadFlag = 1;
    /// <summary>
    /// Each AttributeInfo element is 16 bytes: three 4-byte handle fields at offsets 0, 4 and 8,
    /// then a 4-byte int at 12. The fill and copy helpers depend on this layout. The chunk cap
    /// keeps one transfer at 134217727 * 16 = 2147483632 bytes, just below 2^31.
    /// </summary>
    private const uint AttributeInfoSize = 16u;
    private const uint MaxChunkElements = 134217727u;

    /// <summary>
    /// Dialog control IDs. Each is bound by a DoDataExchange helper to the control member at a
    /// fixed offset in its page.
    /// </summary>
    private const int IDC_FEATURE_LIST = 2455;
    private const int IDC_LAYER_TREE = 2465;
    private const int IDC_COLOR_LIST = 2467;
    private const int IDC_LINETYPE_LIST = 2468;
    private const int IDC_LINEWIDTH_LIST = 2469;
    private const int IDC_DRAWING_TREE = 2470;

    /// <summary>
    /// Every SendMessageW call in this class gets its target handle from here, so this offset must
    /// match the wrapper's layout or every message goes to a wrong window.
    /// </summary>
    private static unsafe HWND__* ReadWindowHandle(void* wnd)
    {
        return *(HWND__**)((byte*)wnd + WndHandleOffset);
    }

    /// <summary>
    /// Asks the tree control for a related item. TVGN_ROOT ignores the item, TVGN_CHILD gives the
    /// first child and TVGN_NEXT the next sibling. The result is null when no such item exists.
    /// </summary>
    private static unsafe _TREEITEM* GetNextTreeItem(void* tree, uint code, _TREEITEM* item)
    {
        return (_TREEITEM*)SendMessageW(ReadWindowHandle(tree), TVM_GETNEXTITEM, code, (int)item);
    }

    /// <summary>
    /// Moves count AttributeInfo elements to or from the archive as raw bytes, with no per-field
    /// handling. A null buffer is rejected unless count is zero, and zero count transfers nothing.
    /// </summary>
    internal static unsafe void SerializeElements(CArchive* ar, CFeatureSelectionAttributePropertyPage.AttributeInfo* elements, int count)
    {
        if (count != 0 && elements == null)
        {
            AfxThrowInvalidArgException();
        }

        // The archive is storing when the load bit in its mode word is clear.
        bool isStoring = (*(int*)((byte*)ar + ArchiveModeOffset) & ArchiveLoadFlag) == 0;
        uint remaining = (uint)count;
        byte* cursor = (byte*)elements;
        while (remaining > 0u)
        {
            // Large arrays are split so each transfer stays under the cap. For example, 134217728
            // elements go as one full chunk and then one chunk of a single element (16 bytes).
            uint chunk = remaining < MaxChunkElements ? remaining : MaxChunkElements;
            uint bytes = chunk * AttributeInfoSize;
            if (isStoring)
            {
                // Writes have no short-count check here. Only reads are verified.
                WriteRaw(ar, cursor, bytes);
            }
            else if (ReadRaw(ar, cursor, bytes) != bytes)
            {
                // A short read means the archive ended early. That raises an end-of-file archive
                // exception, and no later chunks are read.
                AfxThrowArchiveException(ArchiveEndOfFile, null);
                return;
            }
            remaining -= chunk;
            cursor += bytes;
        }
    }

    /// <summary>
    /// Gives every element in the half-open range [first, last) the same value. The three handle
    /// fields use AssignValue rather than a plain copy, and the trailing int is copied directly. If
    /// first equals last, nothing is done.
    /// </summary>
    internal static unsafe void FillElements(CFeatureSelectionAttributePropertyPage.AttributeInfo* first, CFeatureSelectionAttributePropertyPage.AttributeInfo* last, CFeatureSelectionAttributePropertyPage.AttributeInfo* value)
    {
        byte* source = (byte*)value;
        for (byte* current = (byte*)first; current != (byte*)last; current += AttributeInfoSize)
        {
            AssignValue((ATL.ComHandle*)current, (ATL.ComHandle*)source);
            AssignValue((ATL.ComHandle*)(current + 4), (ATL.ComHandle*)(source + 4));
            AssignValue((ATL.ComHandle*)(current + 8), (ATL.ComHandle*)(source + 8));
            *(int*)(current + 12) = *(int*)(source + 12);
        }
    }

    /// <summary>
    /// Copy-constructs one element in place. A null slot is skipped and still counts as success. If
    /// the copy throws, constructed stays false and the finally block deletes ptr before the
    /// exception propagates.
    /// </summary>
    internal static unsafe void ConstructElement(std.NativeTraitsB* allocator, CFeatureSelectionAttributePropertyPage.AttributeInfo* ptr, CFeatureSelectionAttributePropertyPage.AttributeInfo* value)
    {
        bool constructed = false;
        try
        {
            if (ptr != null)
            {
                CopyConstructAttributeInfo(ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(ptr, ptr);
            }
        }
    }

    /// <summary>
    /// Copies [first, last) so that the copy ends just before dest, working from the last element
    /// to the first. This order lets dest overlap the source on its higher side. It returns the
    /// start of the copied block. For example, with two elements and dest = last + 16, the elements
    /// land at first + 16 and first + 32, and first + 16 is returned.
    /// </summary>
    internal static unsafe CFeatureSelectionAttributePropertyPage.AttributeInfo* CopyElementsBackward2(CFeatureSelectionAttributePropertyPage.AttributeInfo* first, CFeatureSelectionAttributePropertyPage.AttributeInfo* last, CFeatureSelectionAttributePropertyPage.AttributeInfo* dest, std.forward_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag rangeCategory)
    {
        byte* source = (byte*)last;
        byte* target = (byte*)dest;
        while (source != (byte*)first)
        {
            source -= AttributeInfoSize;
            target -= AttributeInfoSize;
            AssignValue((ATL.ComHandle*)target, (ATL.ComHandle*)source);
            AssignValue((ATL.ComHandle*)(target + 4), (ATL.ComHandle*)(source + 4));
            AssignValue((ATL.ComHandle*)(target + 8), (ATL.ComHandle*)(source + 8));
            *(int*)(target + 12) = *(int*)(source + 12);
        }
        return (CFeatureSelectionAttributePropertyPage.AttributeInfo*)target;
    }

    internal static unsafe _variant_t* SetBoolVariant(_variant_t* variant, [MarshalAs(UnmanagedType.U1)] bool boolSrc)
    {
        // A variant of any other type is cleared first, releasing what it held, so that its type
        // tag can be replaced safely. A failing HRESULT from VariantClear is thrown through
        // _com_issue_error and leaves the tag as it was.
        if (*(ushort*)variant != VT_BOOL)
        {
            int result = VariantClear((tagVARIANT*)variant);
            if (result < 0)
            {
                _com_issue_error(result);
            }
            *(ushort*)variant = VT_BOOL;
        }
        *(short*)((byte*)variant + 8) = boolSrc ? VARIANT_TRUE : VARIANT_FALSE;
        return variant;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AssignVariant(_variant_t* variant, tagVARIANT* varSrc)
    {
        return EqualsVariant(variant, varSrc);
    }

    /// <summary>
    /// Allocates fixed-size storage and constructs the page in it. If the allocation returns null,
    /// the result is null. If the constructor throws, constructed stays false and the storage is
    /// freed during unwinding. The other Create*Page factories follow this same pattern with their
    /// own sizes.
    /// </summary>
    internal static unsafe CObject* CreateColorPage()
    {
        CFeatureSelectionColorPropertyPage* memory = (CFeatureSelectionColorPropertyPage*)@new(260u);
        CFeatureSelectionColorPropertyPage* page = null;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                page = ConstructColorPage(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetColorPageRuntimeClass()
    {
        return GetPropertyPageClass();
    }

    /// <summary>
    /// Binds the color list control at page offset 168. OnColorSetActive, SelectAllColors and
    /// ClearAllColors use the same offset, so all four must change together.
    /// </summary>
    internal static unsafe void DoColorPageDataExchange(CFeatureSelectionColorPropertyPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, IDC_COLOR_LIST, (CWnd*)((byte*)page + 168));
    }

    internal static unsafe AFX_MSGMAP* GetColorPageMessageMap(CFeatureSelectionColorPropertyPage* page)
    {
        return GetColorPageThisMessageMap();
    }

    /// <summary>
    /// Rebuilds the page's color filter from scratch. It clears the filter, marks each checked
    /// row's item-data color as included, then runs the page's OK handling.
    /// </summary>
    internal static unsafe void OnColorSetActive(CFeatureSelectionColorPropertyPage* page)
    {
        SelectionColorFilter* filter = (SelectionColorFilter*)((byte*)page + 144);
        ClearColorFilter(filter);
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 168);
        // The item count is fetched again on every pass of the loop, and this pattern is repeated
        // in the other list loops.
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            if (GetCheck(list, index) == BST_CHECKED)
            {
                // Item data is cut to its low 16 bits to form the color value.
                short color = (short)SendMessageW(ReadWindowHandle(list), LB_GETITEMDATA, (uint)index, 0);
                SetColorIncluded(filter, color, 1);
            }
        }
        PropertyPageOnOK((CPropertyPage*)page);
    }

    /// <summary>
    /// Default owner-draw handling runs first, and only the color list is then painted by
    /// DrawColorItem. Other controls get just the default handling.
    /// </summary>
    internal static unsafe void OnColorDrawItem(CFeatureSelectionColorPropertyPage* page, int nIDCtl, tagDRAWITEMSTRUCT* lpDrawItemStruct)
    {
        WndOnDrawItem((CWnd*)page, nIDCtl, lpDrawItemStruct);
        if (nIDCtl == IDC_COLOR_LIST)
        {
            DrawColorItem(page, lpDrawItemStruct);
        }
    }

    /// <summary>
    /// Only changes the check boxes; the filter is left alone until Apply. The notifier is then
    /// called so the page can react to the change. ClearAllColors works the same way, with
    /// unchecked boxes.
    /// </summary>
    internal static unsafe void SelectAllColors(CFeatureSelectionColorPropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 168);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 1);
        }
        NotifyColorPageChanged(page);
    }

    internal static unsafe void ClearAllColors(CFeatureSelectionColorPropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 168);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 0);
        }
        NotifyColorPageChanged(page);
    }

    internal static unsafe void RefreshColorPage(CFeatureSelectionColorPropertyPage* page)
    {
        NotifyColorPageChanged(page);
    }

    /// <summary>
    /// Inserts a tab through TCM_INSERTITEMW. The result is the new item's index, or -1 on failure.
    /// </summary>
    internal static unsafe int InsertTabItem(CTabCtrl* tab, int nItem, tagTCITEMW* pTabCtrlItem)
    {
        return SendMessageW(ReadWindowHandle(tab), TCM_INSERTITEMW, (uint)nItem, (int)pTabCtrlItem);
    }

    internal static unsafe void ResetCheckList(CCheckListBox* list)
    {
        ListBoxResetContent((CListBox*)list);
    }

    internal static unsafe CObject* CreateDrawingPage()
    {
        CFeatureSelectionDrawingPropertyPage* memory = (CFeatureSelectionDrawingPropertyPage*)@new(308u);
        CFeatureSelectionDrawingPropertyPage* page = null;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                page = ConstructDrawingPage(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetDrawingPageRuntimeClass()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe void DoDrawingPageDataExchange(CFeatureSelectionDrawingPropertyPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, IDC_DRAWING_TREE, (CWnd*)((byte*)page + 168));
    }

    internal static unsafe AFX_MSGMAP* GetDrawingPageMessageMap(CFeatureSelectionDrawingPropertyPage* page)
    {
        return GetDrawingPageThisMessageMap();
    }

    /// <summary>
    /// Runs the base dialog initialization, gives the drawing tree the document the sheet stored at
    /// page offset 136, and then checks the tree item for every drawing ID in the page's filter.
    /// IDs with no matching tree item are skipped.
    /// </summary>
    internal static unsafe int InitDrawingPage(CFeatureSelectionDrawingPropertyPage* page)
    {
        DialogOnInitDialog((CDialog*)page);
        CDrawingTreeCtrl* tree = (CDrawingTreeCtrl*)((byte*)page + 168);
        Draw2dDocument* document = *(Draw2dDocument**)((byte*)page + 136);
        SetTreeDocument(tree, document);

        SelectionDrawingFilter* filter = (SelectionDrawingFilter*)((byte*)page + 140);
        int count = GetDrawingFilterCount(filter);
        for (int index = 0; index < count; index++)
        {
            int drawingId = GetDrawingFilterAt(filter, index);
            _TREEITEM* item = FindDrawingItem(tree, FindDrawingById(document, drawingId));
            if (item != null)
            {
                SetTreeCheck((CTreeCtrl*)tree, item, 1);
            }
        }

        // The root is checked only if every direct child of the root is checked. Deeper levels are
        // not examined. If the root has no children, allChecked stays 1 and the root ends up
        // checked.
        int allChecked = 1;
        _TREEITEM* root = GetNextTreeItem(tree, TVGN_ROOT, null);
        for (_TREEITEM* child = GetNextTreeItem(tree, TVGN_CHILD, root); child != null; child = GetNextTreeItem(tree, TVGN_NEXT, child))
        {
            if (GetTreeCheck((CTreeCtrl*)tree, child) == 0)
            {
                allChecked = 0;
                break;
            }
        }
        SetTreeCheck((CTreeCtrl*)tree, GetNextTreeItem(tree, TVGN_ROOT, null), allChecked);
        return 1;
    }

    /// <summary>
    /// Rebuilds the drawing filter from the tree. It clears the filter, then walks the items and
    /// adds the ID of each checked item that carries a drawing. Items without a drawing, such as
    /// the root, are skipped.
    /// </summary>
    internal static unsafe void ApplyDrawingSelection(CFeatureSelectionDrawingPropertyPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        SelectionDrawingFilter* filter = (SelectionDrawingFilter*)((byte*)page + 140);
        ClearDrawingFilter(filter);
        CDrawingTreeCtrl* tree = (CDrawingTreeCtrl*)((byte*)page + 168);
        // The walk starts at the root and moves on with GetNextVisibleItem, so it reaches only the
        // items that helper returns. The Select/Clear-all and layer loops walk the tree the same
        // way.
        for (_TREEITEM* item = GetNextTreeItem(tree, TVGN_ROOT, null); item != null; item = GetNextVisibleItem((CDJ2TreeCtrl*)tree, item))
        {
            DrawingFeatureBase* drawing = GetItemDrawing(tree, item);
            if (drawing != null && GetTreeCheck((CTreeCtrl*)tree, item) != 0)
            {
                AddDrawingToFilter(filter, GetDrawingId(drawing));
            }
        }
        PropertyPageOnOK((CPropertyPage*)page);
    }

    /// <summary>
    /// Changes only check states, not the filter, and then notifies the page. ClearAllDrawings does
    /// the same with unchecked states.
    /// </summary>
    internal static unsafe void SelectAllDrawings(CFeatureSelectionDrawingPropertyPage* page)
    {
        CTreeCtrl* tree = (CTreeCtrl*)((byte*)page + 168);
        for (_TREEITEM* item = GetNextTreeItem(tree, TVGN_ROOT, null); item != null; item = GetNextVisibleItem((CDJ2TreeCtrl*)tree, item))
        {
            SetTreeCheck(tree, item, 1);
        }
        NotifyDrawingPageChanged(page);
    }

    internal static unsafe void ClearAllDrawings(CFeatureSelectionDrawingPropertyPage* page)
    {
        CTreeCtrl* tree = (CTreeCtrl*)((byte*)page + 168);
        for (_TREEITEM* item = GetNextTreeItem(tree, TVGN_ROOT, null); item != null; item = GetNextVisibleItem((CDJ2TreeCtrl*)tree, item))
        {
            SetTreeCheck(tree, item, 0);
        }
        NotifyDrawingPageChanged(page);
    }

    internal static unsafe void RefreshDrawingPage(CFeatureSelectionDrawingPropertyPage* page)
    {
        NotifyDrawingPageChanged(page);
    }

    internal static unsafe CObject* CreateFeaturePage()
    {
        CFeatureSelectionFeaturePropertyPage* memory = (CFeatureSelectionFeaturePropertyPage*)@new(240u);
        CFeatureSelectionFeaturePropertyPage* page = null;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                page = ConstructFeaturePage(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetFeaturePageRuntimeClass()
    {
        return GetPropertyPageClass();
    }

    /// <summary>
    /// The feature page keeps its list at offset 148, not 168. Its filter is at 136.
    /// </summary>
    internal static unsafe void DoFeaturePageDataExchange(CFeatureSelectionFeaturePropertyPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, IDC_FEATURE_LIST, (CWnd*)((byte*)page + 148));
    }

    internal static unsafe AFX_MSGMAP* GetFeaturePageMessageMap(CFeatureSelectionFeaturePropertyPage* page)
    {
        return GetFeaturePageThisMessageMap();
    }

    /// <summary>
    /// ORs together the item data of every checked row and stores the result as the feature
    /// filter's mask. For example, checked rows with data 1 and 4 give a mask of 5. With nothing
    /// checked, the mask is 0.
    /// </summary>
    internal static unsafe void ApplyFeatureSelection(CFeatureSelectionFeaturePropertyPage* page)
    {
        uint mask = 0u;
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 148);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            if (GetCheck(list, index) == BST_CHECKED)
            {
                mask |= (uint)SendMessageW(ReadWindowHandle(list), LB_GETITEMDATA, (uint)index, 0);
            }
        }
        SetFeatureFilterMask((SelectionFeatureFilter*)((byte*)page + 136), mask);
        PropertyPageOnOK((CPropertyPage*)page);
    }

    internal static unsafe void SelectAllFeatures(CFeatureSelectionFeaturePropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 148);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 1);
        }
        NotifyFeaturePageChanged(page);
    }

    internal static unsafe void ClearAllFeatures(CFeatureSelectionFeaturePropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 148);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 0);
        }
        NotifyFeaturePageChanged(page);
    }

    internal static unsafe void RefreshFeaturePage(CFeatureSelectionFeaturePropertyPage* page)
    {
        NotifyFeaturePageChanged(page);
    }

    internal static unsafe CObject* CreateLayerPage()
    {
        CFeatureSelectionLayerPropertyPage* memory = (CFeatureSelectionLayerPropertyPage*)@new(328u);
        CFeatureSelectionLayerPropertyPage* page = null;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                page = ConstructLayerPage(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetLayerPageRuntimeClass()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe void DoLayerPageDataExchange(CFeatureSelectionLayerPropertyPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, IDC_LAYER_TREE, (CWnd*)((byte*)page + 168));
    }

    internal static unsafe AFX_MSGMAP* GetLayerPageMessageMap(CFeatureSelectionLayerPropertyPage* page)
    {
        return GetLayerPageThisMessageMap();
    }

    /// <summary>
    /// Hands the layer tree the stored document, checks the item of each layer ID in the filter,
    /// and then recomputes the group check states from the root downward.
    /// </summary>
    internal static unsafe int InitLayerPage(CFeatureSelectionLayerPropertyPage* page)
    {
        DialogOnInitDialog((CDialog*)page);
        CLayerTreeCtrl* tree = (CLayerTreeCtrl*)((byte*)page + 168);
        SetLayerTreeDocument(tree, *(Draw2dDocument**)((byte*)page + 136));

        SelectionLayerFilter* filter = (SelectionLayerFilter*)((byte*)page + 140);
        int count = GetLayerFilterCount(filter);
        for (int index = 0; index < count; index++)
        {
            int layerId = GetLayerFilterAt(filter, index);
            _TREEITEM* item = FindLayerItem(tree, layerId);
            if (item != null)
            {
                SetTreeCheck((CTreeCtrl*)tree, item, 1);
            }
        }
        SetLayerTreeItemChecked(page, GetNextTreeItem(tree, TVGN_ROOT, null));
        return 1;
    }

    /// <summary>
    /// Rebuilds the layer filter from checked items. Group layers are skipped even when they are
    /// checked, so only non-group layer IDs go into the filter.
    /// </summary>
    internal static unsafe void ApplyLayerSelection(CFeatureSelectionLayerPropertyPage* page)
    {
        UpdateDataState((CWnd*)page, 1);
        SelectionLayerFilter* filter = (SelectionLayerFilter*)((byte*)page + 140);
        ClearLayerFilter(filter);
        CLayerTreeCtrl* tree = (CLayerTreeCtrl*)((byte*)page + 168);
        for (_TREEITEM* item = GetNextTreeItem(tree, TVGN_ROOT, null); item != null; item = GetNextVisibleItem((CDJ2TreeCtrl*)tree, item))
        {
            LayerFeature* layer = GetItemLayer(tree, item);
            if (layer != null && IsLayerGroup(layer) == 0 && GetTreeCheck((CTreeCtrl*)tree, item) != 0)
            {
                AddLayerToFilter(filter, GetLayerId(layer));
            }
        }
        PropertyPageOnOK((CPropertyPage*)page);
    }

    /// <summary>
    /// Sets every walked item checked, groups included, and then notifies the page. ClearAllLayers
    /// does the same with unchecked states.
    /// </summary>
    internal static unsafe void SelectAllLayers(CFeatureSelectionLayerPropertyPage* page)
    {
        CTreeCtrl* tree = (CTreeCtrl*)((byte*)page + 168);
        for (_TREEITEM* item = GetNextTreeItem(tree, TVGN_ROOT, null); item != null; item = GetNextVisibleItem((CDJ2TreeCtrl*)tree, item))
        {
            SetTreeCheck(tree, item, 1);
        }
        NotifyLayerPageChanged(page);
    }

    internal static unsafe void ClearAllLayers(CFeatureSelectionLayerPropertyPage* page)
    {
        CTreeCtrl* tree = (CTreeCtrl*)((byte*)page + 168);
        for (_TREEITEM* item = GetNextTreeItem(tree, TVGN_ROOT, null); item != null; item = GetNextVisibleItem((CDJ2TreeCtrl*)tree, item))
        {
            SetTreeCheck(tree, item, 0);
        }
        NotifyLayerPageChanged(page);
    }

    internal static unsafe void RefreshLayerPage(CFeatureSelectionLayerPropertyPage* page)
    {
        NotifyLayerPageChanged(page);
    }

    /// <summary>
    /// Works bottom-up, visiting the children first so that nested groups are settled before their
    /// parent is judged. An item is then checked only if all of its direct children are checked.
    /// For example, a group with one checked leaf and one unchecked leaf ends up unchecked. An item
    /// with no children keeps its state and makes the method return 0. Parents return 1.
    /// </summary>
    internal static unsafe int SetLayerTreeItemChecked(CFeatureSelectionLayerPropertyPage* page, _TREEITEM* hItem)
    {
        CTreeCtrl* tree = (CTreeCtrl*)((byte*)page + 168);
        if (ItemHasChildren(tree, hItem) == 0)
        {
            return 0;
        }

        for (_TREEITEM* child = GetNextTreeItem(tree, TVGN_CHILD, hItem); child != null; child = GetNextTreeItem(tree, TVGN_NEXT, child))
        {
            SetLayerTreeItemChecked(page, child);
        }

        int allChecked = 1;
        for (_TREEITEM* child = GetNextTreeItem(tree, TVGN_CHILD, hItem); child != null; child = GetNextTreeItem(tree, TVGN_NEXT, child))
        {
            if (GetTreeCheck(tree, child) == 0)
            {
                allChecked = 0;
                break;
            }
        }
        SetTreeCheck(tree, hItem, allChecked);
        return 1;
    }

    internal static unsafe CObject* CreateLineTypePage()
    {
        CFeatureSelectionLineTypePropertyPage* memory = (CFeatureSelectionLineTypePropertyPage*)@new(260u);
        CFeatureSelectionLineTypePropertyPage* page = null;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                page = ConstructLineTypePage(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetLineTypePageRuntimeClass()
    {
        return GetPropertyPageClass();
    }

    internal static unsafe void DoLineTypePageDataExchange(CFeatureSelectionLineTypePropertyPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, IDC_LINETYPE_LIST, (CWnd*)((byte*)page + 168));
    }

    internal static unsafe AFX_MSGMAP* GetLineTypePageMessageMap(CFeatureSelectionLineTypePropertyPage* page)
    {
        return GetLineTypePageThisMessageMap();
    }

    /// <summary>
    /// Clears the line-type filter and adds the low 16 bits of each checked row's item data. Unlike
    /// the color and layer handlers, it does not call UpdateDataState first.
    /// </summary>
    internal static unsafe void ApplyLineTypeSelection(CFeatureSelectionLineTypePropertyPage* page)
    {
        SelectionLineTypeFilter* filter = (SelectionLineTypeFilter*)((byte*)page + 140);
        ClearLineTypeFilter(filter);
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 168);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            if (GetCheck(list, index) == BST_CHECKED)
            {
                short lineType = (short)SendMessageW(ReadWindowHandle(list), LB_GETITEMDATA, (uint)index, 0);
                AddLineTypeToFilter(filter, lineType);
            }
        }
        PropertyPageOnOK((CPropertyPage*)page);
    }

    internal static unsafe void SelectAllLineTypes(CFeatureSelectionLineTypePropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 168);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 1);
        }
        NotifyLineTypePageChanged(page);
    }

    internal static unsafe void ClearAllLineTypes(CFeatureSelectionLineTypePropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 168);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 0);
        }
        NotifyLineTypePageChanged(page);
    }

    internal static unsafe void RefreshLineTypePage(CFeatureSelectionLineTypePropertyPage* page)
    {
        NotifyLineTypePageChanged(page);
    }

    internal static unsafe CObject* CreateLineWidthPage()
    {
        CFeatureSelectionLineWidthPropertyPage* memory = (CFeatureSelectionLineWidthPropertyPage*)@new(244u);
        CFeatureSelectionLineWidthPropertyPage* page = null;
        bool constructed = false;
        try
        {
            if (memory != null)
            {
                page = ConstructLineWidthPage(memory);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeMemory, memory);
            }
        }
        return (CObject*)page;
    }

    internal static unsafe CRuntimeClass* GetLineWidthPageRuntimeClass()
    {
        return GetPropertyPageClass();
    }

    /// <summary>
    /// The line-width list sits at offset 152, not 168. The handlers below use the same offset.
    /// </summary>
    internal static unsafe void DoLineWidthPageDataExchange(CFeatureSelectionLineWidthPropertyPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, IDC_LINEWIDTH_LIST, (CWnd*)((byte*)page + 152));
    }

    internal static unsafe AFX_MSGMAP* GetLineWidthPageMessageMap(CFeatureSelectionLineWidthPropertyPage* page)
    {
        return GetLineWidthPageThisMessageMap();
    }

    /// <summary>
    /// Clears the line-width filter and marks each checked row's 16-bit item data as included, then
    /// runs the page's OK handling.
    /// </summary>
    internal static unsafe void ApplyLineWidthSelection(CFeatureSelectionLineWidthPropertyPage* page)
    {
        SelectionLineWidthFilter* filter = (SelectionLineWidthFilter*)((byte*)page + 140);
        ClearLineWidthFilter(filter);
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 152);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            if (GetCheck(list, index) == BST_CHECKED)
            {
                short lineWidth = (short)SendMessageW(ReadWindowHandle(list), LB_GETITEMDATA, (uint)index, 0);
                SetLineWidthIncluded(filter, lineWidth, 1);
            }
        }
        PropertyPageOnOK((CPropertyPage*)page);
    }

    internal static unsafe void SelectAllLineWidths(CFeatureSelectionLineWidthPropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 152);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 1);
        }
        NotifyLineWidthPageChanged(page);
    }

    internal static unsafe void ClearAllLineWidths(CFeatureSelectionLineWidthPropertyPage* page)
    {
        CCheckListBox* list = (CCheckListBox*)((byte*)page + 152);
        for (int index = 0; index < SendMessageW(ReadWindowHandle(list), LB_GETCOUNT, 0u, 0); index++)
        {
            SetCheck(list, index, 0);
        }
        NotifyLineWidthPageChanged(page);
    }

    internal static unsafe void RefreshLineWidthPage(CFeatureSelectionLineWidthPropertyPage* page)
    {
        NotifyLineWidthPageChanged(page);
    }

    internal static unsafe CRuntimeClass* GetSelectionSheetRuntimeClass()
    {
        return GetPropertySheetClass();
    }

    /// <summary>
    /// Shows the sheet modally and returns the DoModal result.
    /// </summary>
    internal static unsafe int RunSelectionSheet(CFeatureSelectionPropertySheet* sheet)
    {
        return PropertySheetDoModal((CPropertySheet*)sheet);
    }

    /// <summary>
    /// Reads the check state of the sheet's check box, whose handle is stored at offset 2408. It
    /// writes 1 or 0 to the flag at 2460, the same flag LoadSheetFilter fills from the filter's
    /// enabled state.
    /// </summary>
    internal static unsafe void UpdateSheetCheckState(CFeatureSelectionPropertySheet* sheet)
    {
        HWND__* checkBox = *(HWND__**)((byte*)sheet + 2408);
        *(int*)((byte*)sheet + 2460) = SendMessageW(checkBox, BM_GETCHECK, 0u, 0) == BST_CHECKED ? 1 : 0;
    }

    /// <summary>
    /// Writes the same document pointer into six slots, each a fixed offset inside a page embedded
    /// in the sheet. For example, the page added at sheet offset 416 reads its document at +136,
    /// which is 552, and the page at 744 reads it at 880.
    /// </summary>
    internal static unsafe void SetSheetDocument(CFeatureSelectionPropertySheet* sheet, Draw2dDocument* drawDoc)
    {
        *(Draw2dDocument**)((byte*)sheet + 552) = drawDoc;
        *(Draw2dDocument**)((byte*)sheet + 880) = drawDoc;
        *(Draw2dDocument**)((byte*)sheet + 1192) = drawDoc;
        *(Draw2dDocument**)((byte*)sheet + 1448) = drawDoc;
        *(Draw2dDocument**)((byte*)sheet + 1708) = drawDoc;
        *(Draw2dDocument**)((byte*)sheet + 1980) = drawDoc;
    }

    /// <summary>
    /// Sets PSH_NOAPPLYNOW in the sheet's flags, which removes the Apply button. It then adds the
    /// seven embedded pages in offset order, and that order becomes their tab order.
    /// </summary>
    internal static unsafe void AddSheetPages(CFeatureSelectionPropertySheet* sheet)
    {
        *(int*)((byte*)sheet + 88) |= PSH_NOAPPLYNOW;
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 176));
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 416));
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 744));
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 1052));
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 1312));
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 1572));
        AddPage((CPropertySheet*)sheet, (CPropertyPage*)((byte*)sheet + 1816));
    }

    /// <summary>
    /// Copies the enabled flag and each part of the source filter into the matching slot of an
    /// embedded page. For example, the layer filter goes to 556, which is the page at 416 plus its
    /// filter offset 140. Because of this, the pages' Init and Apply handlers work on these copies,
    /// not on the caller's filter.
    /// </summary>
    internal static unsafe int LoadSheetFilter(CFeatureSelectionPropertySheet* sheet, SelectionFilter* selectFilter)
    {
        *(int*)((byte*)sheet + 2460) = GetFilterEnabled(selectFilter);
        AssignFeatureFilter((SelectionFeatureFilter*)((byte*)sheet + 312), GetFeatureFilter(selectFilter));
        AssignLayerFilter((SelectionLayerFilter*)((byte*)sheet + 556), GetLayerFilter(selectFilter));
        AssignDrawingFilter((SelectionDrawingFilter*)((byte*)sheet + 884), GetDrawingFilter(selectFilter));
        AssignColorFilter((SelectionColorFilter*)((byte*)sheet + 1196), GetColorFilter(selectFilter));
        AssignLineTypeFilter((SelectionLineTypeFilter*)((byte*)sheet + 1452), GetLineTypeFilter(selectFilter));
        AssignLineWidthFilter((SelectionLineWidthFilter*)((byte*)sheet + 1712), GetLineWidthFilter(selectFilter));
        AssignAttributeFilter((SelectionAttributeFilter*)((byte*)sheet + 1952), GetAttributeFilter(selectFilter));
        return 1;
    }
}
