/*
 * Drives a drawing tree control and two settings dialogs through raw pointers, reading and writing
 * their fields at fixed offsets. The tree routines do two moves: one moves a feature item and its
 * children to a new position under the root item, and the other reinserts a layout item under its
 * own parent. Both keep the caret selection on the moved item. The draw-setting routines convert
 * display, pitch, width, cap and join modes to and from combo-box indexes stored on the dialog,
 * and exchange those indexes with its controls. The DXF open-setting page exchanges and
 * range-checks its fields, and most of its change handlers pull the fields in before recomputing
 * which controls are enabled.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
#pragma warning disable 1591

    /// <summary>
    /// Moves the item that shows drawing to position order among the root item's children and
    /// rebuilds its children under the new item. Returns 1 on success, or 0 when the drawing has no
    /// item. The tree window handle is read at offset 0x20 of the control each time it is used.
    /// </summary>
    internal static unsafe int ReparentFeatureItem(CDrawingTreeCtrl* b, DrawingFeatureBase* drawing, int order)
    {
        _TREEITEM* treeItem;
        _TREEITEM* first = FindDrawingItem(b, drawing);
        if (first == null)
        {
            // An unknown drawing changes nothing in the tree.
            return 0;
        }
        _TREEITEM* insertAfter;
        // TVM_GETNEXTITEM, TVGN_ROOT
        _TREEITEM* root = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        // The old item's index is read before anything is inserted, so it still reflects the
        // current layout.
        int currentIndex = GetItemIndex((CDJ2TreeCtrl*)b, first);
        // Order 0 always inserts at the front, so no anchor item has to be looked up.
        if (order == 0)
        {
            insertAfter = (_TREEITEM*)(-65535); // TVI_FIRST
        }
        else if (currentIndex < order)
        {
            // The old item is removed only after the copy is inserted, so when it sits above the
            // target it still fills a slot. For example, currentIndex 1 and order 3 anchor on
            // child 3.
            insertAfter = GetChildItemAt((CDJ2TreeCtrl*)b, root, order);
        }
        else
        {
            // For example, currentIndex 4 and order 2 anchor on child 1, and the copy follows it.
            insertAfter = GetChildItemAt((CDJ2TreeCtrl*)b, root, order - 1);
        }
        // The caret is tested before any insert or delete, because deleting the selected item
        // moves the selection elsewhere.
        int wasSelected = 0;
        // TVM_GETNEXTITEM, TVGN_CARET
        if (first == (_TREEITEM*)(uint)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, 9u, 0))
        {
            wasSelected = 1;
        }
        // The copy is created first; the original is removed only after its children have been
        // carried over.
        _TREEITEM* newItem = InsertTreeItem(b, root, drawing, null, insertAfter);
        // TVM_GETNEXTITEM, TVGN_CHILD
        treeItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, TVGN_CHILD, (int)first);
        // Each child of the old item is re-added under the copy in the same order. It reuses the
        // feature pointer at offset 0 and the layout pointer at offset 4 of the child's data
        // block.
        if (treeItem != null)
        {
            do
            {
                CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)b, treeItem);
                InsertTreeItem(b, newItem, *(DrawingFeatureBase**)itemData, *(PartDrawingLayout**)((nint)itemData + 4), (_TREEITEM*)(-65534)); // TVI_LAST
                // TVM_GETNEXTITEM, TVGN_NEXT
                treeItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, TVGN_NEXT, (int)treeItem);
            } while (treeItem != null);
        }

        // The old children's data blocks are freed only after every copy is inserted, because the
        // first pass reads pointers out of them.
        treeItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, TVGN_CHILD, (int)first);
        if (treeItem != null)
        {
            do
            {
                delete((void*)GetTreeItemData((CTreeCtrl*)b, treeItem));
                treeItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, TVGN_NEXT, (int)treeItem);
            } while (treeItem != null);
        }
        // The item's data pointer is read before TVM_DELETEITEM, since the handle cannot be
        // queried once the item is gone. The block itself is freed after the delete.
        void* firstData = (void*)GetTreeItemData((CTreeCtrl*)b, first);
        // TVM_DELETEITEM
        SendMessageW(*(HWND__**)((nint)b + 0x20), 4353u, 0u, (int)first);
        delete(firstData);
        // The selection moves to the new item only if the old one held the caret.
        if (wasSelected != 0)
        {
            // TVM_SELECTITEM, TVGN_CARET
            SendMessageW(*(HWND__**)((nint)b + 0x20), 4363u, 9u, (int)newItem);
        }
        // Returns 1 whenever the drawing's item was found and moved.
        return 1;
    }

    /// <summary>
    /// Reinserts the item for layout at position order under its current parent, keeping the item's
    /// feature pointer and using layout as the new layout. Returns 0 when no item shows layout,
    /// otherwise 1. Child items of the old item are not carried over.
    /// </summary>
    internal static unsafe int ReplaceLayoutItem(CDrawingTreeCtrl* b, PartDrawingLayout* layout, int order)
    {
        _TREEITEM* first = FindLayoutItem(b, layout);
        if (first == null)
        {
            return 0;
        }
        // The caret is checked before the delete, which would otherwise move the selection.
        int wasSelected = 0;
        // TVM_GETNEXTITEM, TVGN_CARET
        if (first == (_TREEITEM*)(uint)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, 9u, 0))
        {
            wasSelected = 1;
        }
        // TVM_GETNEXTITEM, TVGN_PARENT
        _TREEITEM* parent = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)b + 0x20), TVM_GETNEXTITEM, 3u, (int)first);
        // The data block is kept after the item is deleted, because the new item is built from its
        // feature pointer and the block is freed afterwards.
        CDrawingTreeCtrl.DrawingItemData* itemData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)b, first);
        // TVM_DELETEITEM
        SendMessageW(*(HWND__**)((nint)b + 0x20), 4353u, 0u, (int)first);
        _TREEITEM* insertAfter;
        // The old item is already gone at this point, so the anchor is always order - 1 and no
        // index correction is needed. For example, order 2 anchors on child 1.
        if (order == 0)
        {
            insertAfter = (_TREEITEM*)(-65535); // TVI_FIRST
        }
        else
        {
            insertAfter = GetChildItemAt((CDJ2TreeCtrl*)b, parent, order - 1);
        }
        _TREEITEM* newItem = InsertTreeItem(b, parent, *(DrawingFeatureBase**)itemData, layout, insertAfter);
        delete((void*)itemData);
        if (wasSelected != 0)
        {
            // TVM_SELECTITEM, TVGN_CARET
            SendMessageW(*(HWND__**)((nint)b + 0x20), 4363u, 9u, (int)newItem);
        }
        return 1;
    }

    /// <summary>
    /// Hands the image list's handle, read at offset 4 of pImageList, to the tree under slot
    /// nImageList. It returns the list that was there before, wrapped by ImageListFromHandle.
    /// </summary>
    internal static unsafe CImageList* SetTreeImageList(CTreeCtrl* b, CImageList* pImageList, int nImageList)
    {
        _IMAGELIST* imageListHandle;
        // A null list sends a null handle, which takes the image list off that slot.
        if (pImageList == null)
        {
            imageListHandle = null;
        }
        else
        {
            imageListHandle = *(_IMAGELIST**)((nint)pImageList + 4);
        }
        // TVM_SETIMAGELIST
        CImageList* previous = ImageListFromHandle((_IMAGELIST*)SendMessageW(*(HWND__**)((nint)b + 0x20), 4361u, (uint)nImageList, (int)imageListHandle));
        return previous;
    }

    internal static unsafe CRuntimeClass* GetDrawSettingRuntimeClass()
    {
        return GetDrawSettingDialogClass();
    }

    internal static unsafe void ExecuteDrawSettingCommand(DJ2Command.DrawSettingCommand* b)
    {
        ExecuteBaseCommand((DJ2Command.CommandBase*)b);
    }

    /// <summary>
    /// Binds the draw-setting controls to their fields. Combos 2492, 2312, 2311, 2314 and 2313 map
    /// to the index fields at 0x420, 0x424, 0x428, 0x42c and 0x430, which the Set and Get mode
    /// methods below convert. The cap and join combos have no index binding; their mode values at
    /// 0x444 and 0x448 pass through GetCapMode and GetJoinMode or SetCapMode and SetJoinMode.
    /// </summary>
    internal static unsafe void ExchangeDrawSettingData(CDrawSettingDialog* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2492, (CWnd*)((nint)b + 0x74));
        DDX_CBIndex(pDX, 2492, (int*)((nint)b + 0x420));
        DDX_Control(pDX, 2311, (CWnd*)((nint)b + 200));
        DDX_Control(pDX, 2312, (CWnd*)((nint)b + 284));
        DDX_CBIndex(pDX, 2312, (int*)((nint)b + 0x424));
        DDX_CBIndex(pDX, 2311, (int*)((nint)b + 0x428));
        DDX_Control(pDX, 2313, (CWnd*)((nint)b + 0x170));
        DDX_Control(pDX, 2314, (CWnd*)((nint)b + 0x1c4));
        DDX_CBIndex(pDX, 2314, (int*)((nint)b + 0x42c));
        DDX_CBIndex(pDX, 2313, (int*)((nint)b + 0x430));
        // The join and cap combos are attached with DDX_Control before the mode branch below,
        // which reads or sets their current mode.
        CLineJoinComboBox* joinCombo = (CLineJoinComboBox*)((nint)b + 0x218);
        DDX_Control(pDX, 2491, (CWnd*)joinCombo);
        CLineCapComboBox* capCombo = (CLineCapComboBox*)((nint)b + 0x274);
        DDX_Control(pDX, 2490, (CWnd*)capCombo);
        // Combo 2138's index at 0x434 is the value that ReadLengthUnitFromCombo rewrites from the
        // unit format index at 0x438.
        DDX_CBIndex(pDX, 2172, (int*)((nint)b + 0x438));
        DDX_CBIndex(pDX, 2138, (int*)((nint)b + 0x434));
        DDX_CBIndex(pDX, 2175, (int*)((nint)b + 0x43c));
        DDX_CBIndex(pDX, 2611, (int*)((nint)b + 0x440));
        // m_bSaveAndValidate
        if (*(int*)pDX != 0)
        {
            *(int*)((nint)b + 0x444) = (int)GetCapMode(capCombo);
            *(int*)((nint)b + 0x448) = (int)GetJoinMode(joinCombo);
        }
        else
        {
            // On the load pass, the stored cap and join values select the matching entries in the
            // two combos.
            SetCapMode(capCombo, (LineCapMode)(*(int*)((nint)b + 0x444)));
            SetJoinMode(joinCombo, (LineJoinMode)(*(int*)((nint)b + 0x448)));
        }
        DDX_Control(pDX, 2172, (CWnd*)((nint)b + 720));
        DDX_Control(pDX, 2138, (CWnd*)((nint)b + 0x324));
        DDX_Control(pDX, 2175, (CWnd*)((nint)b + 0x378));
        DDX_Control(pDX, 2611, (CWnd*)((nint)b + 0x3cc));
    }

    internal static unsafe AFX_MSGMAP* GetDrawSettingMessageMap(CDrawSettingDialog* b)
    {
        return GetDrawSettingThisMessageMap();
    }

    internal static unsafe void CloseDrawSettingDialog(CDrawSettingDialog* b)
    {
        // The result of the save pass is ignored, so CloseDialog runs whether or not it succeeds.
        UpdateDataState((CWnd*)b, 1);
        CloseDialog((CDialog*)b);
    }

    /// <summary>
    /// Stores mode as the display-order combo index at 0x420: create time is 0, line width is 1,
    /// and any other mode is -1.
    /// </summary>
    internal static unsafe void SetDisplayOrderMode(CDrawSettingDialog* b, FeatureDisplayOrderMode mode)
    {
        if (mode == FeatureDisplayOrderMode.DisplayOrderByCreateTime)
        {
            *(int*)((nint)b + 0x420) = 0;
        }
        else if (mode == FeatureDisplayOrderMode.DisplayOrderByLineWidth)
        {
            *(int*)((nint)b + 0x420) = 1;
        }
        else
        {
            *(int*)((nint)b + 0x420) = -1;
        }
    }

    /// <summary>
    /// Converts the index at 0x420 back to a mode. Index 0 is create time, 1 gives the enum value
    /// 1, and any other index gives the enum value -1.
    /// </summary>
    internal static unsafe FeatureDisplayOrderMode GetDisplayOrderMode(CDrawSettingDialog* b)
    {
        int value = *(int*)((nint)b + 0x420);
        if (value == 0)
        {
            return FeatureDisplayOrderMode.DisplayOrderByCreateTime;
        }
        int mode = 1;
        if (value != 1)
        {
            mode = -mode;
        }
        return (FeatureDisplayOrderMode)mode;
    }

    /// <summary>
    /// Stores linePitchMode as the index at 0x424: create time 0, pitch 1, surface 2, and anything
    /// else -1.
    /// </summary>
    internal static unsafe void SetLinePitchDisplayMode(CDrawSettingDialog* b, LinePitchDisplayMode linePitchMode)
    {
        if (linePitchMode == LinePitchDisplayMode.DisplayPitchModeByCreateTime)
        {
            *(int*)((nint)b + 0x424) = 0;
        }
        else if (linePitchMode == LinePitchDisplayMode.DisplayPitchModeByPitch)
        {
            *(int*)((nint)b + 0x424) = 1;
        }
        else if (linePitchMode == LinePitchDisplayMode.DisplayPitchModeBySurface)
        {
            *(int*)((nint)b + 0x424) = 2;
        }
        else
        {
            *(int*)((nint)b + 0x424) = -1;
        }
    }

    /// <summary>
    /// Converts the index at 0x424 back to a mode. Indexes 0, 1 and 2 map to create time, pitch and
    /// surface, and any other index gives the enum value -1.
    /// </summary>
    internal static unsafe LinePitchDisplayMode GetLinePitchDisplayMode(CDrawSettingDialog* b)
    {
        int value = *(int*)((nint)b + 0x424);
        if (value == 0)
        {
            return LinePitchDisplayMode.DisplayPitchModeByCreateTime;
        }
        if (value == 1)
        {
            return LinePitchDisplayMode.DisplayPitchModeByPitch;
        }
        int mode;
        if (value != 2)
        {
            mode = -1;
        }
        else
        {
            mode = 2;
        }
        return (LinePitchDisplayMode)mode;
    }

    /// <summary>
    /// Does the same as SetLinePitchDisplayMode, but for the second pitch combo's index at 0x42c.
    /// </summary>
    internal static unsafe void SetSecondaryLinePitchMode(CDrawSettingDialog* b, LinePitchDisplayMode linePitchMode)
    {
        if (linePitchMode == LinePitchDisplayMode.DisplayPitchModeByCreateTime)
        {
            *(int*)((nint)b + 0x42c) = 0;
        }
        else if (linePitchMode == LinePitchDisplayMode.DisplayPitchModeByPitch)
        {
            *(int*)((nint)b + 0x42c) = 1;
        }
        else if (linePitchMode == LinePitchDisplayMode.DisplayPitchModeBySurface)
        {
            *(int*)((nint)b + 0x42c) = 2;
        }
        else
        {
            *(int*)((nint)b + 0x42c) = -1;
        }
    }

    /// <summary>
    /// Converts the index at 0x42c with the same table as GetLinePitchDisplayMode; for example, 2
    /// gives surface and 7 gives -1.
    /// </summary>
    internal static unsafe LinePitchDisplayMode GetSecondaryLinePitchMode(CDrawSettingDialog* b)
    {
        int value = *(int*)((nint)b + 0x42c);
        if (value == 0)
        {
            return LinePitchDisplayMode.DisplayPitchModeByCreateTime;
        }
        if (value == 1)
        {
            return LinePitchDisplayMode.DisplayPitchModeByPitch;
        }
        int mode;
        if (value != 2)
        {
            mode = -1;
        }
        else
        {
            mode = 2;
        }
        return (LinePitchDisplayMode)mode;
    }

    /// <summary>
    /// Stores lineWidthMode as the index at 0x428: create time 0, line width 1, surface 2, and
    /// anything else -1.
    /// </summary>
    internal static unsafe void SetLineWidthDisplayMode(CDrawSettingDialog* b, LineWidthDisplayMode lineWidthMode)
    {
        if (lineWidthMode == LineWidthDisplayMode.DisplayMode_CreateTime)
        {
            *(int*)((nint)b + 0x428) = 0;
        }
        else if (lineWidthMode == LineWidthDisplayMode.DisplayMode_LineWidth)
        {
            *(int*)((nint)b + 0x428) = 1;
        }
        else if (lineWidthMode == LineWidthDisplayMode.DisplayMode_Surface)
        {
            *(int*)((nint)b + 0x428) = 2;
        }
        else
        {
            *(int*)((nint)b + 0x428) = -1;
        }
    }

    /// <summary>
    /// Converts the index at 0x428 back to a mode. Indexes 0, 1 and 2 map to create time, line
    /// width and surface, and any other index gives the enum value -1.
    /// </summary>
    internal static unsafe LineWidthDisplayMode GetLineWidthDisplayMode(CDrawSettingDialog* b)
    {
        int value = *(int*)((nint)b + 0x428);
        if (value == 0)
        {
            return LineWidthDisplayMode.DisplayMode_CreateTime;
        }
        if (value == 1)
        {
            return LineWidthDisplayMode.DisplayMode_LineWidth;
        }
        int mode;
        if (value != 2)
        {
            mode = -1;
        }
        else
        {
            mode = 2;
        }
        return (LineWidthDisplayMode)mode;
    }

    /// <summary>
    /// Does the same as SetLineWidthDisplayMode, but for the second width combo's index at 0x430.
    /// </summary>
    internal static unsafe void SetSecondaryLineWidthMode(CDrawSettingDialog* b, LineWidthDisplayMode lineWidthMode)
    {
        if (lineWidthMode == LineWidthDisplayMode.DisplayMode_CreateTime)
        {
            *(int*)((nint)b + 0x430) = 0;
        }
        else if (lineWidthMode == LineWidthDisplayMode.DisplayMode_LineWidth)
        {
            *(int*)((nint)b + 0x430) = 1;
        }
        else if (lineWidthMode == LineWidthDisplayMode.DisplayMode_Surface)
        {
            *(int*)((nint)b + 0x430) = 2;
        }
        else
        {
            *(int*)((nint)b + 0x430) = -1;
        }
    }

    /// <summary>
    /// Converts the index at 0x430 with the same table as GetLineWidthDisplayMode.
    /// </summary>
    internal static unsafe LineWidthDisplayMode GetSecondaryLineWidthMode(CDrawSettingDialog* b)
    {
        int value = *(int*)((nint)b + 0x430);
        if (value == 0)
        {
            return LineWidthDisplayMode.DisplayMode_CreateTime;
        }
        if (value == 1)
        {
            return LineWidthDisplayMode.DisplayMode_LineWidth;
        }
        int mode;
        if (value != 2)
        {
            mode = -1;
        }
        else
        {
            mode = 2;
        }
        return (LineWidthDisplayMode)mode;
    }

    /// <summary>
    /// Stores the enum value unchanged; the exchange routine pushes it into the cap combo on the
    /// next load pass.
    /// </summary>
    internal static unsafe void SetLineCapMode(CDrawSettingDialog* b, LineCapMode lineCapMode)
    {
        *(int*)((nint)b + 0x444) = (int)lineCapMode;
    }

    internal static unsafe LineCapMode GetLineCapMode(CDrawSettingDialog* b)
    {
        return (LineCapMode)(*(int*)((nint)b + 0x444));
    }

    /// <summary>
    /// Stores the enum value unchanged; the exchange routine pushes it into the join combo on the
    /// next load pass.
    /// </summary>
    internal static unsafe void SetLineJoinMode(CDrawSettingDialog* b, LineJoinMode lineJoinMode)
    {
        *(int*)((nint)b + 0x448) = (int)lineJoinMode;
    }

    internal static unsafe LineJoinMode GetLineJoinMode(CDrawSettingDialog* b)
    {
        return (LineJoinMode)(*(int*)((nint)b + 0x448));
    }

    /// <summary>
    /// After a successful save pass, repopulates combo 2138 from the unit format index at 0x438 and
    /// stores FillLengthUnitCombo's result at 0x434. Nothing is pushed back to the controls here.
    /// </summary>
    internal static unsafe void ReadLengthUnitFromCombo(CDrawSettingDialog* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            *(int*)((nint)b + 0x434) = FillLengthUnitCombo((LengthUnitFormatType)(*(int*)((nint)b + 0x438)), (CComboBox*)((nint)b + 0x324));
        }
    }

    internal static unsafe CRuntimeClass* GetPropertyPageRuntimeClass()
    {
        return GetDxfOpenSettingPageClass();
    }

    /// <summary>
    /// Binds the DXF page's fields to its controls and range-checks them. The value at 456 must lie
    /// in 50 to 200, and the one at 0x1ec in 0 to 100. The sizes at 0x420 and 0x428 and the bounds
    /// at 0x608 and 0x600 must lie in 1 to 1e15, and the two margins in 0 to 50.
    /// </summary>
    internal static unsafe void ExchangeDxfOpenSettingData(CDxfConverterOpenSettingPropertyPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 2338, (CWnd*)((nint)b + 136));
        DDX_Control(pDX, 2320, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 2321, (CWnd*)((nint)b + 368));
        DDX_Check(pDX, 2331, (int*)((nint)b + 452));
        double* scaleValue = (double*)((nint)b + 456);
        DDX_Text(pDX, 2320, scaleValue);
        // Each range check follows the DDX_Text call for the same field, so it tests the value
        // just read from the edit box.
        DDV_MinMaxDouble(pDX, scaleValue, 50d, 200d);
        DDX_Check(pDX, 2330, (int*)((nint)b + 464));
        DDX_CBIndex(pDX, 2333, (int*)((nint)b + 468));
        DDX_Check(pDX, 2335, (int*)((nint)b + 472));
        DDX_Check(pDX, 2336, (int*)((nint)b + 476));
        int* percentValue = (int*)((nint)b + 0x1ec);
        DDX_Text(pDX, 2337, percentValue);
        DDV_MinMaxInt(pDX, *percentValue, 0, 100);
        DDX_Check(pDX, 2343, (int*)((nint)b + 480));
        DDX_Check(pDX, 2344, (int*)((nint)b + 484));
        // Radio group 2339 feeds 0x1e8, group 2316 feeds the orientation at 0x250, and group 2349
        // feeds 0x430. UpdateControlStates reads all three.
        DDX_Radio(pDX, 2339, (int*)((nint)b + 0x1e8));
        DDX_Check(pDX, 2346, (int*)((nint)b + 0x1f4));
        DDX_Control(pDX, 2315, (CWnd*)((nint)b + 0x1f8));
        DDX_CBIndex(pDX, 2315, (int*)((nint)b + 0x24c));
        DDX_Radio(pDX, 2316, (int*)((nint)b + 0x250));
        DDX_Control(pDX, 2347, (CWnd*)((nint)b + 600));
        DDX_Control(pDX, 2355, (CWnd*)((nint)b + 0x378));
        DDX_Text(pDX, 2347, (double*)((nint)b + 0x420));
        DDX_Control(pDX, 2348, (CWnd*)((nint)b + 744));
        DDX_Control(pDX, 2356, (CWnd*)((nint)b + 0x3cc));
        DDX_Text(pDX, 2348, (double*)((nint)b + 0x428));
        DDX_Radio(pDX, 2349, (int*)((nint)b + 0x430));
        DDX_Control(pDX, 2351, (CWnd*)((nint)b + 0x438));
        DDX_Control(pDX, 2352, (CWnd*)((nint)b + 0x558));
        double* firstBoundValue = (double*)((nint)b + 0x608);
        DDX_Text(pDX, 2351, firstBoundValue);
        DDX_Control(pDX, 2353, (CWnd*)((nint)b + 0x4c8));
        DDX_Control(pDX, 2354, (CWnd*)((nint)b + 0x5ac));
        double* secondBoundValue = (double*)((nint)b + 0x600);
        DDX_Text(pDX, 2353, secondBoundValue);
        // These four checks run only after all four size and bound edits have been read.
        ValidateDoubleRange(pDX, 2347, (double*)((nint)b + 0x420), 1d, 1e+15, 1, 1, 0);
        ValidateDoubleRange(pDX, 2348, (double*)((nint)b + 0x428), 1d, 1e+15, 1, 1, 0);
        ValidateDoubleRange(pDX, 2351, firstBoundValue, 1d, 1e+15, 1, 1, 0);
        ValidateDoubleRange(pDX, 2353, secondBoundValue, 1d, 1e+15, 1, 1, 0);
        DDX_Check(pDX, 2357, (int*)((nint)b + 496));
        DDX_CBIndex(pDX, 2358, (int*)((nint)b + 1552));
        DDX_Control(pDX, 2359, (CWnd*)((nint)b + 0x618));
        DDX_Control(pDX, 2360, (CWnd*)((nint)b + 0x6a8));
        double* firstMarginValue = (double*)((nint)b + 0x700);
        DDX_Text(pDX, 2359, firstMarginValue);
        ValidateDoubleRange(pDX, 2359, firstMarginValue, 0d, 50d, 1, 1, 0);
        DDX_Control(pDX, 2361, (CWnd*)((nint)b + 0x708));
        DDX_Control(pDX, 2362, (CWnd*)((nint)b + 0x798));
        double* secondMarginValue = (double*)((nint)b + 0x7f0);
        DDX_Text(pDX, 2361, secondMarginValue);
        ValidateDoubleRange(pDX, 2361, secondMarginValue, 0d, 50d, 1, 1, 0);
    }

    internal static unsafe AFX_MSGMAP* GetDxfOpenSettingMessageMap(CDxfConverterOpenSettingPropertyPage* b)
    {
        return GetDxfOpenSettingThisMessageMap();
    }

    /// <summary>
    /// Forwards a spin notification to the double edit at offset 224, the one bound to control
    /// 2320, and reports 0 as handled.
    /// </summary>
    internal static unsafe void OnSpinEdit1Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 224), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Recomputes which controls are enabled from the stored fields, so the fields must be current;
    /// each change handler runs a save pass first. The check at 0x1dc enables radios 2339 and 2340.
    /// Controls 2320 and 2321 need that check at 1 and radio 0x1e8 at 1. The check at 0x1f4 gates
    /// the paper, orientation, bound and margin controls.
    /// </summary>
    internal static unsafe void UpdateControlStates(CDxfConverterOpenSettingPropertyPage* b)
    {
        EnableControl(GetDialogItem((CWnd*)b, 2339), *(int*)((nint)b + 0x1dc) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2340), *(int*)((nint)b + 0x1dc) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2320), (*(int*)((nint)b + 0x1dc) == 1 && *(int*)((nint)b + 0x1e8) == 1) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2321), (*(int*)((nint)b + 0x1dc) == 1 && *(int*)((nint)b + 0x1e8) == 1) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2315), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2349), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2350), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        // Paper index 5 is the only choice that enables the size edits 2347 and 2348 and their
        // spins 2355 and 2356.
        if (*(int*)((nint)b + 0x1f4) != 0 && *(int*)((nint)b + 0x24c) == 5)
        {
            EnableControl(GetDialogItem((CWnd*)b, 2347), 1);
            EnableControl(GetDialogItem((CWnd*)b, 2348), 1);
            EnableControl(GetDialogItem((CWnd*)b, 2355), 1);
            EnableControl(GetDialogItem((CWnd*)b, 2356), 1);
        }
        else
        {
            EnableControl(GetDialogItem((CWnd*)b, 2347), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2348), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2355), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2356), 0);
        }
        // The orientation radios are enabled only while 0x1f4 is set and the paper index is not 5.
        // For example, index 5 disables them.
        if (*(int*)((nint)b + 0x1f4) == 0)
        {
            EnableControl(GetDialogItem((CWnd*)b, 2316), 0);
            EnableControl(GetDialogItem((CWnd*)b, 2317), 0);
        }
        else
        {
            EnableControl(GetDialogItem((CWnd*)b, 2316), *(int*)((nint)b + 0x24c) == 5 ? 0 : 1);
            EnableControl(GetDialogItem((CWnd*)b, 2317), *(int*)((nint)b + 0x24c) == 5 ? 0 : 1);
        }
        // The bound edits and spins 2351 to 2354 also need radio 0x430 to be non-zero.
        EnableControl(GetDialogItem((CWnd*)b, 2351), (*(int*)((nint)b + 0x1f4) != 0 && *(int*)((nint)b + 0x430) != 0) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2352), (*(int*)((nint)b + 0x1f4) != 0 && *(int*)((nint)b + 0x430) != 0) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2353), (*(int*)((nint)b + 0x1f4) != 0 && *(int*)((nint)b + 0x430) != 0) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2354), (*(int*)((nint)b + 0x1f4) != 0 && *(int*)((nint)b + 0x430) != 0) ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2358), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2359), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2360), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2361), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
        EnableControl(GetDialogItem((CWnd*)b, 2362), *(int*)((nint)b + 0x1f4) != 0 ? 1 : 0);
    }

    internal static unsafe void OnDxfOptionChanged(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateControlStates(b);
        }
    }

    internal static unsafe void OnDxfModeChanged(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateControlStates(b);
        }
    }

    /// <summary>
    /// After a save pass, fills the two size fields from the chosen paper and orientation, then
    /// pushes them back and refreshes enabling. Index 5 leaves the typed sizes untouched.
    /// </summary>
    internal static unsafe void ApplyPaperSize(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int paperSize = *(int*)((nint)b + 0x24c);
            if (5 != paperSize)
            {
                GetPaperSize((PaperSizeType)paperSize, (PaperOrientType)(*(int*)((nint)b + 0x250)), (double*)((nint)b + 0x420), (double*)((nint)b + 0x428));
            }
            // The load pass shows the looked-up sizes before UpdateControlStates enables or
            // disables their edits.
            UpdateDataState((CWnd*)b, 0);
            UpdateControlStates(b);
        }
    }

    /// <summary>
    /// Swaps the two size fields so they agree with the orientation radio. Orientation 0 keeps
    /// 0x420 no larger than 0x428, and orientation 1 keeps 0x428 no larger than 0x420.
    /// </summary>
    internal static unsafe void NormalizeRangeOrder(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            double* width = (double*)((nint)b + 0x420);
            double* height = (double*)((nint)b + 0x428);
            int orientation = *(int*)((nint)b + 0x250);
            // For example, orientation 0 with 297 and 210 becomes 210 and 297.
            if ((orientation == 0 && *width > *height) || (orientation == 1 && *height > *width))
            {
                double temp = *height;
                *height = *width;
                *width = temp;
            }
            UpdateDataState((CWnd*)b, 0);
        }
    }

    /// <summary>
    /// Keeps the sizes as typed and flips the orientation radio instead when they disagree with it.
    /// For example, orientation 0 with 297 and 210 becomes orientation 1.
    /// </summary>
    internal static unsafe void AdjustOrientationIfInverted(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int orientation = *(int*)((nint)b + 0x250);
            if (orientation == 0 && *(double*)((nint)b + 0x420) > *(double*)((nint)b + 0x428))
            {
                *(int*)((nint)b + 0x250) = 1;
            }
            else if (orientation == 1 && *(double*)((nint)b + 0x428) > *(double*)((nint)b + 0x420))
            {
                *(int*)((nint)b + 0x250) = 0;
            }
            // The load pass shows the flipped radio.
            UpdateDataState((CWnd*)b, 0);
        }
    }

    /// <summary>
    /// Applies the same orientation rule as AdjustOrientationIfInverted. For example, orientation 1
    /// with 210 and 297 becomes orientation 0.
    /// </summary>
    internal static unsafe void AdjustOrientationAfterEdit(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            int orientation = *(int*)((nint)b + 0x250);
            if (orientation == 0 && *(double*)((nint)b + 0x420) > *(double*)((nint)b + 0x428))
            {
                *(int*)((nint)b + 0x250) = 1;
            }
            else if (orientation == 1 && *(double*)((nint)b + 0x428) > *(double*)((nint)b + 0x420))
            {
                *(int*)((nint)b + 0x250) = 0;
            }
            UpdateDataState((CWnd*)b, 0);
        }
    }

    /// <summary>
    /// Forwards the spin notification to the double edit at offset 600, the one bound to control
    /// 2347.
    /// </summary>
    internal static unsafe void OnSpinEdit2Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 600), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Forwards the spin notification to the double edit at offset 0x2e8, the one bound to control
    /// 2348.
    /// </summary>
    internal static unsafe void OnSpinEdit3Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 0x2e8), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    internal static unsafe void OnDxfCheckChanged(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateControlStates(b);
        }
    }

    internal static unsafe void OnDxfRadioChanged(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateControlStates(b);
        }
    }

    /// <summary>
    /// Forwards the spin notification to the double edit at offset 0x4c8, the one bound to control
    /// 2353.
    /// </summary>
    internal static unsafe void OnSpinEdit4Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 0x4c8), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Forwards the spin notification to the double edit at offset 0x438, the one bound to control
    /// 2351.
    /// </summary>
    internal static unsafe void OnSpinEdit5Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 0x438), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Forwards the spin notification to the double edit at offset 0x618, the one bound to control
    /// 2359.
    /// </summary>
    internal static unsafe void OnSpinEdit6Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 0x618), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Forwards the spin notification to the double edit at offset 0x708, the one bound to control
    /// 2361.
    /// </summary>
    internal static unsafe void OnSpinEdit7Changed(CDxfConverterOpenSettingPropertyPage* b, tagNMHDR* pNMHDR, int* pResult)
    {
        OnDoubleEditSpin((CDJ2DoubleEdit*)((nint)b + 0x708), (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }

    /// <summary>
    /// Closes the page only when the save pass succeeds, so out-of-range input keeps it open.
    /// </summary>
    internal static unsafe void CancelDxfSettings(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            CloseDialog((CDialog*)b);
        }
    }

    /// <summary>
    /// Refreshes the fields and then control enabling, the same pattern as the other change
    /// handlers.
    /// </summary>
    internal static unsafe void OnDxfBoundsChanged(CDxfConverterOpenSettingPropertyPage* b)
    {
        if (UpdateDataState((CWnd*)b, 1) != 0)
        {
            UpdateControlStates(b);
        }
    }

#pragma warning restore 1591
}
