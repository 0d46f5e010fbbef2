/*
 * Native UI and licensing objects are driven through raw byte offsets into their memory, and every
 * window-backed object keeps its window handle at offset 32. The layer tree handlers record the
 * selected item at offset 104, map each item's layer feature through a layer-id hash map at offset
 * 132, and let a flag word at 128 decide which layers can be picked. The lead setting page binds
 * about twenty controls. It validates numeric fields, and each click or selection change first
 * pulls control values into fields, then refreshes enable states and the preview. License manager
 * calls resolve a managed client through a GCHandle kept at offset 4. Smaller helpers cover the
 * line cap combo, the hatch pattern dialog and runtime class lookups.
 */
using System;
using System.Runtime.InteropServices;
using ObleTia.WelnoRex;
using obletia.welnorex6.licenseclientmanager;

internal unsafe partial class Module1
{
    /// <summary>
    /// Handles a tree selection change by storing the new item handle from offset 60 of the
    /// notification into offset 104. LayerTreeGetCurrentLayerItem and
    /// LayerTreeGetCurrentLayerFeature later read the selection from that field.
    /// </summary>
    internal static unsafe int LayerTreeOnSelChanged(CLayerTreeCtrl* b, tagNMHDR* pNMHDR, int* pResult)
    {
        int hItem = *(int*)((nint)pNMHDR + 60);
        *(int*)((nint)b + 104) = hItem;
        // A zero handle still overwrites the stored selection, so a cleared selection leaves
        // offset 104 at zero. The early return does not write pResult.
        if (hItem == 0)
        {
            return 0;
        }
        *pResult = 0;
        return 0;
    }

    /// <summary>
    /// Decides whether a tree item may expand or collapse, writing the decision to pResult; 1 tells
    /// the tree control to cancel the change. Only the root item can be blocked.
    /// </summary>
    internal static unsafe void LayerTreeOnItemExpanding(CLayerTreeCtrl* b, tagNMHDR* pNMHDR, int* pResult)
    {
        int result = 0;
        _TREEITEM* rootItem = (_TREEITEM*)SendMessageW(*(int*)((nint)b + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        _TREEITEM* item = (_TREEITEM*)(*(int*)((nint)pNMHDR + 60));
        // Three conditions must all hold: the item is the root, the word at offset 12 of the
        // notification equals 1, and the item is not null.
        if (item == rootItem && *(int*)((nint)pNMHDR + 12) == 1 && item != null)
        {
            LayerFeature* layerFeature = (LayerFeature*)GetTreeItemData((CTreeCtrl*)b, item);
            // The root is locked only when its layer feature reports id -1. A null item data
            // pointer leaves the result at 0, so the change is allowed.
            if (layerFeature != null && GetLayerFeatureId(layerFeature) == -1)
            {
                result = 1;
            }
        }
        *pResult = result;
    }

    /// <summary>
    /// Clears the field at offset 124 before default window processing. The field is cleared on
    /// every timer tick, whatever the timer id.
    /// </summary>
    internal static unsafe void LayerTreeOnTimer(CLayerTreeCtrl* b, uint nFlags, CPoint point)
    {
        *(int*)((byte*)b + 124) = 0;
        WndDefault((CWnd*)b);
    }

    /// <summary>
    /// Stores the document pointer before anything else, so that a rebuild triggered here sees the
    /// new document.
    /// </summary>
    internal static unsafe void LayerTreeSetDocument(CLayerTreeCtrl* b, Draw2dDocument* drawDoc)
    {
        *(int*)((byte*)b + 100) = (int)drawDoc;
        int num = IsWindow(*(int*)((byte*)b + 32));
        // The tree is rebuilt only once the window exists. If the document is set before the
        // window is created, the stored pointer waits for a later rebuild.
        if (num != 0)
        {
            LayerTreeRebuild(b);
        }
    }

    /// <summary>
    /// Resets the stored selection and empties the layer-id map before the window items are
    /// deleted. This keeps both from referring to items that are gone.
    /// </summary>
    internal static unsafe void LayerTreeDeleteAllItems(CLayerTreeCtrl* b)
    {
        *(int*)((byte*)b + 104) = 0;
        LayerMapRemoveAll((jz*)((byte*)b + 132));
        SendMessageW(*(int*)((byte*)b + 32), 4353u, 0u, -65536);
    }

    /// <summary>
    /// Deletes one tree item and returns the result of the delete message. The item's layer id is
    /// removed from the map at offset 132 first, so the map never holds an id whose item is gone.
    /// </summary>
    internal static unsafe int LayerTreeDeleteItem(CLayerTreeCtrl* b, _TREEITEM* hItem)
    {
        LayerFeature* layerFeature;
        if (hItem != null)
        {
            layerFeature = (LayerFeature*)GetTreeItemData((CTreeCtrl*)b, hItem);
        }
        else
        {
            layerFeature = null;
        }
        // The id is read from the item data before deletion, because the item data is no longer
        // reachable once the item is deleted.
        int value = GetLayerFeatureId(layerFeature);
        LayerMapRemoveKey((jz*)((byte*)b + 132), value);
        int num = SendMessageW(*(int*)((byte*)b + 32), 4353u, 0u, (int)hItem);
        return num;
    }

    /// <summary>
    /// Returns the layer feature stored as item data, or null for a null handle without querying
    /// the control.
    /// </summary>
    internal static unsafe LayerFeature* LayerTreeGetItemLayerFeature(CLayerTreeCtrl* b, _TREEITEM* hItem)
    {
        if (hItem != null)
        {
            return (LayerFeature*)GetTreeItemData((CTreeCtrl*)b, hItem);
        }
        return null;
    }

    /// <summary>
    /// Returns the layer feature of the item stored by LayerTreeOnSelChanged. A zero stored handle
    /// yields null without calling the control.
    /// </summary>
    internal static unsafe LayerFeature* LayerTreeGetCurrentLayerFeature(CLayerTreeCtrl* b)
    {
        uint val = *(uint*)((byte*)b + 104);
        if (val == 0)
        {
            return null;
        }
        _TREEITEM* hItem = (_TREEITEM*)val;
        return (LayerFeature*)GetTreeItemData((CTreeCtrl*)b, hItem);
    }

    internal static unsafe _TREEITEM* LayerTreeGetCurrentLayerItem(CLayerTreeCtrl* b)
    {
        return *(_TREEITEM**)((byte*)b + 104);
    }

    /// <summary>
    /// Walks the visible items in order and refreshes each one through LayerTreeUpdateItem with a
    /// third argument of 0. The return value is 1 whatever happens, and layerID is not read.
    /// </summary>
    internal static unsafe int LayerTreeUpdateAllItems(CLayerTreeCtrl* b, int layerID)
    {
        _TREEITEM* v = (_TREEITEM*)SendMessageW(*(int*)((byte*)b + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        // The walk starts at the item after the root, so the root item itself is never refreshed
        // here. If nothing follows the root, no item is updated.
        v = GetNextVisibleItem((CDJ2TreeCtrl*)b, v);
        if (v != null)
        {
            do
            {
                LayerTreeUpdateItem(b, v, 0);
                v = GetNextVisibleItem((CDJ2TreeCtrl*)b, v);
            }
            while (v != null);
        }
        return 1;
    }

    /// <summary>
    /// Reports 1 when the item's layer may be picked, judged by the flag word at offset 128.
    /// Visible layers need bit 0x20 and others need bit 0x10. For example, flags 0x10 accepts only
    /// layers that IsLayerFeatureVisible reports as hidden.
    /// </summary>
    internal static unsafe int LayerTreeIsSelectableLayer(CLayerTreeCtrl* b, _TREEITEM* hItem)
    {
        LayerFeature* layerFeature;
        if (hItem != null)
        {
            layerFeature = (LayerFeature*)GetTreeItemData((CTreeCtrl*)b, hItem);
        }
        else
        {
            layerFeature = null;
        }
        ushort flags = *(ushort*)((byte*)b + 128);
        int num = IsLayerFeatureVisible(layerFeature);
        if (num != 0)
        {
            return (flags & 0x20) != 0 ? 1 : 0;
        }
        return (flags & 0x10) != 0 ? 1 : 0;
    }

    /// <summary>
    /// Removes one key from a chained hash map. The bucket array is at offset 4, the bucket count
    /// at 8, the entry count at 12 and the free-node list at 16. It returns 1 on removal and 0 when
    /// the map has no buckets or the key is absent.
    /// </summary>
    internal static unsafe int LayerMapRemoveKey(jz* b, int key)
    {
        uint* ptr = *(uint**)((byte*)b + 4);
        if (ptr == null)
        {
            return 0;
        }
        // The hash is the key shifted right by 4 bits and the bucket is the hash modulo the bucket
        // count. For example, key 100 gives hash 6, which falls in bucket 6 of 17. Key -1 shifts
        // as unsigned to 268435455.
        uint num = (uint)key >> 4;
        uint num2 = num % *(uint*)((byte*)b + 8);
        uint* ptr2 = ptr + num2;
        uint* ptr3 = (uint*)*ptr2;
        if (ptr3 == null)
        {
            return 0;
        }
        // Each node keeps its key in word 0, the next pointer in word 2 and its cached hash in
        // word 3. Both key and hash must match. ptr2 always points at the link that refers to the
        // current node, so unlinking needs no separate previous pointer.
        while (ptr3[3] != num || *ptr3 != (uint)key)
        {
            ptr2 = ptr3 + 2;
            ptr3 = (uint*)*ptr2;
            if (ptr3 == null)
            {
                return 0;
            }
        }
        // The node is unlinked, then pushed onto the free list at offset 16 for reuse instead of
        // being released.
        uint* ptr5 = ptr3 + 2;
        *ptr2 = *ptr5;
        *ptr5 = *(uint*)((byte*)b + 16);
        *(int*)((byte*)b + 16) = (int)ptr3;
        *(int*)((byte*)b + 12) = *(int*)((byte*)b + 12) - 1;
        // When the last entry goes, the map is reset through LayerMapRemoveAll, which also clears
        // the bucket array.
        if (*(int*)((byte*)b + 12) == 0)
        {
            LayerMapRemoveAll(b);
        }
        return 1;
    }

    /// <summary>
    /// Writes or reads nCount 4-byte tree item handles as raw bytes. The direction is chosen by bit
    /// 0 of the word at offset 24 of the archive. A count of zero passes through without touching
    /// the archive.
    /// </summary>
    internal static unsafe void SerializeTreeItems(CArchive* ar, _TREEITEM** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uint remaining = (uint)nCount;
        _TREEITEM** current = pElements;

        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk;
                // Each chunk holds at most 536870911 elements, so chunk * 4 is at most 2147483644
                // and cannot overflow a 32-bit byte count. For example, nCount 5 is sent as one
                // chunk of 20 bytes.
                if (remaining < 536870911u)
                {
                    chunk = remaining;
                }
                else
                {
                    chunk = 536870911u;
                }
                WriteRaw(ar, current, chunk * 4u);
                remaining -= chunk;
                current += chunk;
            }
            return;
        }

        while (remaining > 0u)
        {
            uint chunk;
            if (remaining < 536870911u)
            {
                chunk = remaining;
            }
            else
            {
                chunk = 536870911u;
            }
            uint byteCount = chunk * 4u;
            // A short read of any chunk raises an archive exception, so a truncated stream never
            // leaves part of the array quietly filled.
            if (byteCount != ReadRaw(ar, current, byteCount))
            {
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            current += chunk;
        }
    }

    internal static unsafe void WndOnContextMenu(CWnd* b, CWnd* pWnd, CPoint pos)
    {
        WndDefault(b);
    }

    internal static unsafe void ParameterItemSetOptional(DJ2Command.ParameterItemBase* b, int optional)
    {
        *(int*)((byte*)b + 28) = optional;
    }

    /// <summary>
    /// Returns 1 only when the type code at offset 8 is 10, and 0 for every other code.
    /// </summary>
    internal static unsafe int ParameterItemIsStringParameter(DJ2Command.ParameterItemBase* b)
    {
        int result;
        if (*(int*)((byte*)b + 8) == 10)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe CRuntimeClass* ListBoxGetRuntimeClass()
    {
        return GetCObjectRuntimeClass();
    }

    internal static unsafe void Lead2dFeaturePropertyCopyFrom(DJ2Command.Lead2dFeatureProperty* b, DJ2Command.FeaturePropertyBase* src)
    {
        byte* b2 = (byte*)b;
        byte* src2 = (byte*)src;
        // Copying an object onto itself is skipped. Otherwise the shared shape fields are copied
        // first, then the one extra field at offset 52.
        if (b2 != src2)
        {
            ShapeFeaturePropertyCopyFrom((DJ2Command.ShapeFeaturePropertyBase*)b, src);
            *(int*)(b2 + 52) = *(int*)(src2 + 52);
        }
    }

    internal static unsafe CRuntimeClass* Lead2dFeaturePropertyGetRuntimeClass()
    {
        return GetFeatureOptionRuntimeClass();
    }

    internal static unsafe CRuntimeClass* LicenseDialogGetRuntimeClass()
    {
        return GetDialogRuntimeClass();
    }

    /// <summary>
    /// Reacts to change notifications for the scale pane. The kind is read at offset 8 of info and
    /// the event code at offset 12.
    /// </summary>
    internal static unsafe void LayoutScalePaneOnDataChanged(CLayoutScaleStatusBarPane* b, NotifyInfoBase* info)
    {
        NotifyInfoBase* refInfo = (NotifyInfoBase*)((byte*)info + 8);
        int infoType = *(int*)refInfo;
        if (infoType == 1)
        {
            // For kind 1, event 1 copies the value at offset 4 of info into offset 712 before the
            // update, so the pane shows the new value. Other events of kind 1 are ignored.
            if (*(int*)((byte*)info + 12) == 1)
            {
                *(int*)((byte*)b + 712) = *(int*)((byte*)info + 4);
                LayoutScalePaneUpdate(b);
            }
            return;
        }
        if (infoType == 3)
        {
            // Kind 3 refreshes only for events 4 and 9, and kind 14 always refreshes. Any other
            // kind leaves the pane unchanged.
            int infoEvent = *(int*)((byte*)info + 12);
            if (infoEvent != 4)
            {
                if (infoEvent == 9)
                {
                    LayoutScalePaneUpdate(b);
                }
            }
            else
            {
                LayoutScalePaneUpdate(b);
            }
        }
        else
        {
            if (infoType == 14)
            {
                LayoutScalePaneUpdate(b);
            }
        }
    }

    /// <summary>
    /// Allocates 2976 bytes and constructs the page in place. If construction throws before the
    /// flag is set, the block is freed through the unwind helper and the exception is rethrown. A
    /// null allocation returns null.
    /// </summary>
    internal static unsafe CObject* LeadSettingPageCreateObject()
    {
        CLeadSettingPage* b = (CLeadSettingPage*)(nint)@new(2976u);
        bool e = false;
        CLeadSettingPage* result;
        try
        {
            if (b != null)
            {
                result = LeadSettingPageConstruct(b);
            }
            else
            {
                result = null;
            }
            e = true;
        }
        catch
        {
            if (!e)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), b);
            }
            throw;
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* LeadSettingPageGetRuntimeClass()
    {
        return GetFeatureSettingPageRuntimeClass();
    }

    /// <summary>
    /// Binds each control, moves the check and combo index values, then validates the numeric
    /// fields. The last argument of every validation call is the value at offset 140, which
    /// OnInitDialog also uses to restyle three check boxes.
    /// </summary>
    internal static unsafe void LeadSettingPageDoDataExchange(CLeadSettingPage* b, CDataExchange* pDX)
    {
        ExchangePropertyPageData((CDJ2PropertyPage*)b, pDX);
        DDX_Control(pDX, 2159, (CWnd*)((byte*)b + 164));
        DDX_Control(pDX, 2158, (CWnd*)((byte*)b + 248));
        DDX_Control(pDX, 2069, (CWnd*)((byte*)b + 392));
        DDX_Control(pDX, 2095, (CWnd*)((byte*)b + 536));
        DDX_Control(pDX, 2052, (CWnd*)((byte*)b + 680));
        DDX_Control(pDX, 2049, (CWnd*)((byte*)b + 824));
        DDX_Control(pDX, 2060, (CWnd*)((byte*)b + 968));
        DDX_Control(pDX, 2061, (CWnd*)((byte*)b + 1112));
        DDX_Control(pDX, 2097, (CWnd*)((byte*)b + 1256));
        DDX_Control(pDX, 2100, (CWnd*)((byte*)b + 1400));
        DDX_Control(pDX, 2096, (CWnd*)((byte*)b + 1544));
        DDX_Control(pDX, 2053, (CWnd*)((byte*)b + 1628));
        DDX_Control(pDX, 2051, (CWnd*)((byte*)b + 1712));
        DDX_Control(pDX, 2059, (CWnd*)((byte*)b + 1796));
        DDX_Control(pDX, 2093, (CWnd*)((byte*)b + 1880));
        DDX_Control(pDX, 2062, (CWnd*)((byte*)b + 2004));
        DDX_Control(pDX, 2110, (CWnd*)((byte*)b + 2088));
        DDX_Control(pDX, 2091, (CWnd*)((byte*)b + 2192));
        DDX_Control(pDX, 2090, (CWnd*)((byte*)b + 2292));
        DDX_Control(pDX, 2058, (CWnd*)((byte*)b + 2416));
        DDX_Control(pDX, 2098, (CWnd*)((byte*)b + 2512));
        DDX_Control(pDX, 2105, (CWnd*)((byte*)b + 2596));
        DDX_Control(pDX, 2102, (CWnd*)((byte*)b + 2680));
        DDX_Control(pDX, 2101, (CWnd*)((byte*)b + 2764));
        // The values at offsets 2848, 2872, 2888, 2928 and 2944 are the inputs that
        // LeadSettingPageUpdateControlStates reads to enable or disable controls.
        DDX_Check(pDX, 2072, (int*)((byte*)b + 2848));
        DDX_CBIndex(pDX, 2105, (int*)((byte*)b + 2872));
        DDX_CBIndex(pDX, 2099, (int*)((byte*)b + 2888));
        DDX_Check(pDX, 2073, (int*)((byte*)b + 2928));
        DDX_CBIndex(pDX, 2140, (int*)((byte*)b + 2944));
        DDX_Check(pDX, 2164, (int*)((byte*)b + 2960));
        // The ranges run as follows. Field 2864 takes 0 to 2.5e15. Fields 2856, 2904, 2920 and
        // 2880 take 0 to 1e15. Field 2952 takes 1 to 10000, field 2912 takes -85 to 85, field 2896
        // takes 0 to 360 and field 2936 takes -1e15 to 1e15.
        ValidateDoubleValue(pDX, 2069, (double*)((byte*)b + 2864), 0.0, 2500000000000000.0, 0, 0, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2100, (double*)((byte*)b + 2856), 0.0, 1E+15, 1, 0, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2060, (double*)((byte*)b + 2904), 0.0, 1E+15, 0, 0, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2158, (double*)((byte*)b + 2952), 1.0, 10000.0, 1, 1, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2049, (double*)((byte*)b + 2912), -85.0, 85.0, 1, 1, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2052, (double*)((byte*)b + 2920), 0.0, 1E+15, 1, 0, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2061, (double*)((byte*)b + 2896), 0.0, 360.0, 1, 0, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2095, (double*)((byte*)b + 2936), -1E+15, 1E+15, 0, 0, *(int*)((byte*)b + 140));
        ValidateDoubleValue(pDX, 2097, (double*)((byte*)b + 2880), 0.0, 1E+15, 1, 0, *(int*)((byte*)b + 140));
        // The feature-specific exchange runs last, after all page fields have been bound and
        // validated.
        LeadSettingPageExchangeFeature(b, pDX);
    }

    internal static unsafe AFX_MSGMAP* LeadSettingPageGetMessageMap(CLeadSettingPage* b)
    {
        return GetLeadSettingPageMessageMap();
    }

    /// <summary>
    /// After base initialisation, gives each numeric edit its value type and fills the font combo.
    /// It then sets the word at offset 120 inside the edits at 824 and 536 to 1.
    /// </summary>
    internal static unsafe int LeadSettingPageOnInitDialog(CLeadSettingPage* b)
    {
        DialogOnInitDialog((CDialog*)b);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 248), CDJ2DoubleEdit.ValueType.Ratio);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 392), CDJ2DoubleEdit.ValueType.Distance);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 536), CDJ2DoubleEdit.ValueType.Length);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 680), CDJ2DoubleEdit.ValueType.Length);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 824), CDJ2DoubleEdit.ValueType.Angle);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 968), CDJ2DoubleEdit.ValueType.Length);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 1112), CDJ2DoubleEdit.ValueType.Angle);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 1256), CDJ2DoubleEdit.ValueType.Length);
        SetDoubleEditValueType((CDJ2DoubleEdit*)((byte*)b + 1400), CDJ2DoubleEdit.ValueType.Length);
        FontComboBoxFill((CDJ2FontComboBox*)((byte*)b + 2416));
        *(int*)((byte*)b + 944) = 1;
        *(int*)((byte*)b + 656) = 1;
        // When the field at offset 140 is nonzero, message 244 with argument 6 is sent to the
        // three check boxes 2073, 2164 and 2072. The matching click handlers treat these same
        // boxes specially.
        if (*(int*)((byte*)b + 140) != 0)
        {
            SendMessageW(*(int*)((byte*)GetDialogItem((CWnd*)b, 2073) + 32), 244u, 6u, 1);
            SendMessageW(*(int*)((byte*)GetDialogItem((CWnd*)b, 2164) + 32), 244u, 6u, 1);
            SendMessageW(*(int*)((byte*)GetDialogItem((CWnd*)b, 2072) + 32), 244u, 6u, 1);
        }
        // Control states are refreshed only when the page window exists. Return value 1 leaves
        // focus handling to the dialog.
        if (*(int*)((byte*)b + 32) != 0)
        {
            LeadSettingPageUpdateControlStates(b);
        }
        return 1;
    }

    /// <summary>
    /// Each spin handler forwards the spin notification to one particular edit and reports 0. The
    /// edit offset differs from handler to handler, so a wrong offset here moves a different field
    /// than the one the user spun.
    /// </summary>
    internal static unsafe void LeadSettingPageOnDeltaposBaseLength(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 1400), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposDefLength(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 392), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposShaft1Length(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 1256), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposShaft2Length(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 1112), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposHeelLength(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 968), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposHeelAngle(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 824), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposHeight(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 680), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposExponent(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 536), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void LeadSettingPageOnDeltaposBaseShaftLength(CLeadSettingPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditOnDeltaPos((CDJ2DoubleEdit*)((byte*)b + 248), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Keeps the colour, line type and line width tables at offsets 152, 156 and 160. It then
    /// records the current layer's entries at 144, 146 and 148.
    /// </summary>
    internal static unsafe void LeadSettingPageSetFeatures(CLeadSettingPage* b, LayerFeatureTable* layerTable, int currentLayerID, ColorFeatureTable* colorTable, LineTypeFeatureTable* lineTypeTable, LineWidthFeatureTable* lineWidthTable)
    {
        *(int*)((byte*)b + 152) = (int)colorTable;
        *(int*)((byte*)b + 156) = (int)lineTypeTable;
        *(int*)((byte*)b + 160) = (int)lineWidthTable;

        // Layer id -1 stores 32767 in all three entries, and the layer table is not consulted.
        if (currentLayerID == -1)
        {
            *(short*)((byte*)b + 144) = 32767;
            *(short*)((byte*)b + 146) = 32767;
            *(short*)((byte*)b + 148) = 32767;
            return;
        }

        *(short*)((byte*)b + 144) = FindLayerFeature(layerTable, currentLayerID);
        *(short*)((byte*)b + 146) = GetLayerLineTypeNumber(layerTable, currentLayerID);
        *(short*)((byte*)b + 148) = GetLayerLineWidthNumber(layerTable, currentLayerID);
    }

    /// <summary>
    /// Enables or disables controls from the current field values. The rules are as follows. 2069
    /// follows 2872 being nonzero. 2093 follows 2928. 2100 and 2101 follow 2848. 2061 and 2062
    /// follow 2888 being 1. 2095 and 2096 are enabled unless 2944 is 1.
    /// </summary>
    internal static unsafe int LeadSettingPageUpdateControlStates(CLeadSettingPage* b)
    {
        bool num = *(int*)((byte*)b + 2872) != 0;
        int v;
        if (num)
        {
            v = 1;
        }
        else
        {
            v = 0;
        }

        EnableControl(GetDialogItem((CWnd*)b, 2069), v);
        bool num2 = *(int*)((byte*)b + 2928) != 0;
        int v2;
        if (num2)
        {
            v2 = 1;
        }
        else
        {
            v2 = 0;
        }

        EnableControl(GetDialogItem((CWnd*)b, 2093), v2);
        bool num3 = *(int*)((byte*)b + 2848) != 0;
        int v3;
        if (num3)
        {
            v3 = 1;
        }
        else
        {
            v3 = 0;
        }

        EnableControl(GetDialogItem((CWnd*)b, 2100), v3);
        bool num4 = *(int*)((byte*)b + 2848) != 0;
        int v4;
        if (num4)
        {
            v4 = 1;
        }
        else
        {
            v4 = 0;
        }

        EnableControl(GetDialogItem((CWnd*)b, 2101), v4);
        EnableControl(GetDialogItem((CWnd*)b, 2061), (*(int*)((byte*)b + 2888) == 1) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2062), (*(int*)((byte*)b + 2888) == 1) ? 1 : 0);
        bool num5 = *(int*)((byte*)b + 2944) != 1;
        int v5;
        if (num5)
        {
            v5 = 1;
        }
        else
        {
            v5 = 0;
        }

        EnableControl(GetDialogItem((CWnd*)b, 2095), v5);
        bool num6 = *(int*)((byte*)b + 2944) != 1;
        int v6;
        if (num6)
        {
            v6 = 1;
        }
        else
        {
            v6 = 0;
        }

        EnableControl(GetDialogItem((CWnd*)b, 2096), v6);
        // The fields are pushed back into the controls, and on failure the method returns 0 before
        // anything is redrawn or previewed.
        bool num7 = UpdateDataState((CWnd*)b, 0) == 0;
        if (num7)
        {
            return 0;
        }

        // Offsets 2324 and 1912 are the window handles, at offset 32, of the controls bound at
        // 2292 and 1880, so those two controls are repainted.
        RedrawWindow(*(int*)((byte*)b + 2324), 0, 0, 261u);
        RedrawWindow(*(int*)((byte*)b + 1912), 0, 0, 261u);
        LeadSettingPageUpdatePreview(b);
        return 1;
    }

    /// <summary>
    /// Handles a click on check box 2164. When offset 140 is set and the box's style word has bit 2
    /// or 4 set, the box gets message 241 with 0 if its state is not 1, and then message 244 with
    /// 3.
    /// </summary>
    internal static unsafe void LeadSettingPageOnUseBaseCheck(CLeadSettingPage* b)
    {
        CWnd* item = GetDialogItem((CWnd*)b, 2164);
        CButton* val = (CButton*)item;
        int ptr2 = *(int*)((byte*)b + 140);
        if (ptr2 != 0 && val != null)
        {
            int ptr3 = *(int*)((byte*)val + 32);
            int num4 = GetWindowLongW(ptr3, -16);
            if ((num4 & 6) != 0)
            {
                int num5 = SendMessageW(*(int*)((byte*)val + 32), BM_GETCHECK, 0u, 0);
                if (num5 != 1)
                {
                    SendMessageW(*(int*)((byte*)val + 32), 241u, 0u, 0);
                }
                SendMessageW(*(int*)((byte*)val + 32), 244u, 3u, 1);
            }
        }
        // Only after the controls have been read into the fields successfully is the preview
        // refreshed and the page marked changed.
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            LeadSettingPageUpdatePreview(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// Follows the same check-box handling for 2073, but refreshes all control states rather than
    /// only the preview, because 2928 drives whether 2093 is enabled.
    /// </summary>
    internal static unsafe void LeadSettingPageOnUseCenterLineCheck(CLeadSettingPage* b)
    {
        CWnd* item = GetDialogItem((CWnd*)b, 2073);
        CButton* val = (CButton*)item;
        int ptr2 = *(int*)((byte*)b + 140);
        if (ptr2 != 0 && val != null)
        {
            int ptr3 = *(int*)((byte*)val + 32);
            int num4 = GetWindowLongW(ptr3, -16);
            if ((num4 & 6) != 0)
            {
                int num5 = SendMessageW(*(int*)((byte*)val + 32), BM_GETCHECK, 0u, 0);
                if (num5 != 1)
                {
                    SendMessageW(*(int*)((byte*)val + 32), 241u, 0u, 0);
                }
                SendMessageW(*(int*)((byte*)val + 32), 244u, 3u, 1);
            }
        }
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            LeadSettingPageUpdateControlStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// Follows the same pattern for check box 2072, whose value at 2848 enables 2100 and 2101.
    /// </summary>
    internal static unsafe void LeadSettingPageOnUseVectorCheck(CLeadSettingPage* b)
    {
        CWnd* item = GetDialogItem((CWnd*)b, 2072);
        CButton* val = (CButton*)item;
        int ptr2 = *(int*)((byte*)b + 140);
        if (ptr2 != 0 && val != null)
        {
            int ptr3 = *(int*)((byte*)val + 32);
            int num4 = GetWindowLongW(ptr3, -16);
            if ((num4 & 6) != 0)
            {
                int num5 = SendMessageW(*(int*)((byte*)val + 32), BM_GETCHECK, 0u, 0);
                if (num5 != 1)
                {
                    SendMessageW(*(int*)((byte*)val + 32), 241u, 0u, 0);
                }
                SendMessageW(*(int*)((byte*)val + 32), 244u, 3u, 1);
            }
        }
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            LeadSettingPageUpdateControlStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void LeadSettingPageOnUseBaseShaftCheck(CLeadSettingPage* b)
    {
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            LeadSettingPageUpdateControlStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// The two combos may never hold 1 at 2888 and 3 at 2944 together. When this combo produces
    /// that pair, 2944 is forced to 1 and pushed back. For example, 2888 = 1 with 2944 = 3 becomes
    /// 1 and 1.
    /// </summary>
    internal static unsafe void LeadSettingPageOnSelchangeCombo2(CLeadSettingPage* b)
    {
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            if (*(int*)((byte*)b + 2888) == 1 && *(int*)((byte*)b + 2944) == 3)
            {
                *(int*)((byte*)b + 2944) = 1;
                UpdateDataState((CWnd*)b, 0);
            }
            LeadSettingPageUpdateControlStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// Mirrors the combo rule from the other side. Choosing 3 while 2888 is 1 resets 2888 to 0
    /// instead, so the most recent choice always wins.
    /// </summary>
    internal static unsafe void LeadSettingPageOnSelchangeBaseStyle(CLeadSettingPage* b)
    {
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            if (*(int*)((byte*)b + 2944) == 3 && *(int*)((byte*)b + 2888) == 1)
            {
                *(int*)((byte*)b + 2888) = 0;
                UpdateDataState((CWnd*)b, 0);
            }
            LeadSettingPageUpdateControlStates(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    /// <summary>
    /// Refreshes the preview after reading the controls, but does not change the page's changed
    /// state.
    /// </summary>
    internal static unsafe void LeadSettingPageOnValueChanged(CLeadSettingPage* b)
    {
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            LeadSettingPageUpdatePreview(b);
        }
    }

    /// <summary>
    /// Calls SetPageChangedState with 1, unlike the other handlers, which pass 0.
    /// </summary>
    internal static unsafe void LeadSettingPageOnFeatureUpdated(CLeadSettingPage* b)
    {
        SetPageChangedState((CFeatureSettingPropertyPage*)b, 1);
    }

    internal static unsafe void LeadSettingPageOnFeaturePropertyChanged(CLeadSettingPage* b)
    {
        int num = UpdateDataState((CWnd*)b, 1);
        if (num != 0)
        {
            LeadSettingPageUpdatePreview(b);
            SetPageChangedState((CFeatureSettingPropertyPage*)b, 0);
        }
    }

    internal static unsafe void LeadSettingPageOnCancel(CLeadSettingPage* b)
    {
    }

    internal static unsafe CRuntimeClass* LengthOf2PointModifierGetRuntimeClass()
    {
        return GetLengthParameterModifierRuntimeClass();
    }

    internal static unsafe void LengthOf2PointModifierDestruct(DJ2Command.LengthOf2PointParameterModifier* b)
    {
        LengthParameterModifierBaseDestruct((DJ2Command.LengthParameterModifierBase*)b);
    }

    internal static unsafe CObject* LengthParameterItemCreateObject()
    {
        DJ2Command.LengthParameterItem* b = (DJ2Command.LengthParameterItem*)(nint)@new(88u);
        bool e = false;
        DJ2Command.LengthParameterItem* result;
        try
        {
            if (b != null)
            {
                result = LengthParameterItemConstruct(b);
            }
            else
            {
                result = null;
            }
            e = true;
        }
        catch
        {
            if (!e)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), b);
            }
            throw;
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* LengthParameterItemGetRuntimeClass()
    {
        return GetParameterItemRuntimeClass();
    }

    /// <summary>
    /// The saved copy is taken only when the field at offset 56 is zero. Then the double at 72 is
    /// copied into 64 and the field at 52 is cleared. Otherwise the object is left untouched.
    /// </summary>
    internal static unsafe void LengthParameterItemBeginModify(DJ2Command.LengthParameterItem* b)
    {
        DJ2Command.LengthParameterItem* ptr = b;
        int ptr2 = *(int*)((byte*)ptr + 56);
        if (ptr2 == 0)
        {
            *(double*)((byte*)ptr + 64) = *(double*)((byte*)ptr + 72);
            *(int*)((byte*)ptr + 52) = 0;
        }
    }

    internal static unsafe CRuntimeClass* BoolParameterItemGetRuntimeClass()
    {
        return GetParameterItemBaseRuntimeClass();
    }

    /// <summary>
    /// The license client is reached through a GCHandle stored as a 32-bit value at offset 4. A
    /// handle with no target yields license type 0 rather than a call.
    /// </summary>
    internal static unsafe LicenseType LicenseManagerGetLicenseType(LicenseManager* b)
    {
        LicenseManager* ptr = b;
        int num = *(int*)((byte*)ptr + 4);
        nint intPtr = new System.IntPtr(num);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        object target = handle.Target;

        if (target == null)
        {
            return (LicenseType)0;
        }

        object target2 = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr(*(int*)((byte*)ptr + 4)))).Target;
        return ((RcLicenseService.LicenseServiceClient)target2).GetLicenseType();
    }

    /// <summary>
    /// Asks the client to ensure its service, passing the command line between two fixed arguments
    /// of 1. The result is 0 when the handle has no target.
    /// </summary>
    internal static unsafe int LicenseManagerEnsureClientService(LicenseManager* b, char* cmdLine)
    {
        LicenseManager* ptr = b;
        int num = *(int*)((byte*)ptr + 4);
        nint intPtr = new System.IntPtr(num);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        object target = handle.Target;
        if (target == null)
        {
            return 0;
        }
        object target2 = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr(*(int*)((byte*)ptr + 4)))).Target;
        int result = ((RcLicenseService.LicenseServiceClient)target2).EnsureClientService(1, cmdLine, 1);
        return result;
    }

    internal static unsafe int LicenseManagerBootClientService(LicenseManager* b)
    {
        LicenseManager* ptr = b;
        int num = *(int*)((byte*)ptr + 4);
        nint intPtr = new System.IntPtr(num);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        object target = handle.Target;
        if (target == null)
        {
            return 0;
        }
        object target2 = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr(*(int*)((byte*)ptr + 4)))).Target;
        int result = ((RcLicenseService.LicenseServiceClient)target2).BootClientService();
        return result;
    }

    /// <summary>
    /// Returns 1 only when the client reports LicenseStatus.Ok, and 0 for every other status or a
    /// missing client.
    /// </summary>
    internal static unsafe int LicenseManagerIsValidLicense(LicenseManager* b)
    {
        LicenseManager* ptr = b;
        int num = *(int*)((byte*)ptr + 4);
        nint intPtr = new System.IntPtr(num);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        object target = handle.Target;
        if (target == null)
        {
            return 0;
        }
        object target2 = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr(*(int*)((byte*)ptr + 4)))).Target;
        int result = ((RcLicenseService.LicenseServiceClient)target2).GetLicenseStatus() == LicenseStatus.Ok ? 1 : 0;
        return result;
    }

    /// <summary>
    /// Applies the server name and port through the client. Only when that succeeds does it run
    /// LicenseManagerCheckLicense, passing showError and 1, and return its result.
    /// </summary>
    internal static unsafe int LicenseManagerSetServerSettings(LicenseManager* b, ComHandle* serverName, ComHandle* portNumber, int showError)
    {
        LicenseManager* ptr = b;
        int num = *(int*)((byte*)ptr + 4);
        nint intPtr = new System.IntPtr(num);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        object target = handle.Target;
        if (target == null)
        {
            return 0;
        }
        object target2 = ((System.Runtime.InteropServices.GCHandle)(new System.IntPtr(*(int*)((byte*)ptr + 4)))).Target;
        int num2 = ((RcLicenseService.LicenseServiceClient)target2).SetSettings(serverName, portNumber, showError);
        if (num2 == 0)
        {
            return 0;
        }
        int result = LicenseManagerCheckLicense(b, showError, 1);
        return result;
    }

    /// <summary>
    /// Frees a GCHandle stored as an int32 at the given pointer and zeroes it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGCHandle(pu* b)
    {
        pu* ptr = b;
        nint intPtr = new System.IntPtr(*(int*)ptr);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        handle.Free();
        *(int*)ptr = 0;
    }

    /// <summary>
    /// Exchanges the two text fields at offsets 116 and 120 with controls 1095 and 1096.
    /// </summary>
    internal static unsafe void LicenseServerDialogDoDataExchange(CLicenseServerDialog* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1095, (ComHandle*)((byte*)b + 116));
        DDX_Text(pDX, 1096, (ComHandle*)((byte*)b + 120));
    }

    internal static unsafe CRuntimeClass* LineToolGetRuntimeClass()
    {
        return GetCObjectRuntimeClass();
    }

    internal static unsafe void Line2dCommandConstruct(DJ2Command.Line2dCommand* b)
    {
        CommandBaseConstruct((DJ2Command.CommandBase*)b);
    }

    internal static unsafe CRuntimeClass* Line2dCommandGetRuntimeClass()
    {
        return GetFeatureOptionRuntimeClass();
    }

    internal static unsafe CRuntimeClass* Line2dParameterGetRuntimeClass()
    {
        return GetCObjectRuntimeClass();
    }

    internal static unsafe CRuntimeClass* LineOptionGetRuntimeClass()
    {
        return GetFeatureOptionRuntimeClass();
    }

    /// <summary>
    /// A -1 result from default creation is passed through, and in that case the combo is not
    /// filled.
    /// </summary>
    internal static unsafe int LineCapComboOnCreate(CLineCapComboBox* b, tagCREATESTRUCTW* lpCreateStruct)
    {
        int ptr = WndDefault((CWnd*)b);
        if (ptr == -1)
        {
            return -1;
        }
        LineCapComboFillItems(b);
        return 0;
    }

    /// <summary>
    /// Items are added before base subclassing, so a combo attached to an existing control is
    /// populated just as one created through OnCreate.
    /// </summary>
    internal static unsafe void LineCapComboPreSubclassWindow(CLineCapComboBox* b)
    {
        LineCapComboFillItems(b);
        WndPreSubclassWindow((CWnd*)b);
    }

    /// <summary>
    /// Maps the cap modes to list positions: Flat 0, Round 1, Square 2 and Triangle 3. Any other
    /// mode sends -1, which becomes 0xFFFFFFFF as the unsigned argument.
    /// </summary>
    internal static unsafe void LineCapComboSetMode(CLineCapComboBox* b, LineCapMode mode)
    {
        int wParam = -1;
        if (mode == LineCapMode.Flat)
        {
            wParam = 0;
        }
        else if (mode == LineCapMode.Round)
        {
            wParam = 1;
        }
        else if (mode == LineCapMode.Square)
        {
            wParam = 2;
        }
        else if (mode == LineCapMode.Triangle)
        {
            wParam = 3;
        }
        SendMessageW(*(int*)((byte*)b + 32), 334u, (uint)wParam, 0);
    }

    /// <summary>
    /// Reverses the SetMode mapping. Any position outside 0 to 3, including -1 when nothing is
    /// chosen, is returned as mode -1.
    /// </summary>
    internal static unsafe LineCapMode LineCapComboGetMode(CLineCapComboBox* b)
    {
        LineCapMode result = (LineCapMode)(-1);
        int num = SendMessageW(*(int*)((byte*)b + 32), 327u, 0u, 0);
        if (num == 0)
        {
            result = LineCapMode.Flat;
        }
        else if (num == 1)
        {
            result = LineCapMode.Round;
        }
        else if (num == 2)
        {
            result = LineCapMode.Square;
        }
        else if (num == 3)
        {
            result = LineCapMode.Triangle;
        }
        return result;
    }

    /// <summary>
    /// Exchanges the four numeric values before binding their edit controls, then validates them.
    /// Controls 2505 and 2506 take -1e15 to 1e15, control 2047 takes 0 to 360 and control 2504
    /// takes 0 to 1e15. The last argument of each validation call is always 0 here.
    /// </summary>
    internal static unsafe void LineHatchDialogDoDataExchange(CLineHatchPatternSettingDialog* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2516, (CWnd*)((byte*)b + 116));
        DDX_Control(pDX, 2509, (CWnd*)((byte*)b + 200));
        DDX_Control(pDX, 2508, (CWnd*)((byte*)b + 284));
        DDX_Control(pDX, 2048, (CWnd*)((byte*)b + 368));
        DDX_Control(pDX, 2510, (CWnd*)((byte*)b + 452));
        DDX_Control(pDX, 2502, (CWnd*)((byte*)b + 1112));
        DDX_Control(pDX, 2074, (CWnd*)((byte*)b + 1196));
        DDX_Control(pDX, 2075, (CWnd*)((byte*)b + 1320));
        DDX_Control(pDX, 2076, (CWnd*)((byte*)b + 1424));
        DDX_Text(pDX, 2505, (double*)((byte*)b + 1528));
        DDX_Text(pDX, 2506, (double*)((byte*)b + 1536));
        double* ptr;
        double* ptr2 = (double*)((byte*)b + 1544);
        DDX_Text(pDX, 2047, ptr2);
        ptr = (double*)((byte*)b + 1552);
        DDX_Text(pDX, 2504, ptr);
        DDX_Control(pDX, 2505, (CWnd*)((byte*)b + 536));
        DDX_Control(pDX, 2506, (CWnd*)((byte*)b + 680));
        DDX_Control(pDX, 2047, (CWnd*)((byte*)b + 824));
        DDX_Control(pDX, 2504, (CWnd*)((byte*)b + 968));
        ValidateDoubleValue(pDX, 2505, (double*)((byte*)b + 1528), -1E+15, 1E+15, 0, 0, 0);
        ValidateDoubleValue(pDX, 2506, (double*)((byte*)b + 1536), -1E+15, 1E+15, 0, 0, 0);
        ValidateDoubleValue(pDX, 2047, ptr2, 0.0, 360.0, 1, 1, 0);
        ValidateDoubleValue(pDX, 2504, ptr, 0.0, 1E+15, 1, 0, 0);
    }

    internal static unsafe AFX_MSGMAP* LineHatchDialogGetMessageMap(CLineHatchPatternSettingDialog* b)
    {
        return GetLineHatchDialogMessageMap();
    }
}
