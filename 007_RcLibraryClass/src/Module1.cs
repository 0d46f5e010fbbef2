internal partial class Module1
{
    /// <summary>
    /// Reads the int at offset 0x34 of the item. The TryGet methods below return 0 whenever this
    /// int is nonzero, TryMarkChanged sets it to 1, and the Set...Value methods clear it to 0.
    /// </summary>
    internal static unsafe int GetDirtyFlag(DJ2Command.ParameterItemBase* p)
    {
        return (*(int*)((byte*)p + 0x34));
    }

    /// <summary>
    /// Sets the int at offset 0x38 to 1. ResetAngleToDefault restores the default only while that
    /// int is 0, so after this call it leaves the value untouched.
    /// </summary>
    internal static unsafe void MarkAsDefault(DJ2Command.ParameterItemBase* p)
    {
        *(int*)((byte*)p + 0x38) = 1;
    }

    internal static unsafe void ResetItem(DJ2Command.ParameterItemBase* p)
    {
        return;
    }

    internal static unsafe int GetSelectionState(DJ2Command.ParameterItemBase* p)
    {
        return 0;
    }

    internal static unsafe int GetMinValue(DJ2Command.ParameterItemBase* p)
    {
        return 0;
    }

    internal static unsafe int GetMaxValue(DJ2Command.ParameterItemBase* p)
    {
        return 0;
    }

    internal static unsafe int CompareItems(DJ2Command.ParameterItemBase* p, DJ2Command.ParameterItemBase* paramItem)
    {
        return 0;
    }

    internal static unsafe int HitTestItem(DJ2Command.ParameterItemBase* p, DJ2Command.ParameterItemBase* paramItem)
    {
        return 0;
    }

    /// <summary>
    /// Copies the base fields from src into p, from the ushort at 0x4 through the ushort at 0x3c;
    /// the guard skips copying an item onto itself. The ComHandle slots at 0xc, 0x10 and 0x14 go
    /// through AssignValue instead of a raw word copy, so that routine's handling of the handle
    /// applies to them; the rest are plain value copies. The Copy...From methods for derived items
    /// call this first and then copy their own fields from 0x40 upward.
    /// </summary>
    internal static unsafe void CopyItemFrom(DJ2Command.ParameterItemBase* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            (*(ushort*)((byte*)p + 0x4)) = (*(ushort*)((byte*)src + 0x4));
            AssignValue((ComHandle*)((byte*)p + 0xc), (ComHandle*)((byte*)src + 0xc));
            (*(int*)((byte*)p + 0x8)) = (*(int*)((byte*)src + 0x8));
            AssignValue((ComHandle*)((byte*)p + 0x10), (ComHandle*)((byte*)src + 0x10));
            AssignValue((ComHandle*)((byte*)p + 0x14), (ComHandle*)((byte*)src + 0x14));
            (*(int*)((byte*)p + 0x18)) = (*(int*)((byte*)src + 0x18));
            (*(int*)((byte*)p + 0x1c)) = (*(int*)((byte*)src + 0x1c));
            (*(int*)((byte*)p + 0x20)) = (*(int*)((byte*)src + 0x20));
            (*(int*)((byte*)p + 0x24)) = (*(int*)((byte*)src + 0x24));
            (*(int*)((byte*)p + 0x28)) = (*(int*)((byte*)src + 0x28));
            (*(int*)((byte*)p + 0x2c)) = (*(int*)((byte*)src + 0x2c));
            (*(int*)((byte*)p + 0x30)) = (*(int*)((byte*)src + 0x30));
            (*(int*)((byte*)p + 0x34)) = (*(int*)((byte*)src + 0x34));
            (*(int*)((byte*)p + 0x38)) = (*(int*)((byte*)src + 0x38));
            (*(ushort*)((byte*)p + 0x3c)) = (*(ushort*)((byte*)src + 0x3c));
        }
    }

    /// <summary>
    /// Returns 0 and leaves the item unchanged while the int at 0x24 (written by SetItemEnabled) is
    /// zero. Otherwise it sets the int at 0x34 to 1 and returns 1, which makes the TryGet methods
    /// report no value until a Set...Value call clears it again.
    /// </summary>
    internal static unsafe int TryMarkChanged(DJ2Command.ParameterItemBase* p)
    {
        if (*(int*)((byte*)p + 0x24) == 0)
        {
            return 0;
        }
        *(int*)((byte*)p + 0x34) = 1;
        return 1;
    }

    ///<summary>Return application</summary>
    internal static unsafe CDJ2App* GetApp()
    {
        // Reads the pointer held in the word at offset 4 of the module state. AfxGetApp below
        // reads the same slot; only the returned pointer type differs.
        return *(CDJ2App**)((byte*)AfxGetModuleState() + 4);
    }

    /// <summary>
    /// Sets the int at offset 0x88 of the object that yuz returns for the list box's parent window.
    /// The parent's handle is read from offset 0x20 of the list box. OnItemChanged and OnItemAdded
    /// write the same int the same way, so all three events raise one shared flag; iItem is not
    /// read.
    /// </summary>
    internal static unsafe void OnItemEdited(AddInLocationDialog.CCustomEditListBox* p, int iItem)
    {
        *(int*)((byte*)yuz(GetParent(*(int*)((byte*)p + 0x20))) + 0x88) = 1;
    }

    internal static unsafe void OnItemChanged(AddInLocationDialog.CCustomEditListBox* p, int iItem)
    {
        *(int*)((byte*)yuz(GetParent(*(int*)((byte*)p + 0x20))) + 0x88) = 1;
    }

    internal static unsafe int OnItemAdded(AddInLocationDialog.CCustomEditListBox* p, int iItem)
    {
        *(int*)((byte*)yuz(GetParent(*(int*)((byte*)p + 0x20))) + 0x88) = 1;
        // Returns 1 after raising the flag, whatever the item.
        return 1;
    }

    internal static unsafe CRuntimeClass* GetEditListRuntimeClass()
    {
        return yuy();
    }

    internal static unsafe void ResetEditListBox(AddInLocationDialog.CCustomEditListBox* p)
    {
        yus((CBCGPEditListBox*)p);
    }

    internal static unsafe void DoDataExchangeLocation(AddInLocationDialog* pThis, CDataExchange* pDX)
    {
        // Binds dialog control ID 1071 to the control object embedded at offset 0x90 of the
        // dialog.
        DDX_Control(pDX, 1071, (CWnd*)((byte*)pThis + 0x90));
    }

    internal static unsafe int CreateDialog(CDialog* p, uint nIDTemplate, CWnd* pParentWnd)
    {
        // nIDTemplate is narrowed to 16 bits before it is passed on, so any higher bits are
        // dropped; for example, 0x10065 becomes 0x0065.
        return ncd(p, (ushort)nIDTemplate, pParentWnd);
    }

    internal static unsafe void EnableControl(CWnd* p)
    {
        // Passes the window handle stored at offset 32 of the CWnd to EnableWindow with 1.
        // DisableControl makes the same call with 0.
        EnableWindow((*(int*)((byte*)p + 32)), 1);
        return;
    }

    internal static unsafe void DisableControl(CWnd* p)
    {
        EnableWindow((*(int*)((byte*)p + 32)), 0);
        return;
    }

    internal static unsafe void DumpObject(CObject* p, CDumpContext* dc)
    {
    }

    internal static unsafe void AssertObjectValid(CObject* p)
    {
    }

    internal static unsafe void SerializeObject(CObject* p, CArchive* ar)
    {
    }

    internal static unsafe void delete(void* p, void* place)
    {
    }

    /// <summary>
    /// Hands the member at offset 12 of the exception object to yuf and returns its result.
    /// </summary>
    internal static unsafe sbyte* GetErrorMessage(std.logic_error* p)
    {
        return yuf((std.eq*)((byte*)p + 12));
    }

    /// <summary>
    /// Appends newElement at the index equal to the current count (the int at offset 8) and returns
    /// that index. For example, with three strings present the new one goes to index 3 and 3 is
    /// returned.
    /// </summary>
    internal static unsafe int AddString(CStringArray* p, ComHandle* newElement)
    {
        int index = *(int*)((byte*)p + 8);
        yuh(p, index, newElement);
        return index;
    }

    /// <summary>
    /// Returns the module handle cached at offset 4, filling the cache on the first call. It first
    /// looks for an already loaded module by the name stored at offset 0xc, and calls LoadLibraryW
    /// only if none is found. The byte at offset 8 is written only on the LoadLibraryW path and is
    /// 1 only when that load succeeded, so it records whether this wrapper loaded the module
    /// itself. If both calls fail, the cache stays null and the next call tries again.
    /// </summary>
    internal static unsafe HINSTANCE__* EnsureModuleLoaded(CDllIsolationWrapperBase* p)
    {
        if (*(int*)((byte*)p + 4) == 0)
        {
            ComponentNameView* moduleName = (ComponentNameView*)((byte*)p + 0xc);
            HINSTANCE__* module = GetModuleHandleW(yvh(moduleName));
            *(HINSTANCE__**)((byte*)p + 4) = module;
            if (module == null)
            {
                module = LoadLibraryW(yvh(moduleName));
                *(HINSTANCE__**)((byte*)p + 4) = module;
                *(sbyte*)((byte*)p + 8) = (sbyte)(module != null ? 1 : 0);
            }
        }
        return *(HINSTANCE__**)((byte*)p + 4);
    }

    internal static unsafe ComHandle* GetStringAt(CStringArray* p, int nIndex)
    {
        // The index must satisfy 0 <= nIndex < count, where count is the int at offset 8. A valid
        // index yields the 4-byte slot at the data pointer (offset 4) plus nIndex * 4; for
        // example, index 2 lies 8 bytes in. Any other index throws an invalid-argument exception.
        if (nIndex >= 0 && nIndex < (*(int*)((byte*)p + 8)))
            return (ComHandle*)(*(byte**)((byte*)p + 4) + nIndex * 4);
        else
        {
            AfxThrowInvalidArgException();
        }
        return null;
    }

    internal static unsafe int GetStringCount(CStringArray* p)
    {
        return (*(int*)((byte*)p + 8));
    }

    internal static unsafe void DoDataExchangeWindow(CWnd* p, CDataExchange* pDX)
    {
    }

    internal static unsafe CWinApp* AfxGetApp()
    {
        return *(CWinApp**)((byte*)AfxGetModuleState() + 4);
    }

    /// <summary>
    /// Throws for every hr, including zero. E_OUTOFMEMORY becomes a memory exception and any other
    /// code becomes an OLE exception carrying hr, so a call belongs after a failure test.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr == unchecked((int)0x8007000E)) /* E_OUTOFMEMORY */
        {
            AfxThrowMemoryException();
        }
        else
        {
            AfxThrowOleException(hr);
        }
    }

    /// <summary>
    /// Copies the base fields first, then the attribute part. The int at offset 100 is checked on
    /// the destination before the source. When it is set on p, nea is applied to p's container at
    /// 0x48; when it is set on src, ndy is applied to p's and src's containers at 0x48. The words
    /// at 0x40 and 0x44 are copied last. Get/SetDrawDocument treat 0x40 as a Draw2dDocument
    /// pointer, so both items then hold the same pointer.
    /// </summary>
    internal static unsafe void CopyAttributeFrom(DJ2Command.AttributeParameterItem* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            CopyItemFrom((DJ2Command.ParameterItemBase*)p, src);
            if (*(int*)((byte*)p + 100) != 0)
                nea((std.fe*)((byte*)p + 0x48));
            if (*(int*)((byte*)src + 100) != 0)
                ndy((std.fe*)((byte*)p + 0x48), (std.fe*)((byte*)src + 0x48));

            (*(int*)((byte*)p + 0x40)) = (*(int*)((byte*)src + 0x40));
            (*(int*)((byte*)p + 0x44)) = (*(int*)((byte*)src + 0x44));
        }
    }

    internal static unsafe CRuntimeClass* GetAttributeRuntimeClass()
    {
        return wde();
    }

    internal static unsafe void ReleaseFeature(std.fg* p)
    {
        // Applies yvm at four bytes into the std.fg object. ReleaseFeatureItem, EraseTree and
        // DestroyNodeValue make the same call at the same relative position within their element.
        yvm((FeatureAttribute*)((byte*)p + 4));
    }

    internal static unsafe void ReleaseFeatureItem(std.fh* p)
    {
        yvm((FeatureAttribute*)((byte*)p + 4));
    }

    internal static unsafe Draw2dDocument* GetDrawDocument(DJ2Command.AttributeParameterItem* p)
    {
        return *(Draw2dDocument**)((byte*)p + 0x40);
    }

    internal static unsafe void SetDrawDocument(DJ2Command.AttributeParameterItem* p, Draw2dDocument* drawDoc)
    {
        *(Draw2dDocument**)((byte*)p + 0x40) = drawDoc;
        return;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(std.fe.const_iterator* p, std.fe.const_iterator* right)
    {
        // Compares the first words of the two iterators as container values. A zero value, or
        // values that differ, trigger the invalid-parameter handler before the second words, the
        // positions, are compared.
        uint container = *(uint*)p;
        if (container == 0 || (int)container != *(int*)right)
        {
            _invalid_parameter_noinfo();
        }

        return (*(int*)((byte*)p + 4) == *(int*)((byte*)right + 4));
    }

    internal static unsafe void DestroyNode(std.fj* p)
    {
        delete(*(void**)p);
    }

    /// <summary>
    /// The node layout as these accessors use it: pointers at offsets 0, 4 and 8, the stored value
    /// from 0xc, and flag bytes at 0x30 and 0x31.
    /// </summary>
    internal static unsafe sbyte* GetNodeColor(std.fk._Node* node)
    {
        return (sbyte*)((byte*)node + 0x31);
    }

    internal static unsafe std.fk._Node** GetNodePrev(std.fk._Node* node)
    {
        return (std.fk._Node**)node;
    }

    internal static unsafe std.fk._Node** GetNodeRight(std.fk._Node* node)
    {
        return (std.fk._Node**)((byte*)node + 8);
    }

    /// <summary>
    /// Frees the nodes reachable from rootNode. Each pass recurses into the subtree at offset 8,
    /// then moves on to the node at offset 0 within the loop. Recursion depth therefore grows only
    /// along offset-8 links. The walk stops at a node whose byte at 0x31 is nonzero, and that node
    /// is not freed.
    /// </summary>
    internal static unsafe void EraseTree(std.fe* p, std.fk._Node* rootNode)
    {
        std.fk._Node* node = rootNode;
        if (*(sbyte*)((byte*)rootNode + 0x31) == 0)
        {
            do
            {
                EraseTree(p, *(std.fk._Node**)((byte*)node + 8));
                // The next node is read before the current one is deleted, because the link lives
                // inside the memory being freed.
                node = *(std.fk._Node**)node;
                // The node's value starts at offset 0xc. yvm is applied four bytes into that value
                // before the node memory is released.
                std.fh* item = (std.fh*)((byte*)rootNode + 0xc);
                yvm((FeatureAttribute*)((byte*)item + 4));
                delete((void*)rootNode);
                rootNode = node;
            } while (*(sbyte*)((byte*)node + 0x31) == 0);
        }
    }

    internal static unsafe std.fk._Node** GetHeadNodePtr(std.fe* p)
    {
        // Reads the pointer at offset 0x18 of the tree object and returns the address four bytes
        // past it, which is the offset-4 pointer slot of the node it refers to.
        return (std.fk._Node**)(*(byte**)((byte*)p + 0x18) + 4);
    }

    internal static unsafe sbyte* GetNodeIsNil(std.fk._Node* node)
    {
        return (sbyte*)((byte*)node + 0x30);
    }

    internal static unsafe std.fk._Node** GetNodeLeft(std.fk._Node* node)
    {
        return (std.fk._Node**)((byte*)node + 4);
    }

    internal static unsafe void DeallocateNode(std.fl* p, std.fk._Node* node, uint count)
    {
        delete((void*)node);
    }

    internal static unsafe void DestroyNodeValue(std.fl* p, std.fk._Node* node)
    {
        std.fh* item = (std.fh*)((byte*)node + 0xc);
        yvm((FeatureAttribute*)((byte*)item + 4));
        return;
    }

    internal static unsafe void SwapBytes(sbyte* left, sbyte* right)
    {
        sbyte value;

        // Equal pointers are skipped, since swapping a byte with itself would change nothing.
        if (left != right)
        {
            value = *left;
            *left = *right;
            *right = value;
        }
    }

    internal static unsafe void* AllocateMemory(uint nSize)
    {
        return @new(nSize);
    }

    internal static unsafe void FreeMemory(void* p)
    {
        delete(p);
    }

    internal static unsafe void SetCommandVersion(DJ2Command.CommandBase* p, ushort major, ushort minor)
    {
        (*(int*)((byte*)p + 0x24)) = major << 0x10 | minor;
        return;
    }

    /// <summary>
    /// GetCommandRuntimeClass, GetParameterRuntimeClass, GetAngledLineRuntimeClass and
    /// GetAngularDimensionRuntimeClass all return pbo(). Each Init...Command method here hands its
    /// command to pbw as a CommandBase.
    /// </summary>
    internal static unsafe CRuntimeClass* GetCommandRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitAddInManagerCommand(DJ2Command.AddInManagerCommand* pA)
    {
        pbw((DJ2Command.CommandBase*)pA);
    }

    internal static unsafe DJ2ProductVersion* GetProductVersion(CDJ2App* p)
    {
        // Returns the address of the version data embedded at offset 0x130, not a copy, so writes
        // through it change the application object.
        return (DJ2ProductVersion*)((byte*)p + 0x130);
    }

    internal static unsafe RcLibraryHookup* GetResourceHookup(CDJ2App* p)
    {
        // Unlike GetProductVersion, this reads a pointer stored at offset 0x20c instead of
        // returning an address inside the object.
        return *(RcLibraryHookup**)((byte*)p + 0x20c);
    }

    internal static unsafe void DoDataExchangeFields(CAddInManagerDialog* p, CDataExchange* pDX)
    {
        // Makes six text bindings, each control ID paired with a string slot four bytes after the
        // previous one, from 0x74 to 0x88. The order of the calls fixes the order of exchange.
        DDX_Text(pDX, 1073, (ComHandle*)((byte*)p + 0x74));
        DDX_Text(pDX, 1072, (ComHandle*)((byte*)p + 0x78));
        DDX_Text(pDX, 1074, (ComHandle*)((byte*)p + 0x7c));
        DDX_Text(pDX, 1075, (ComHandle*)((byte*)p + 0x80));
        DDX_Text(pDX, 1077, (ComHandle*)((byte*)p + 0x84));
        DDX_Text(pDX, 1078, (ComHandle*)((byte*)p + 0x88));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CAddInManagerDialog* p)
    {
        return ngd();
    }

    internal static unsafe void OnNotifyHeader(CAddInManagerDialog* p, tagNMHDR* pNMHDR, int* pResult)
    {
        // Passes the int twelve bytes into the notification, the first field after the three-word
        // header, to ngk, then reports 0 through pResult.
        ngk(p, *(int*)((byte*)pNMHDR + 12));
        *pResult = 0;
        return;
    }

    internal static unsafe int GetRectWidth(CRect* p)
    {
        // Computes right (offset 8) minus left (offset 0). For example, left 10 and right 110 give
        // 100; a rectangle with right below left gives a negative width.
        return (*(int*)((byte*)p + 8) - *(int*)p);
    }

    internal static unsafe CFont* FromHandleFont(HFONT__* hFont)
    {
        return (CFont*)yvp((void*)hFont);
    }

    internal static unsafe CFont* GetWindowFont(CWnd* p)
    {
        // Sends WM_GETFONT (0x31) to the window handle at offset 0x20 and passes the returned
        // handle to yvp.
        return (CFont*)yvp(SendMessageW(*(int*)((byte*)p + 0x20), 0x31u, 0u, 0));
    }

    /// <summary>
    /// Sends WM_SETFONT (0x30) with the font handle taken from offset 4 of the CFont, or a zero
    /// handle when pFont is null. bRedraw goes through as the message's second parameter.
    /// </summary>
    internal static unsafe void SetWindowFont(CWnd* p, CFont* pFont, int bRedraw)
    {
        void* font;
        if (pFont == null)
            font = null;
        else
            font = *(void**)((byte*)pFont + 4);

        SendMessageW(*(int*)((byte*)p + 0x20), 0x30u, font, bRedraw);
    }

    internal static unsafe tagRECT* GetRectStruct(CRect* p)
    {
        return (tagRECT*)p;
    }

    internal static unsafe void GetWindowRectangle(CWnd* p, tagRECT* lpRect)
    {
        GetWindowRect(*(int*)((byte*)p + 0x20), lpRect);
    }

    internal static unsafe CRect* AsRect(CRect* p)
    {
        return p;
    }

    internal static unsafe void ClearVariant(_variant_t* p)
    {
        VariantClear((tagVARIANT*)p);
    }

    internal static unsafe int GetObjectCount(CObArray* p)
    {
        // Reads the element count at offset 8, the same position the string array and the other
        // indexed buffers here use.
        return (*(int*)((byte*)p + 8));
    }

    /// <summary>
    /// Assigns description through AssignValue into the slot at 0x10, the same slot CopyItemFrom
    /// copies with AssignValue.
    /// </summary>
    internal static unsafe void SetDescription(DJ2Command.ParameterItemBase* p, ComHandle* description)
    {
        AssignValue((ComHandle*)((byte*)p + 0x10), description);
        return;
    }

    /// <summary>
    /// The int at 0x24 gates TryMarkChanged: while it is zero, that method returns 0 and changes
    /// nothing.
    /// </summary>
    internal static unsafe void SetItemEnabled(DJ2Command.ParameterItemBase* p, int enable)
    {
        (*(int*)((byte*)p + 0x24)) = enable;
        return;
    }

    internal static unsafe void SetSaveMode(DJ2Command.ParameterItemBase* p, DJ2Command.ParameterSaveMode mode)
    {
        (*(int*)((byte*)p + 0x28)) = (int)mode;
        return;
    }

    /// <summary>
    /// After the base copy, the point at 0x40 is copied through yxz and yxx, each fed one value
    /// read by GetPointX or GetPointY, instead of as raw bytes. The ints at 0x44, 0x48 and 0x4c are
    /// then copied as values.
    /// </summary>
    internal static unsafe void CopyPointFrom(DJ2Command.PointParameterItem* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            CopyItemFrom((DJ2Command.ParameterItemBase*)p, src);
            NativePoint2d* sourcePoint = (NativePoint2d*)((byte*)src + 0x40);
            NativePoint2d* targetPoint = (NativePoint2d*)((byte*)p + 0x40);
            yxz(targetPoint, GetPointX(sourcePoint));
            yxx(targetPoint, GetPointY(sourcePoint));
            (*(int*)((byte*)p + 0x44)) = (*(int*)((byte*)src + 0x44));
            (*(int*)((byte*)p + 0x48)) = (*(int*)((byte*)src + 0x48));
            (*(int*)((byte*)p + 0x4c)) = (*(int*)((byte*)src + 0x4c));
        }
    }

    /// <summary>
    /// Returns 0 and leaves pt untouched while the int at 0x34 is nonzero. Otherwise it passes pt
    /// and the stored point at 0x40 to yyf and returns 1.
    /// </summary>
    internal static unsafe int TryGetPoint(DJ2Command.PointParameterItem* p, NativePoint2d* pt)
    {
        if (*(int*)((byte*)p + 0x34) != 0)
            return 0;
        yyf(pt, (NativePoint2d*)((byte*)p + 0x40));
        return 1;
    }

    internal static unsafe void CopyDoubleFrom(DJ2Command.DoubleParameterItem* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            CopyItemFrom((DJ2Command.ParameterItemBase*)p, src);
            (*(double*)((byte*)p + 0x40)) = (*(double*)((byte*)src + 0x40));
            (*(double*)((byte*)p + 0x48)) = (*(double*)((byte*)src + 0x48));
            (*(int*)((byte*)p + 0x50)) = (*(int*)((byte*)src + 0x50));
        }
    }

    /// <summary>
    /// Follows the same pattern as TryGetPoint: returns 0 with no write while the int at 0x34 is
    /// set; otherwise stores the double at 0x40 in *d and returns 1. TryGetLength and TryGetAngle
    /// read the same offsets.
    /// </summary>
    internal static unsafe int TryGetDouble(DJ2Command.DoubleParameterItem* p, double* d)
    {
        if (*(int*)((byte*)p + 0x34) != 0)
            return 0;
        *d = *(double*)((byte*)p + 0x40);
        return 1;
    }

    internal static unsafe int TryGetLength(DJ2Command.LengthParameterItem* p, double* length)
    {
        if (*(int*)((byte*)p + 0x34) != 0)
            return 0;
        *length = *(double*)((byte*)p + 0x40);
        return 1;
    }

    /// <summary>
    /// Copies the base fields and the ints at 0x54 and 0x58. It then runs yui with (0, -1) and
    /// afterwards yvx with the source's array, both on the CStringArray at offset 0x40.
    /// </summary>
    internal static unsafe void CopyListFrom(DJ2Command.ListParameterItem* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            CopyItemFrom((DJ2Command.ParameterItemBase*)p, src);
            (*(int*)((byte*)p + 0x54)) = (*(int*)((byte*)src + 0x54));
            (*(int*)((byte*)p + 0x58)) = (*(int*)((byte*)src + 0x58));
            DJ2Command.ListParameterItem* list = (DJ2Command.ListParameterItem*)((byte*)p + 0x40);
            yui((CStringArray*)list, 0, -1);
            yvx((CStringArray*)list, (CStringArray*)((byte*)src + 0x40));
        }
    }

    internal static unsafe void SetFeatureType(DJ2Command.FeatureParameterItem* p, uint type)
    {
        (*(int*)((byte*)p + 0x50)) = (int)type;
        return;
    }

    internal static unsafe void SetFeatureMode(DJ2Command.FeatureParameterItem* p, int mode)
    {
        (*(int*)((byte*)p + 0x5c)) = mode;
        return;
    }

    internal static unsafe void CopyFeatureFrom(DJ2Command.FeatureParameterItem* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            // After the base copy, the ints from 0x40 through 0x60 are copied as values, except
            // the slot at 0x4c, which is handed to yyf as a NativePoint2d instead. SetFeatureType
            // writes 0x50 and SetFeatureMode writes 0x5c, both among the copied ints.
            CopyItemFrom((DJ2Command.ParameterItemBase*)p, src);
            (*(int*)((byte*)p + 0x40)) = (*(int*)((byte*)src + 0x40));
            (*(int*)((byte*)p + 0x44)) = (*(int*)((byte*)src + 0x44));
            (*(int*)((byte*)p + 0x48)) = (*(int*)((byte*)src + 0x48));
            yyf((NativePoint2d*)((byte*)p + 0x4c), (NativePoint2d*)((byte*)src + 0x4c));
            (*(int*)((byte*)p + 0x50)) = (*(int*)((byte*)src + 0x50));
            (*(int*)((byte*)p + 0x54)) = (*(int*)((byte*)src + 0x54));
            (*(int*)((byte*)p + 0x58)) = (*(int*)((byte*)src + 0x58));
            (*(int*)((byte*)p + 0x5c)) = (*(int*)((byte*)src + 0x5c));
            (*(int*)((byte*)p + 0x60)) = (*(int*)((byte*)src + 0x60));
        }
    }

    internal static unsafe void ReleasePointArray(bu* p)
    {
        yyh((CPtrArray*)p);
        return;
    }

    internal static unsafe int GetFeatureGroupValue(DJ2Command.FeatureGroupParameterItem* p)
    {
        int ret;
        // Returns 0 when the int at 0x34 is nonzero, and also when the stored value at 0x48 is 0,
        // so the result cannot tell these two cases apart.
        if (*(int*)((byte*)p + 0x34) != 0)
            ret = 0;
        else
            ret = *(int*)((byte*)p + 0x48);
        return ret;
    }

    internal static unsafe CRuntimeClass* GetParameterRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitAdjust2dCommand(DJ2Command.Adjust2dCommand* pA2)
    {
        pbw((DJ2Command.CommandBase*)pA2);
    }

    internal static unsafe void OnAdjustMouseMove(DJ2Command.Adjust2dCommand* pA2, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }

    internal static unsafe DJ2Command.CommandParameter** GetCommandParameterAt(bx* p, int nIndex)
    {
        // Uses the same bounds rule as GetStringAt: count at offset 8, 4-byte slots from the
        // pointer at offset 4, and an invalid-argument exception for any index outside 0 to count
        // - 1.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)p + 8))
            return (DJ2Command.CommandParameter**)(*(byte**)((byte*)p + 4) + nIndex * 4);
        else
        {
            AfxThrowInvalidArgException();
        }
        return null;
    }

    internal static unsafe int GetLayoutCount(FeatureLayoutBuffer* p)
    {
        return (*(int*)((byte*)p + 8));
    }

    internal static unsafe FeatureLayout* GetFeatureLayoutAt2(FeatureLayoutBuffer* p, int nIndex)
    {
        // Slots here are 12 bytes wide, so index 3 lies 36 bytes past the data pointer. The bounds
        // rule matches GetStringAt.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)p + 8))
            return (FeatureLayout*)(*(byte**)((byte*)p + 4) + nIndex * 12);
        else
        {
            AfxThrowInvalidArgException();
        }
        return null;
    }

    /// <summary>
    /// Bit 0 of the int at offset 0x18 of the archive selects the direction. When it is clear, the
    /// count is written; when set, a count is read and passed to njp. The element call then rereads
    /// the pointer at offset 4 and the count at offset 8, so when reading it uses whatever buffer
    /// and count njp leaves. SerializePartDrawingLayouts follows the same steps with nju.
    /// </summary>
    internal static unsafe void SerializeFeatureLayouts(FeatureLayoutBuffer* p, CArchive* ar)
    {
        if ((*(int*)((byte*)ar + 0x18) & 1) == 0)
            WriteCountValue(ar, (uint)(*(int*)((byte*)p + 8)));
        else
        {
            uint count = ReadCountValue(ar);
            njp(p, (int)count, -1);
        }
        SerializeFeatureLayoutArray(ar, *(FeatureLayout**)((byte*)p + 4), *(int*)((byte*)p + 8));
        return;
    }

    internal static unsafe PartDrawingLayout** GetPartDrawingLayoutAt(fs* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)p + 8))
            return (PartDrawingLayout**)(*(byte**)((byte*)p + 4) + nIndex * 4);
        else
        {
            AfxThrowInvalidArgException();
        }
        return null;
    }

    internal static unsafe void SerializePartDrawingLayouts(fs* p, CArchive* ar)
    {
        if ((*(int*)((byte*)ar + 0x18) & 1) == 0)
            WriteCountValue(ar, (uint)(*(int*)((byte*)p + 8)));
        else
        {
            uint count = ReadCountValue(ar);
            nju(p, (int)count, -1);
        }
        SerializePartDrawingLayoutArray(ar, *(PartDrawingLayout***)((byte*)p + 4), *(int*)((byte*)p + 8));
        return;
    }

    /// <summary>
    /// Moves nCount 12-byte records in chunks of at most 0x0aaaaaaa elements, so each chunk is at
    /// most 0x7ffffff8 bytes and the uint product never wraps. For example, 5 records go as one
    /// 60-byte chunk. A nonzero count with a null array throws before any transfer, and a count of
    /// zero transfers nothing.
    /// </summary>
    internal static unsafe void SerializeFeatureLayoutArray(CArchive* ar, FeatureLayout* pElements, int nCount)
    {
        uint remaining;
        uint size;
        uint chunk;
        FeatureLayout* element;

        if ((nCount != 0) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        remaining = (uint)nCount;
        element = pElements;
        if ((*(int*)((byte*)ar + 0x18) & 1) == 0)
        {
            if (remaining != 0)
            {
                do
                {
                    if (remaining < 0x0aaaaaaa)
                        chunk = remaining;
                    else
                        chunk = 0x0aaaaaaa;

                    size = chunk * 12;
                    WriteRaw(ar, (void*)element, size);
                    remaining = remaining - chunk;
                    element = (FeatureLayout*)((byte*)element + size);
                } while (remaining != 0);
            }
        }
        else
        {
            if (remaining != 0)
            {
                do
                {
                    if (remaining < 0x0aaaaaaa)
                        chunk = remaining;
                    else
                        chunk = 0x0aaaaaaa;
                    size = chunk * 12;
                    // A short read throws an archive exception and stops; records already read
                    // remain in the buffer.
                    if (ReadRaw(ar, (void*)element, size) != size)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    element = (FeatureLayout*)((byte*)element + size);
                } while (remaining != 0);
            }
        }

        return;
    }

    /// <summary>
    /// Performs the same chunked transfer for 8-byte records: the chunk limit 0x0fffffff shifted
    /// left by 3 gives 0x7ffffff8 bytes.
    /// </summary>
    internal static unsafe void SerializeFeatureRecordArray(CArchive* ar, FeatureRecord* pElements, int nCount)
    {
        uint remaining;
        uint size;
        uint chunk;
        FeatureRecord* element;

        if ((nCount != 0) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        remaining = (uint)nCount;
        element = pElements;
        if ((*(int*)((byte*)ar + 0x18) & 1) == 0)
        {
            if (remaining != 0)
            {
                do
                {
                    if (remaining < 0x0fffffff)
                        chunk = remaining;
                    else
                        chunk = 0x0fffffff;

                    size = chunk << 3;
                    WriteRaw(ar, (void*)element, size);
                    remaining = remaining - chunk;
                    element = (FeatureRecord*)((byte*)element + size);
                } while (remaining != 0);
            }
        }
        else
        {
            if (remaining != 0)
            {
                do
                {
                    if (remaining < 0x0fffffff)
                        chunk = remaining;
                    else
                        chunk = 0x0fffffff;
                    size = chunk << 3;
                    if (ReadRaw(ar, (void*)element, size) != size)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    element = (FeatureRecord*)((byte*)element + size);
                } while (remaining != 0);
            }
        }
        return;
    }

    /// <summary>
    /// Performs the same transfer for 4-byte pointer values, at most 0x1fffffff per chunk, which is
    /// 0x7ffffffc bytes. Only the pointer values are written or read, not the objects they point
    /// to.
    /// </summary>
    internal static unsafe void SerializePartDrawingLayoutArray(CArchive* ar, PartDrawingLayout** pElements, int nCount)
    {
        uint remaining;
        uint size;
        uint chunk;
        PartDrawingLayout** element;

        if ((nCount != 0) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        remaining = (uint)nCount;
        element = pElements;
        if ((*(int*)((byte*)ar + 0x18) & 1) == 0)
        {
            if (remaining != 0)
            {
                do
                {
                    if (remaining < 0x1fffffff)
                        chunk = remaining;
                    else
                        chunk = 0x1fffffff;

                    size = chunk << 2;
                    WriteRaw(ar, (void*)element, size);
                    remaining = remaining - chunk;
                    element = (PartDrawingLayout**)((byte*)element + size);
                } while (remaining != 0);
            }
        }
        else
        {
            if (remaining != 0)
            {
                do
                {
                    if (remaining < 0x1fffffff)
                        chunk = remaining;
                    else
                        chunk = 0x1fffffff;
                    size = chunk << 2;
                    if (ReadRaw(ar, (void*)element, size) != size)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    element = (PartDrawingLayout**)((byte*)element + size);
                } while (remaining != 0);
            }
        }
        return;
    }

    /// <summary>
    /// Returns normally when memcpy_s reports 0 or 80. A result of 12 throws a memory exception,
    /// and any other code throws an invalid-argument exception.
    /// </summary>
    internal static unsafe void CopyMemorySafe(void* destination, uint destinationSize, void* source, uint count)
    {
        int error = memcpy_s(destination, destinationSize, source, count);
        switch (error)
        {
            case 0:
            case 80:
                return;
            case 12:
                AfxThrowMemoryException();
                break;
            default:
                AfxThrowInvalidArgException();
                break;
        }
    }

    /// <summary>
    /// Returns the ushort at offset 4, the first field CopyItemFrom copies.
    /// </summary>
    internal static unsafe ushort GetItemType(DJ2Command.ParameterItemBase* p)
    {
        return (*(ushort*)((byte*)p + 4));
    }

    internal static unsafe int TryGetAngle(DJ2Command.AngleParameterItem* p, double* angle)
    {
        if (*(int*)((byte*)p + 0x34) != 0)
            return 0;
        *angle = *(double*)((byte*)p + 0x40);
        return 1;
    }

    internal static unsafe CRuntimeClass* GetAngledLineRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitAngledLine2dCommand(DJ2Command.AngledLine2dCommand* pA)
    {
        pbw((DJ2Command.CommandBase*)pA);
    }

    /// <summary>
    /// Writes the ushort at 0x3c, the last field CopyItemFrom copies.
    /// </summary>
    internal static unsafe void SetOriginId(DJ2Command.ParameterItemBase* p, ushort originID)
    {
        *(ushort*)((byte*)p + 0x3c) = originID;
        return;
    }

    /// <summary>
    /// Stores d and clears the int at 0x34, so TryGetDouble succeeds afterwards; the result is 1
    /// for every input.
    /// </summary>
    internal static unsafe int SetDoubleValue(DJ2Command.DoubleParameterItem* p, double d)
    {
        *(double*)((byte*)p + 0x40) = d;
        *(int*)((byte*)p + 0x34) = 0;
        return 1;
    }

    internal static unsafe int SetAngleValue(DJ2Command.AngleParameterItem* p, double angle)
    {
        *(double*)((byte*)p + 0x40) = angle;
        *(int*)((byte*)p + 0x34) = 0;
        return 1;
    }

    /// <summary>
    /// GetAngleModifierRuntimeClass and GetAngleOf3PointRuntimeClass both return nlv(). The init
    /// methods for both modifier kinds pass the object to nlz as its base type.
    /// </summary>
    internal static unsafe CRuntimeClass* GetAngleModifierRuntimeClass()
    {
        return nlv();
    }

    internal static unsafe void InitAngleOf2PointModifier(DJ2Command.AngleOf2PointParameterModifier* p)
    {
        nlz((DJ2Command.AngleParameterModifierBase*)p);
    }

    internal static unsafe CRuntimeClass* GetAngleOf3PointRuntimeClass()
    {
        return nlv();
    }

    internal static unsafe void InitAngleOf3PointModifier(DJ2Command.AngleOf3PointParameterModifier* p)
    {
        nlz((DJ2Command.AngleParameterModifierBase*)p);
    }

    /// <summary>
    /// Allocates 0x58 bytes and builds the item in place with nkd; a null allocation yields null
    /// without calling nkd. If nkd throws, the block is freed and the exception rethrown, so no
    /// memory is left allocated.
    /// </summary>
    internal static unsafe CObject* CreateAngleParameterItem()
    {
        DJ2Command.AngleParameterItem* memory = (DJ2Command.AngleParameterItem*)@new(0x58);
        DJ2Command.AngleParameterItem* item;
        try
        {
            item = memory != null ? nkd(memory) : null;
        }
        catch
        {
            FreeMemory((void*)memory);
            throw;
        }
        return (CObject*)item;
    }

    internal static unsafe CRuntimeClass* GetAngleItemRuntimeClass()
    {
        return rss();
    }

    /// <summary>
    /// Forwards to SetDoubleValue2 with the item treated as a DoubleParameterItem.
    /// </summary>
    internal static unsafe int SetAngleItemValue(DJ2Command.AngleParameterItem* p, double angle)
    {
        return SetDoubleValue2((DJ2Command.DoubleParameterItem*)p, angle);
    }

    /// <summary>
    /// Acts only while the int at 0x38 is zero. It then copies the double at 0x48 into the value
    /// slot at 0x40 and clears 0x34, so TryGetAngle returns that value afterwards. Once
    /// MarkAsDefault has set 0x38, this does nothing.
    /// </summary>
    internal static unsafe void ResetAngleToDefault(DJ2Command.AngleParameterItem* p)
    {
        if (*(int*)((byte*)p + 0x38) == 0)
        {
            *(double*)((byte*)p + 0x40) = *(double*)((byte*)p + 0x48);
            *(int*)((byte*)p + 0x34) = 0;
        }
        return;
    }

    internal static unsafe CRuntimeClass* GetDimensionRuntimeClass()
    {
        return wdl();
    }

    internal static unsafe int GetParameterFlags(DJ2Command.CommandParameter* p)
    {
        // Returns the int at offset 0x18 of the parameter.
        return *(int*)((byte*)p + 0x18);
    }

    internal static unsafe void CopyTextFrom(DJ2Command.TextParameterItem* p, DJ2Command.ParameterItemBase* src)
    {
        if (p != src)
        {
            CopyItemFrom((DJ2Command.ParameterItemBase*)p, src);
            AssignValue((ComHandle*)((byte*)p + 0x40), (ComHandle*)((byte*)src + 0x40));
            *(int*)((byte*)p + 0x44) = *(int*)((byte*)src + 0x44);
            *(int*)((byte*)p + 0x48) = *(int*)((byte*)src + 0x48);
        }
    }

    /// <summary>
    /// Returns 0 and leaves text unchanged when the int at 0x34 is nonzero. Otherwise it assigns
    /// the stored string at 0x40 into text and returns 1.
    /// </summary>
    internal static unsafe int TryGetText(DJ2Command.TextParameterItem* p, ComHandle* text)
    {
        if (*(int*)((byte*)p + 0x34) != 0)
            return 0;
        AssignValue(text, (ComHandle*)((byte*)p + 0x40));
        return 1;
    }

    /// <summary>
    /// Always stores the text and returns 1, but sets the int at 0x34 from yvc applied to the new
    /// text. Whenever yvc reports true, TryGetText refuses afterwards.
    /// </summary>
    internal static unsafe int SetTextValue(DJ2Command.TextParameterItem* p, ComHandle* text)
    {
        AssignValue((ComHandle*)((byte*)p + 0x40), text);
        *(int*)((byte*)p + 0x34) = yvc((ComponentNameView*)text) ? 1 : 0;
        return 1;
    }

    internal static unsafe int SetLengthValue(DJ2Command.LengthParameterItem* p, double length)
    {
        *(double*)((byte*)p + 0x40) = length;
        *(int*)((byte*)p + 0x34) = 0;
        return 1;
    }

    internal static unsafe CRuntimeClass* GetAngularDimensionRuntimeClass()
    {
        return pbo();
    }

    internal static unsafe void InitAngularDimension2dCommand(DJ2Command.AngularDimension2dCommand* pA)
    {
        pbw((DJ2Command.CommandBase*)pA);
    }
}
