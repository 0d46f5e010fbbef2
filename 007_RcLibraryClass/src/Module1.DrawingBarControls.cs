/*
 * Static helpers on Module1 that work on raw pointers to component lists, a toolbar, a docking
 * drawing bar with a tree, a combo box and drawing trees, reading and writing their fields at
 * fixed byte offsets and talking to the windows through Win32 messages. Creation hooks OR style
 * bits into the CREATESTRUCTW style field at offset 32 before handing it on. Key filters post
 * WM_COMMAND (273) to the parent window. The component list is filled from a document's define
 * table. Component info arrays are serialized through a CArchive. Drag moves in the tree change
 * document order inside a yxj/yxe bracket. Update notices are routed by type codes.
 */
using System;
using VstaIntegration;
using System.ServiceModel;
using System.Windows.Forms;
using ObleTia.WelnoRex;
using System.Security.Cryptography;

internal partial class Module1
{
    /// <summary>
    /// Returns whatever rvt returns; the control pointer is not used, as in the other message-map
    /// and runtime-class getters below.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetCommandListMessageMap(CDrawComponentCommandListCtrl* listCtrl)
    {
        return rvt();
    }

    /// <summary>
    /// Runs CreateListWindow first, which ORs 12 into the style and calls abjl. Only after that is
    /// 512 ORed into the same style field, which is the bit InitializeCommandListControl passes to
    /// zsl.
    /// </summary>
    internal static unsafe int CreateCommandListControl(CDrawComponentCommandListCtrl* listCtrl, tagCREATESTRUCTW* cs)
    {
        int result = CreateListWindow((CDrawComponentListCtrl*)listCtrl, cs);
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) | 512;
        return result;
    }

    internal static unsafe void InitializeCommandListControl(CDrawComponentCommandListCtrl* listCtrl)
    {
        // Passes 512 as the third argument to zsl, the same bit CreateCommandListControl ORs into
        // the create style, and then does the shared list setup.
        zsl((CWnd*)listCtrl, 0u, 512u, 0u);
        InitializeListView((CDrawComponentListCtrl*)listCtrl);
    }

    /// <summary>
    /// Reads the message ID at offset 4 and wParam at offset 8 of the tagMSG. Returning 1 tells the
    /// caller the message was consumed; every other message goes to ztz.
    /// </summary>
    internal static unsafe int PreTranslateCommandListKey(CDrawComponentCommandListCtrl* listCtrl, tagMSG* pMsg)
    {
        // 256 is WM_KEYDOWN. 4120 (LVM_GETEDITCONTROL) returns a handle only while a label is
        // being edited.
        if (*(int*)((nint)pMsg + 4) == 256) {
            HWND__* hwnd = *(HWND__**)((nint)listCtrl + 32);
            if (yuz((HWND__*)SendMessageW(hwnd, 4120u, 0u, 0)) != null) {
                uint editKey = (uint)*(int*)((nint)pMsg + 8);
                // During a label edit, Enter (13), Delete (46), Escape (27), or any key while
                // GetKeyState(17) for Ctrl is nonzero is translated and dispatched here at once.
                // For example, Delete while editing reaches the edit box and does not post command
                // 34429.
                if (editKey == 13u || editKey == 46u || editKey == 27u || GetKeyState(17) != 0) {
                    TranslateMessage(pMsg);
                    DispatchMessageW(pMsg);
                    return 1;
                }
            }
            // Outside a label edit, Delete posts command 34429 and F2 (113) posts command 34430 to
            // the parent's window, read at offset 32 of the object yuz returns. Other keys fall
            // through to ztz.
            uint key = (uint)*(int*)((nint)pMsg + 8);
            if (key == 46u) {
                PostMessageW(*(HWND__**)((nint)yuz(GetParent(hwnd)) + 32), 273u, 34429u, 0);
                return 1;
            }
            if (key == 113u) {
                PostMessageW(*(HWND__**)((nint)yuz(GetParent(hwnd)) + 32), 273u, 34430u, 0);
                return 1;
            }
        }
        return ztz((CWnd*)listCtrl, pMsg);
    }

    /// <summary>
    /// Always clears *pResult and reports the notification as handled.
    /// </summary>
    internal static unsafe int HandleCommandListNotify(CDrawComponentCommandListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = 0;
        return 1;
    }

    /// <summary>
    /// Sends LVM_GETEDITCONTROL (4120) to the list's window handle at offset 32 and casts yuz's
    /// result to CEdit*. When no label is being edited the handle passed to yuz is zero.
    /// </summary>
    internal static unsafe CEdit* GetListEditControl(CListCtrl* listCtrl)
    {
        return (CEdit*)yuz((HWND__*)SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4120u, 0u, 0));
    }

    internal static unsafe AFX_MSGMAP* GetDrawComponentListMessageMap(CDrawComponentListCtrl* listCtrl)
    {
        return rwg();
    }

    /// <summary>
    /// Fails with -1 when zmf returns -1. Otherwise it builds the image lists once the window
    /// exists.
    /// </summary>
    internal static unsafe int CreateDrawComponentList(CDrawComponentListCtrl* listCtrl, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (zmf((CWnd*)listCtrl) == -1) {
            return -1;
        }
        InitializeImageLists(listCtrl);
        return 0;
    }

    /// <summary>
    /// Style bit 12 is LVS_SINGLESEL (4) plus LVS_SHOWSELALWAYS (8). It is ORed into the
    /// CREATESTRUCTW style at offset 32 before abjl receives the struct.
    /// </summary>
    internal static unsafe int CreateListWindow(CDrawComponentListCtrl* listCtrl, tagCREATESTRUCTW* cs)
    {
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) | 12;
        return abjl((CWnd*)listCtrl, cs);
    }

    internal static unsafe void InitializeListView(CDrawComponentListCtrl* listCtrl)
    {
        zsl((CWnd*)listCtrl, 0u, 12u, 0u);
        zty((CWnd*)listCtrl);
    }

    /// <summary>
    /// The new window position is ignored; only zmf is called.
    /// </summary>
    internal static unsafe void OnListWindowPosChanged(CDrawComponentListCtrl* listCtrl, tagWINDOWPOS* lpwndpos)
    {
        zmf((CWnd*)listCtrl);
    }

    /// <summary>
    /// Calls rwr first and then stores the document at offset 108. A null document is therefore
    /// still recorded before the early return. Returns 1 on every path, including an empty define
    /// table.
    /// </summary>
    internal static unsafe int SetDrawingDocument(CDrawComponentListCtrl* listCtrl, Draw2dDocument* drawDoc)
    {
        rwr(listCtrl);
        *(Draw2dDocument**)((nint)listCtrl + 108) = drawDoc;
        if (drawDoc == null) {
            return 1;
        }
        DrawComponent2dFeatureDefineTable* componentTable = zep(drawDoc);
        int elementNum = abiv(componentTable);
        if (elementNum == 0) {
            return 1;
        }
        // LVM_SETITEMCOUNT (4143) presizes the list to elementNum items. WM_SETREDRAW (11) with 0
        // suspends painting while rwn adds one entry per define, indexed 0 to elementNum - 1.
        HWND__* hwnd = *(HWND__**)((nint)listCtrl + 32);
        SendMessageW(hwnd, 4143u, (uint)elementNum, 0);
        SendMessageW(hwnd, 11u, 0u, 0);
        for (int count = 0; count < elementNum; count++) {
            DrawComponent2dFeatureDefine* componentDefine = abiw(componentTable, count);
            rwn(listCtrl, componentDefine, 0);
        }
        // After message 4144 is sent, redraw is switched back on. InvalidateRect with erase plus
        // UpdateWindow then forces an immediate full repaint, because the inserts made while
        // redraw was off were not painted.
        SendMessageW(hwnd, 4144u, 0u, 0);
        SendMessageW(hwnd, 11u, 1u, 0);
        InvalidateRect(hwnd, null, 1);
        UpdateWindow(hwnd);
        return 1;
    }

    /// <summary>
    /// Does not insert anything. It finds the existing item whose data carries defineID, replaces
    /// the text of subitem 0 via aaeb, and sends message 4144. Returns 0 when no item has that ID.
    /// </summary>
    internal static unsafe int AddComponentItem(CDrawComponentListCtrl* listCtrl, int defineID, ComHandle* componentName)
    {
        int index = FindComponentIndex(listCtrl, defineID);
        if (index == -1) {
            return 0;
        }
        aaeb((CListCtrl*)listCtrl, index, 0, GetCStringText((ComponentNameView*)componentName));
        SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4144u, 0u, 0);
        return 1;
    }

    /// <summary>
    /// Linear scan over LVM_GETITEMCOUNT (4100) items. The first int of each item's
    /// DrawComponentInfo is compared with defineID. Returns the first matching index, or -1 when
    /// none matches or the list is empty.
    /// </summary>
    internal static unsafe int FindComponentIndex(CDrawComponentListCtrl* listCtrl, int defineID)
    {
        int numElements = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4100u, 0u, 0);
        for (int count = 0; count < numElements; count++) {
            CDrawComponentListCtrl.DrawComponentInfo* compInfo = abjj((CListCtrl*)listCtrl, count);
            if (defineID == *(int*)compInfo) {
                return count;
            }
        }
        return -1;
    }

    /// <summary>
    /// Uses the same scan as FindComponentIndex. aaea is given 2 for both state and mask, which is
    /// the LVIS_SELECTED bit. LVM_ENSUREVISIBLE (4115) with lParam 0 then scrolls until the whole
    /// item shows. Returns 0 when no item carries the ID.
    /// </summary>
    internal static unsafe int SelectComponentItem(CDrawComponentListCtrl* listCtrl, int defineID)
    {
        int numElements = SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4100u, 0u, 0);
        for (int count = 0; count < numElements; count++) {
            CDrawComponentListCtrl.DrawComponentInfo* compInfo = abjj((CListCtrl*)listCtrl, count);
            if (defineID == *(int*)compInfo) {
                aaea((CListCtrl*)listCtrl, count, 2u, 2u);
                SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4115u, (uint)count, 0);
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// IconList passes 3 as the third argument to zsl and ToolBarIcon passes 3 as the second. Any
    /// other enum value changes nothing, yet 1 is still returned.
    /// </summary>
    internal static unsafe int SetListDisplayType(CDrawComponentListCtrl* listCtrl, ListDisplayType type)
    {
        if (type == ListDisplayType.IconList) {
            zsl((CWnd*)listCtrl, 0u, 3u, 0u);
        } else if (type == ListDisplayType.ToolBarIcon) {
            zsl((CWnd*)listCtrl, 3u, 0u, 0u);
        }
        return 1;
    }

    /// <summary>
    /// Looks only at the low two bits of zsm's result. The value 0 maps to ToolBarIcon, and 1, 2 or
    /// 3 map to IconList.
    /// </summary>
    internal static unsafe ListDisplayType GetListDisplayType(CDrawComponentListCtrl* listCtrl)
    {
        if ((zsm((CWnd*)listCtrl) & 3u) == 0u) {
            return ListDisplayType.ToolBarIcon;
        }
        return ListDisplayType.IconList;
    }

    /// <summary>
    /// Each CImageList handle sits at offset 4 of its object. A list is created only while that
    /// handle is zero, so repeated calls keep existing lists.
    /// </summary>
    internal static unsafe void InitializeImageLists(CDrawComponentListCtrl* listCtrl)
    {
        HWND__* hwnd = *(HWND__**)((nint)listCtrl + 32);

        CImageList* attrModeImageList = (CImageList*)((nint)listCtrl + 84);
        if (attrModeImageList == null || *(int*)((nint)attrModeImageList + 4) == 0) {
            // The first list takes its width and height from offsets 100 and 104 of the control
            // and is installed as the normal list (LVSIL_NORMAL, 0) through LVM_SETIMAGELIST
            // (4099). The previous list that the message returns is passed to aadx.
            yuj(attrModeImageList, *(int*)((nint)listCtrl + 100), *(int*)((nint)listCtrl + 104), 254u, 1, 1);
            int attrModeHandle = attrModeImageList == null ? 0 : *(int*)((nint)attrModeImageList + 4);
            aadx((_IMAGELIST*)SendMessageW(hwnd, 4099u, 0u, attrModeHandle));
        }

        CImageList* componentImageList = (CImageList*)((nint)listCtrl + 92);
        if (componentImageList == null || *(int*)((nint)componentImageList + 4) == 0) {
            // The second list has a fixed 16 by 16 size and goes in as the small-icon list
            // (LVSIL_SMALL, 1).
            yuj(componentImageList, 16, 16, 254u, 1, 1);
            int componentHandle = componentImageList == null ? 0 : *(int*)((nint)componentImageList + 4);
            aadx((_IMAGELIST*)SendMessageW(hwnd, 4099u, 1u, componentHandle));
        }
    }

    /// <summary>
    /// Bit 1 of the archive mode at offset 24 is CArchive's load flag. When storing, the count at
    /// offset 8 of the list is written. When loading, the count is read first and rwz resizes the
    /// list before the element buffer at offset 4 is filled. Reading the buffer pointer only after
    /// rwz picks up any new allocation.
    /// </summary>
    internal static unsafe void SerializeComponentList(ComponentInfoList* list, CArchive* archive)
    {
        if ((*(int*)((nint)archive + 24) & 1) == 0) {
            WriteCountValue(archive, (uint)*(int*)((nint)list + 8));
        } else {
            uint count = ReadCountValue(archive);
            rwz(list, (int)count, -1);
        }
        SerializeComponentElements(archive, *(CDrawComponentListCtrl.DrawComponentInfo***)((nint)list + 4), *(int*)((nint)list + 8));
    }

    internal static unsafe void SerializeComponentElements(CArchive* archive, CDrawComponentListCtrl.DrawComponentInfo** elements, int count)
    {
        // A nonzero count with a null buffer throws. A count of zero writes or reads nothing.
        if (count != 0 && elements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)count;
        CDrawComponentListCtrl.DrawComponentInfo** current = elements;
        if ((*(int*)((nint)archive + 24) & 1) == 0) {
            // Each element is copied as a 4-byte pointer value. Chunks are capped at 536870911
            // elements so that chunk * 4 (2147483644) fits in 32 bits. For a count of 3, one chunk
            // of 12 bytes is written and remaining becomes 0.
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                WriteRaw(archive, (void*)current, chunk * 4u);
                remaining = remaining - chunk;
                current = (CDrawComponentListCtrl.DrawComponentInfo**)((nint)current + (nint)(chunk * 4u));
            }
        } else {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                // A short read, where ReadRaw returns fewer bytes than requested, raises an
                // archive exception with code 3 instead of leaving the rest of the buffer
                // unfilled.
                if (ReadRaw(archive, (void*)current, byteCount) != byteCount) {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining = remaining - chunk;
                current = (CDrawComponentListCtrl.DrawComponentInfo**)((nint)current + (nint)byteCount);
            }
        }
    }

    /// <summary>
    /// The native GDI+ bitmap pointer is read at offset 4. On failure the status is also stored at
    /// offset 8 of the wrapper before it is returned.
    /// </summary>
    internal static unsafe Gdiplus.Status CreateIconFromBitmap(Gdiplus.Bitmap* bitmap, HICON__** hicon)
    {
        Gdiplus.Status status = GdipCreateHICONFromBitmap(*(GpBitmap**)((nint)bitmap + 4), hicon);
        if (status != Gdiplus.Status.Ok) {
            *(int*)((nint)bitmap + 8) = (int)status;
            return status;
        }
        return Gdiplus.Status.Ok;
    }

    internal static unsafe CRuntimeClass* GetDrawComponentRuntimeClass()
    {
        return wde();
    }

    internal static unsafe CRuntimeClass* GetCommandRuntimeClass3()
    {
        return pbo();
    }

    internal static unsafe void ReleaseRegisterCommand(DJ2Command.DrawComponentRegisterCommand* command)
    {
        pbw((DJ2Command.CommandBase*)command);
    }

    /// <summary>
    /// LoadToolBarState, SaveToolBarState and GetToolBarStyleFlags ignore their arguments and
    /// always return 0.
    /// </summary>
    internal static unsafe int LoadToolBarState(CDrawComponentToolBar* toolBar, char* lpszProfileName, int nIndex, uint uiID)
    {
        return 0;
    }

    internal static unsafe int SaveToolBarState(CDrawComponentToolBar* toolBar, char* lpszProfileName, int nIndex, uint uiID)
    {
        return 0;
    }

    internal static unsafe int GetToolBarStyleFlags(CDrawComponentToolBar* toolBar)
    {
        return 0;
    }

    internal static unsafe AFX_MSGMAP* GetToolBarMessageMap(CDrawComponentToolBar* toolBar)
    {
        return ryh();
    }

    /// <summary>
    /// The owner handle at offset 56 takes priority. Without one, the parent of the toolbar's own
    /// window (offset 32) is used. The pTarget argument is never read; the computed window is what
    /// reaches aadd.
    /// </summary>
    internal static unsafe void SetToolBarTargetFrame(CDrawComponentToolBar* toolBar, CFrameWnd* pTarget, int bDisableIfNoHndler)
    {
        CWnd* target;
        HWND__* owner = *(HWND__**)((nint)toolBar + 56);
        if (owner != null) {
            target = yuz(owner);
        } else {
            target = yuz(GetParent(*(HWND__**)((nint)toolBar + 32)));
        }
        aadd((CBCGPToolBar*)toolBar, (CFrameWnd*)target, bDisableIfNoHndler);
    }

    internal static unsafe void SetComponentBar(CDrawComponentToolBar* toolBar, CDrawComponentBar* componentBar)
    {
        *(CDrawComponentBar**)((nint)toolBar + 3288) = componentBar;
    }

    internal static unsafe CRuntimeClass* GetToolBarRuntimeClass()
    {
        return GetRuntimeClassNative();
    }

    internal static unsafe void SerializeDrawEnvironment(DrawEnvironment* environment, CArchive* archive)
    {
    }

    internal static unsafe CRuntimeClass* GetDrawRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void ReleaseGroupCommand(DJ2Command.DrawGroup2dCommand* command)
    {
        pbw((DJ2Command.CommandBase*)command);
    }

    /// <summary>
    /// The record count lives at offset 8 and the records at offset 4, each 12 bytes with the
    /// feature record key in its first int. An empty buffer returns 0 without calling yxj.
    /// </summary>
    internal static unsafe int ApplyGroupFeatures(DJ2Command.DrawGroup2dCommand* command, Draw2dDocument* drawDoc, FeatureLayoutBuffer* recordList)
    {
        int recordCount = *(int*)((nint)recordList + 8);
        if (recordCount == 0) {
            return 0;
        }
        yxj(drawDoc, 0);
        // The bound is re-read from the buffer on every pass, so a record count that shrinks
        // during the loop throws instead of reading past the end. Only features of type DrawGroup
        // are passed to abju with their group ID. yxe closes the yxj bracket after the loop.
        for (int index = 0; index < recordCount; index++) {
            if (index >= *(int*)((nint)recordList + 8)) {
                AfxThrowInvalidArgException();
                break;
            }
            FeatureLayout* layout = (FeatureLayout*)(*(byte**)((nint)recordList + 4) + index * 12);
            Feature2dBase* feature = GetFeatureOfRecord(drawDoc, *(int*)layout);
            if (GetFeatureType(feature) == FeatureType.DrawGroup) {
                int groupID = abjt((DrawGroup2dFeature*)feature);
                abju(drawDoc, groupID, 1, 1);
            }
        }
        yxe(drawDoc);
        return 1;
    }

    internal static unsafe CRuntimeClass* GetFeatureRuntimeClass()
    {
        return xnr();
    }

    /// <summary>
    /// Parameter IDs 1 through 8 are forwarded to xnw through the ShapeFeaturePropertyBase view.
    /// Every other ID returns 0 unchanged.
    /// </summary>
    internal static unsafe int SetFeaturePropertyParameter(DJ2Command.DrawGroup2dFeatureProperty* property, int paramID, DJ2Command.ParameterItemBase* paramItem)
    {
        if (paramID >= 1 && paramID <= 8) {
            return xnw((DJ2Command.ShapeFeaturePropertyBase*)property, paramID, paramItem);
        }
        return 0;
    }

    /// <summary>
    /// The self-copy guard skips the work when both pointers match. Ints at offsets 4, 8, 40, 44
    /// and 48 are copied directly, and the list at offset 16 goes through nod.
    /// </summary>
    internal static unsafe void CopyDrawingFeatureProperty(DJ2Command.DrawingFeatureProperty* property, DJ2Command.FeaturePropertyBase* src)
    {
        if ((nint)property != (nint)src) {
            *(int*)((nint)property + 4) = *(int*)((nint)src + 4);
            *(int*)((nint)property + 8) = *(int*)((nint)src + 8);
            nod((PointerList*)((nint)property + 16), (PointerList*)((nint)src + 16));
            *(int*)((nint)property + 40) = *(int*)((nint)src + 40);
            *(int*)((nint)property + 44) = *(int*)((nint)src + 44);
            *(int*)((nint)property + 48) = *(int*)((nint)src + 48);
        }
    }

    /// <summary>
    /// Reads the drawing bar pointer stored at offset 36520 of the main frame; no check is made.
    /// </summary>
    internal static unsafe CDrawingBar* GetDrawingBar(CMainFrame* mainFrame)
    {
        return *(CDrawingBar**)((nint)mainFrame + 36520);
    }

    internal static unsafe CRuntimeClass* GetPropertyRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void ReleaseDrawing2dCommand(DJ2Command.Drawing2dCommand* command)
    {
        pbw((DJ2Command.CommandBase*)command);
    }

    /// <summary>
    /// A non-null drawing stores the drawing at offset 68, the layout at offset 72 and clears the
    /// flag at 52. A null drawing only sets that flag to 1 and leaves the stored pointers as they
    /// were. Returns 1 either way.
    /// </summary>
    internal static unsafe int SetDrawingParameterItem(DJ2Command.DrawingParameterItem* item, DrawingFeatureBase* drawing, PartDrawingLayout* layout)
    {
        if (drawing != null) {
            *(DrawingFeatureBase**)((nint)item + 68) = drawing;
            *(PartDrawingLayout**)((nint)item + 72) = layout;
            *(int*)((nint)item + 52) = 0;
        } else {
            *(int*)((nint)item + 52) = 1;
        }
        return 1;
    }

    internal static unsafe CRuntimeClass* GetDrawingBarRuntimeClass()
    {
        return abkd();
    }

    internal static unsafe AFX_MSGMAP* GetDrawingBarMessageMap(CDrawingBar* bar)
    {
        return saj();
    }

    /// <summary>
    /// The base docking-bar handler zvd runs first, and sbv runs after it.
    /// </summary>
    internal static unsafe void OnDrawingBarSize(CDrawingBar* bar, uint nType, int cx, int cy)
    {
        zvd((CBCGPDockingControlBar*)bar, nType, cx, cy);
        sbv(bar);
    }

    internal static unsafe void OnDrawingBarLeftButtonDown(CDrawingBar* bar, uint nFlags, CPoint point)
    {
        zvb((CBCGPDockingControlBar*)bar, nFlags, point);
    }

    /// <summary>
    /// The bar's tree control object starts at offset 4144 and its window handle is at 4176, which
    /// is offset 32 inside the tree. yvv is called only while that handle is a live window.
    /// </summary>
    internal static unsafe void OnDrawingBarFocusChanged(CDrawingBar* bar, CWnd* pOldWnd)
    {
        zve((CBCGPDockingControlBar*)bar, pOldWnd);
        if (IsWindow(*(HWND__**)((nint)bar + 4176)) != 0) {
            yvv((CWnd*)((nint)bar + 4144));
        }
    }

    /// <summary>
    /// TVM_GETNEXTITEM with 9 (TVGN_CARET) fetches the selected item. Returns 0 on every path; with
    /// no selection, *pResult is left untouched.
    /// </summary>
    internal static unsafe int HandleDrawingBarNotify(CDrawingBar* bar, uint id, tagNMHDR* pNMHDR, int* pResult)
    {
        _TREEITEM* selectedItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)bar + 4176), TVM_GETNEXTITEM, 9u, 0);
        if (selectedItem == null) {
            return 0;
        }
        sbw(bar, selectedItem, 0);
        *pResult = 0;
        return 0;
    }

    /// <summary>
    /// Type 1 notices carry document changes and type 3 notices go to saw. Other type codes are
    /// ignored.
    /// </summary>
    internal static unsafe void DispatchDrawingBarUpdate(CDrawingBar* bar, NotifyInfoBase* info)
    {
        int infoType = *(int*)((nint)info + 8);
        if (infoType == 1) {
            UpdateDrawingBarDocument(bar, (UpdatedDocumentInfo*)info);
        } else if (infoType == 3) {
            saw(bar, (UpdatedDrawingInfo*)info);
        }
    }

    /// <summary>
    /// Acts only when the subtype at offset 12 is 1, caching the document at offset 4288. The tree
    /// is cleared before SetTreeDocument so old items never mix with the new document. A null
    /// document leaves an empty tree and still returns 1.
    /// </summary>
    internal static unsafe int UpdateDrawingBarDocument(CDrawingBar* bar, UpdatedDocumentInfo* info)
    {
        if (*(int*)((nint)info + 12) == 1) {
            Draw2dDocument* drawDoc = *(Draw2dDocument**)((nint)info + 4);
            *(Draw2dDocument**)((nint)bar + 4288) = drawDoc;
            CDrawingTreeCtrl* treeCtrl = (CDrawingTreeCtrl*)((nint)bar + 4144);
            ClearTreeItems(treeCtrl);
            SetTreeDocument(treeCtrl, drawDoc);
            if (drawDoc != null) {
                DrawingFeatureBase* drawing = yyb(drawDoc);
                if (drawing != null) {
                    GetDrawingItemState(treeCtrl, drawing);
                }
            }
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Sends TVM_EDITLABELW (4417) to start label editing on the selected item, except when that
    /// item is the root or nothing is selected.
    /// </summary>
    internal static unsafe void SyncDrawingTreeSelection(CDrawingBar* bar)
    {
        if (*(HWND__**)((nint)bar + 4176) != null) {
            _TREEITEM* selectedItem = GetSelectedTreeItem((CDrawingTreeCtrl*)((nint)bar + 4144));
            if (selectedItem != null) {
                HWND__* treeHwnd = *(HWND__**)((nint)bar + 4176);
                if ((nint)selectedItem != SendMessageW(treeHwnd, TVM_GETNEXTITEM, TVGN_ROOT, 0)) {
                    yuz((HWND__*)SendMessageW(*(HWND__**)((nint)bar + 4176), 4417u, 0u, (int)selectedItem));
                }
            }
        }
    }

    /// <summary>
    /// Same lookup as HandleDrawingBarNotify, but passes 1 as sbw's last argument.
    /// </summary>
    internal static unsafe void SelectDrawingTreeItem(CDrawingBar* bar)
    {
        _TREEITEM* selectedItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)bar + 4176), TVM_GETNEXTITEM, 9u, 0);
        if (selectedItem != null) {
            sbw(bar, selectedItem, 1);
        }
    }

    internal static unsafe void SetDrawingBarWindow(CDrawingBar* bar, CWnd* wnd)
    {
        *(CWnd**)((nint)bar + 4284) = wnd;
    }

    /// <summary>
    /// Returns 0 without touching the tree when its window at offset 4144 has no live handle.
    /// SetDrawingTreeLayout follows the same pattern for layouts.
    /// </summary>
    internal static unsafe int SetDrawingTreeFeature(CDrawingBar* bar, DrawingFeatureBase* drawing)
    {
        CWnd* treeWnd = (CWnd*)((nint)bar + 4144);
        HWND__* treeHwnd = treeWnd == null ? null : *(HWND__**)((nint)treeWnd + 32);
        if (IsWindow(treeHwnd) == 0) {
            return 0;
        }
        return GetDrawingItemState((CDrawingTreeCtrl*)treeWnd, drawing);
    }

    internal static unsafe int SetDrawingTreeLayout(CDrawingBar* bar, PartDrawingLayout* layout)
    {
        CWnd* treeWnd = (CWnd*)((nint)bar + 4144);
        HWND__* treeHwnd = treeWnd == null ? null : *(HWND__**)((nint)treeWnd + 32);
        if (IsWindow(treeHwnd) == 0) {
            return 0;
        }
        return GetLayoutItemState((CDrawingTreeCtrl*)treeWnd, layout);
    }

    internal static unsafe CRuntimeClass* GetDrawingTreeRuntimeClass()
    {
        return tkg();
    }

    internal static unsafe AFX_MSGMAP* GetComboBoxMessageMap(CDrawingComboBox* comboBox)
    {
        return scf();
    }

    /// <summary>
    /// 531 is CBS_DROPDOWNLIST (3), CBS_OWNERDRAWFIXED (16) and CBS_HASSTRINGS (512).
    /// </summary>
    internal static unsafe int CreateDrawingComboBox(CDrawingComboBox* comboBox, tagCREATESTRUCTW* cs)
    {
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) | 531;
        return abjl((CWnd*)comboBox, cs);
    }

    internal static unsafe void MeasureComboBoxItem(CDrawingComboBox* comboBox, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
    {
    }

    internal static unsafe void OnComboBoxChar(CDrawingComboBox* comboBox, uint nChar, uint nRepCnt, uint nFlags)
    {
        zmf((CWnd*)comboBox);
    }

    internal static unsafe int HandleComboBoxMessage(CDrawingComboBox* comboBox, uint wParam, int lParam)
    {
        return 0;
    }

    /// <summary>
    /// Both focus handlers call their CFlatComboBox helper and then invalidate the whole window
    /// with erase, so the flat border repaints immediately.
    /// </summary>
    internal static unsafe void OnComboBoxSetFocus(CDrawingComboBox* comboBox, CWnd* pNewWnd)
    {
        OnEmptyDrawItem((CFlatComboBox*)comboBox);
        InvalidateRect(*(HWND__**)((nint)comboBox + 32), null, 1);
    }

    internal static unsafe void OnComboBoxKillFocus(CDrawingComboBox* comboBox, CWnd* pOldWnd)
    {
        InvalidateComboBox((CFlatComboBox*)comboBox);
        InvalidateRect(*(HWND__**)((nint)comboBox + 32), null, 1);
    }

    internal static unsafe void SetComboBoxDocument(CDrawingComboBox* comboBox, Draw2dDocument* drawDoc)
    {
        *(Draw2dDocument**)((nint)comboBox + 88) = drawDoc;
    }

    /// <summary>
    /// These pointers are independent of the list item the combo shows. GetComboBoxSelection
    /// returns exactly this pair and always reports 1.
    /// </summary>
    internal static unsafe void SetComboBoxSelection(CDrawingComboBox* comboBox, DrawingFeatureBase* drawing, PartDrawingLayout* layout)
    {
        *(DrawingFeatureBase**)((nint)comboBox + 92) = drawing;
        *(PartDrawingLayout**)((nint)comboBox + 96) = layout;
    }

    internal static unsafe int GetComboBoxSelection(CDrawingComboBox* comboBox, DrawingFeatureBase** drawing, PartDrawingLayout** layout)
    {
        *drawing = *(DrawingFeatureBase**)((nint)comboBox + 92);
        *layout = *(PartDrawingLayout**)((nint)comboBox + 96);
        return 1;
    }

    internal static unsafe AFX_MSGMAP* GetCommandTreeMessageMap(CDrawingCommandTreeCtrl* treeCtrl)
    {
        return sdc();
    }

    /// <summary>
    /// The style is changed after PreCreateTreeControl returns. It clears TVS_DISABLEDRAGDROP (16)
    /// and sets TVS_EDITLABELS (8).
    /// </summary>
    internal static unsafe int CreateCommandTree(CDrawingCommandTreeCtrl* treeCtrl, tagCREATESTRUCTW* cs)
    {
        int result = PreCreateTreeControl((CDrawingTreeCtrl*)treeCtrl, cs);
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) & -17 | 8;
        return result;
    }

    internal static unsafe int PreTranslateCommandTreeKey(CDrawingCommandTreeCtrl* treeCtrl, tagMSG* pMsg)
    {
        // Delete (46) on WM_KEYDOWN posts command 34329 to the window pun returns, but only when
        // TVM_GETEDITCONTROL (4367) shows no label edit in progress. Otherwise the key goes to
        // HandleTreeKeyMessage.
        if (*(int*)((nint)pMsg + 4) == 256 && *(int*)((nint)pMsg + 8) == 46 && yuz((HWND__*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4367u, 0u, 0)) == null) {
            PostMessageW(*(HWND__**)((nint)pun((CWnd*)treeCtrl) + 32), 273u, 34329u, 0);
            return 1;
        }
        return HandleTreeKeyMessage((CDJ2TreeCtrl*)treeCtrl, pMsg);
    }

    internal static unsafe int HandleCommandTreeNotify(CDrawingCommandTreeCtrl* treeCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        // The item handle is read at offset 16 of the notification. *pResult is 1 only when that
        // item is the tree root and 0 for any other item.
        _TREEITEM* rootItem = (_TREEITEM*)SendMessageW(*(HWND__**)((nint)treeCtrl + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
        *pResult = *(_TREEITEM**)((nint)pNMHDR + 16) == rootItem ? 1 : 0;
        return 1;
    }

    /// <summary>
    /// Only Drawing or ActiveDrawing items with item data can move, otherwise 0 is returned. The
    /// target index drops by one when it lies past the moved item, which leaves its old slot, and
    /// rises by one for an after-drop. Example: item 2 dropped after item 5 gives 5 - 1 + 1 = 5.
    /// </summary>
    internal static unsafe int InsertDrawingItemIntoTree(CDrawingCommandTreeCtrl* treeCtrl, _TREEITEM* hItem, _TREEITEM* hInsertItem, int after)
    {
        CDrawingTreeCtrl.ItemType itemType = GetItemType((CDrawingTreeCtrl*)treeCtrl, hItem);
        CDrawingTreeCtrl.DrawingItemData* drawingData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, hItem);
        if (itemType != CDrawingTreeCtrl.ItemType.Drawing && itemType != CDrawingTreeCtrl.ItemType.ActiveDrawing) {
            return 0;
        }
        if (drawingData == null) {
            return 0;
        }
        int defineID = GetDrawingId(*(DrawingFeatureBase**)drawingData);
        int insertIndex = GetItemIndex((CDJ2TreeCtrl*)treeCtrl, hInsertItem);
        if (insertIndex > GetItemIndex((CDJ2TreeCtrl*)treeCtrl, hItem)) {
            insertIndex = insertIndex - 1;
        }
        if (after != 0) {
            insertIndex = insertIndex + 1;
        }
        // The document is read at offset 100 of the tree. The move is bracketed by yxj and yxe as
        // in ApplyGroupFeatures. The tree item is refreshed from a fresh GetDrawingById lookup,
        // and only when abkh reports a move.
        Draw2dDocument* drawDoc = *(Draw2dDocument**)((nint)treeCtrl + 100);
        yxj(drawDoc, 0);
        int moved = abkh(drawDoc, defineID, insertIndex);
        yxe(drawDoc);
        if (moved != 0) {
            GetDrawingItemState((CDrawingTreeCtrl*)treeCtrl, GetDrawingById(drawDoc, defineID));
        }
        return moved;
    }

    /// <summary>
    /// Mirrors InsertDrawingItemIntoTree for PartDrawing items. The layout pointer sits at offset 4
    /// of the item data, and the move goes through zok.
    /// </summary>
    internal static unsafe int InsertDrawingLayoutIntoTree(CDrawingCommandTreeCtrl* treeCtrl, _TREEITEM* hItem, _TREEITEM* hInsertItem, int after)
    {
        CDrawingTreeCtrl.ItemType itemType = GetItemType((CDrawingTreeCtrl*)treeCtrl, hItem);
        CDrawingTreeCtrl.DrawingItemData* drawingData = (CDrawingTreeCtrl.DrawingItemData*)GetTreeItemData((CTreeCtrl*)treeCtrl, hItem);
        if (itemType == CDrawingTreeCtrl.ItemType.PartDrawing && drawingData != null) {
            int layoutID = GetLayoutId(*(PartDrawingLayout**)((nint)drawingData + 4));
            int insertIndex = GetItemIndex((CDJ2TreeCtrl*)treeCtrl, hInsertItem);
            if (insertIndex > GetItemIndex((CDJ2TreeCtrl*)treeCtrl, hItem)) {
                insertIndex = insertIndex - 1;
            }
            if (after != 0) {
                insertIndex = insertIndex + 1;
            }
            Draw2dDocument* drawDoc = *(Draw2dDocument**)((nint)treeCtrl + 100);
            yxj(drawDoc, 0);
            int moved = zok(drawDoc, layoutID, insertIndex, 1);
            yxe(drawDoc);
            if (moved != 0) {
                GetLayoutItemState((CDrawingTreeCtrl*)treeCtrl, GetLayoutById(drawDoc, layoutID));
            }
            return moved;
        }
        return 0;
    }

    internal static unsafe AFX_MSGMAP* GetDropDownTreeMessageMap(CDrawingDropDownTreeCtrl* treeCtrl)
    {
        return sdw();
    }

    /// <summary>
    /// Any result from OnCreateTreeControl other than -1 is normalized to 0.
    /// </summary>
    internal static unsafe int CreateDropDownTree(CDrawingDropDownTreeCtrl* treeCtrl, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (OnCreateTreeControl((CDrawingTreeCtrl*)treeCtrl, lpCreateStruct) != -1) {
            return 0;
        }
        return -1;
    }

    /// <summary>
    /// Adds TVS_LINESATROOT (4) after the shared pre-create step.
    /// </summary>
    internal static unsafe int PreCreateDropDownTree(CDrawingDropDownTreeCtrl* treeCtrl, tagCREATESTRUCTW* cs)
    {
        int result = PreCreateTreeControl((CDrawingTreeCtrl*)treeCtrl, cs);
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) | 4;
        return result;
    }

    /// <summary>
    /// At prepaint (1) it returns CDRF_NOTIFYITEMDRAW (32) so a per-item stage follows. At item
    /// prepaint (65537), a selected item, with bit 1 set at offset 40, gets COLOR_HIGHLIGHT (13) as
    /// the background at offset 52 and COLOR_HIGHLIGHTTEXT (14) as the text at offset 48, and the
    /// handler returns 16.
    /// </summary>
    internal static unsafe void HandleDropDownCustomDraw(CDrawingDropDownTreeCtrl* treeCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        uint drawStage = (uint)*(int*)((nint)pNMHDR + 12);
        switch (drawStage) {
        case 1:
            *pResult = 32;
            break;
        case 65537:
            if ((*(int*)((nint)pNMHDR + 40) & 1) != 0) {
                *(uint*)((nint)pNMHDR + 52) = GetSysColor(13);
                *(uint*)((nint)pNMHDR + 48) = GetSysColor(14);
            }
            *pResult = 16;
            break;
        default:
            *pResult = 0;
            break;
        }
    }

    /// <summary>
    /// Mouse capture starts only for hit-test codes 6 and 7, the horizontal and vertical scroll
    /// bars.
    /// </summary>
    internal static unsafe void OnDropDownLeftButtonDown(CDrawingDropDownTreeCtrl* treeCtrl, uint nHitTest, CPoint point)
    {
        zmf((CWnd*)treeCtrl);
        if (nHitTest == 7u || nHitTest == 6u) {
            yuz(SetCapture(*(HWND__**)((nint)treeCtrl + 32)));
        }
    }

    internal static unsafe void OnDropDownLeftButtonUp(CDrawingDropDownTreeCtrl* treeCtrl, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnDropDownMouseMove(CDrawingDropDownTreeCtrl* treeCtrl, uint nFlags, CPoint point)
    {
    }

    internal static unsafe void OnDropDownRightButtonUp(CDrawingDropDownTreeCtrl* treeCtrl, uint nFlags, CPoint point)
    {
    }

    /// <summary>
    /// Selects the item under the cursor with TVM_SELECTITEM (4363) and TVGN_CARET (9) before roa
    /// runs. A click on empty space skips the selection.
    /// </summary>
    internal static unsafe void OnDropDownDoubleClick(CDrawingDropDownTreeCtrl* treeCtrl, uint nFlags, CPoint point)
    {
        _TREEITEM* hitItem = abfs((CTreeCtrl*)treeCtrl, point, null);
        if (hitItem != null) {
            SendMessageW(*(HWND__**)((nint)treeCtrl + 32), 4363u, 9u, (int)hitItem);
        }
        roa((CDJ2TreeCtrl*)treeCtrl, nFlags, point);
    }

    /// <summary>
    /// A nonzero bShow takes capture on the tree's window and zero releases it; zmf runs first in
    /// both cases.
    /// </summary>
    internal static unsafe void OnDropDownMouseCapture(CDrawingDropDownTreeCtrl* treeCtrl, int bShow, uint nStatus)
    {
        zmf((CWnd*)treeCtrl);
        if (bShow != 0) {
            yuz(SetCapture(*(HWND__**)((nint)treeCtrl + 32)));
        } else {
            ReleaseCapture();
        }
    }

    internal static unsafe void SetLengthUnitFormat(DJ2Command.DoubleParameterItem* item, LengthUnitFormatType type)
    {
        *(int*)((nint)item + 80) = (int)type;
    }

    /// <summary>
    /// Allocates 52 bytes and runs seo on them. If seo throws, constructed stays false and the
    /// finally block frees the memory. A null allocation yields a null result without an exception.
    /// </summary>
    internal static unsafe CObject* CreateDrawingFeatureProperty()
    {
        DJ2Command.DrawingFeatureProperty* memory = (DJ2Command.DrawingFeatureProperty*)@new(52u);
        DJ2Command.DrawingFeatureProperty* property = null;
        bool constructed = false;
        try {
            if (memory != null) {
                property = seo(memory);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)property;
    }

    internal static unsafe CRuntimeClass* GetDrawingPropertyRuntimeClass()
    {
        return svd();
    }

    /// <summary>
    /// Only notices of type 3 count. Subtypes 2 and 3 compare the int at offset 44 with the
    /// notice's offset 16, and subtypes 8 and 9 compare offset 48 with offset 24. Example: subtype
    /// 9 with a matching layout yields ParameterUpdated, and an unmatched one yields NotUpdated.
    /// </summary>
    internal static unsafe DJ2Command.FeaturePropertyBase.UpdateState GetFeaturePropertyUpdateState(DJ2Command.DrawingFeatureProperty* property, NotifyInfoBase* info)
    {
        if (*(int*)((nint)info + 8) != 3) {
            return DJ2Command.FeaturePropertyBase.UpdateState.NotUpdated;
        }
        bool sameDrawing = *(int*)((nint)property + 44) == *(int*)((nint)info + 16);
        bool sameLayout = *(int*)((nint)property + 48) == *(int*)((nint)info + 24);
        switch (*(int*)((nint)info + 12)) {
        case 2:
            if (sameDrawing) {
                return DJ2Command.FeaturePropertyBase.UpdateState.PropertyRebuilt;
            }
            break;
        case 3:
            if (sameDrawing) {
                return DJ2Command.FeaturePropertyBase.UpdateState.ParameterUpdated;
            }
            break;
        case 8:
            if (sameLayout) {
                return DJ2Command.FeaturePropertyBase.UpdateState.PropertyRebuilt;
            }
            break;
        case 9:
            if (sameLayout) {
                return DJ2Command.FeaturePropertyBase.UpdateState.ParameterUpdated;
            }
            break;
        }
        return DJ2Command.FeaturePropertyBase.UpdateState.NotUpdated;
    }

    /// <summary>
    /// Reads offset 44 as a DrawingFeatureBase pointer and returns GetDrawingId of it.
    /// </summary>
    internal static unsafe int GetFeaturePropertyValue(DJ2Command.DrawingFeatureProperty* property)
    {
        return GetDrawingId(*(DrawingFeatureBase**)((nint)property + 44));
    }

    internal static unsafe AFX_MSGMAP* GetDrawingListMessageMap(CDrawingListCtrl* listCtrl)
    {
        return sfb();
    }

    /// <summary>
    /// COLOR_WINDOW (5) becomes the background, and LVS_EX_INFOTIP (1024) is added to the current
    /// extended style. The check list is built from resource 401 with mask colour 16711935 and
    /// installed as the state list (2). The second list, sized from offsets 92 and 96, becomes the
    /// normal list.
    /// </summary>
    internal static unsafe int CreateDrawingListView(CDrawingListCtrl* listCtrl, tagCREATESTRUCTW* lpCreateStruct)
    {
        if (zmf((CWnd*)listCtrl) == -1) {
            return -1;
        }
        HWND__* hwnd = *(HWND__**)((nint)listCtrl + 32);

        uint bkColor = GetSysColor(5);
        SendMessageW(hwnd, 4097u, 0u, (int)bkColor);

        uint exstyle = (uint)(SendMessageW(hwnd, 4151u, 0u, 0) | 1024);
        SendMessageW(hwnd, 4150u, 0u, (int)exstyle);

        CImageList* checkImageList = (CImageList*)((nint)listCtrl + 144);
        yuj(checkImageList, 401u, 16, 1, 16711935u);
        CImageList* attrModeImageList = (CImageList*)((nint)listCtrl + 152);
        yuj(attrModeImageList, *(int*)((nint)listCtrl + 92), *(int*)((nint)listCtrl + 96), 254u, 0, 1);

        int checkHandle = checkImageList == null ? 0 : *(int*)((nint)checkImageList + 4);
        aadx((_IMAGELIST*)SendMessageW(hwnd, 4099u, 2u, checkHandle));
        int attrModeHandle = attrModeImageList == null ? 0 : *(int*)((nint)attrModeImageList + 4);
        aadx((_IMAGELIST*)SendMessageW(hwnd, 4099u, 0u, attrModeHandle));

        // sgm runs only when the create style includes LVS_REPORT (1).
        if ((*(int*)((nint)lpCreateStruct + 32) & 1) != 0) {
            sgm(listCtrl);
        }
        return 0;
    }

    /// <summary>
    /// 1544 combines LVS_SHOWSELALWAYS (8), LVS_EDITLABELS (512) and LVS_OWNERDRAWFIXED (1024).
    /// </summary>
    internal static unsafe int PreCreateDrawingList(CDrawingListCtrl* listCtrl, tagCREATESTRUCTW* cs)
    {
        *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) | 1544;
        return abjl((CWnd*)listCtrl, cs);
    }

    internal static unsafe void OnDrawingListDestroy(CDrawingListCtrl* listCtrl)
    {
        // sgv runs before the base destroy handler zuh, while the window still exists.
        sgv(listCtrl);
        zuh((CWnd*)listCtrl);
    }

    internal static unsafe void OnDrawingListSize(CDrawingListCtrl* listCtrl, uint nType, int cx, int cy)
    {
        zmf((CWnd*)listCtrl);
        // LVM_ARRANGE (4118) with 0 rearranges the icons after every resize.
        SendMessageW(*(HWND__**)((nint)listCtrl + 32), 4118u, 0u, 0);
    }

    internal static unsafe int OnDrawingListEraseBackground(CDrawingListCtrl* listCtrl, CDC* pDC)
    {
        // Returns 1 without painting anything.
        return 1;
    }

    /// <summary>
    /// *pResult becomes 1 when the int at offset 160 is zero and 0 otherwise; nothing else is read.
    /// </summary>
    internal static unsafe void HandleDrawingListNotify(CDrawingListCtrl* listCtrl, tagNMHDR* pNMHDR, int* pResult)
    {
        *pResult = *(int*)((nint)listCtrl + 160) == 0 ? 1 : 0;
    }
}
