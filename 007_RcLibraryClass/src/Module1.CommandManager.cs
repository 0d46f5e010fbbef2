/*
 * Accessors and helpers for a command manager, its commands and parameter items, and a few
 * containers and controls, all reading and writing native objects at fixed byte offsets. Several
 * manager methods share its state: the view id at offset 8, the pane pointer at 88, the
 * input-point array at 120 with its flag at 148, the snap info at 152, and the ints at 324, 352
 * and 368 that are tested as on/off flags. Commands hold their parameter count at offset 96 and
 * their current parameter index at 16. Each parameter item holds its CommandParameterType at
 * offset 8, and the switches in InputParameterItem, Backspace, PromptCurrentParameter and other
 * methods branch on it. A wrong offset reads or writes the wrong field with no error raised.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
  /// <summary>
  /// Maps the result of memmove_s to MFC exceptions. Results 0 and 80 are both accepted silently,
  /// 12 raises a memory exception, and any other nonzero result raises an invalid-argument
  /// exception.
  /// </summary>
  internal static void CheckedMemMove(void* _S1, uint _S1max, void* _S2, uint _N)
  {
    switch (memmove_s(_S1, _S1max, _S2, _N)) {
    case 0:
    case 80:
      break;
    case 12:
      AfxThrowMemoryException(); break;
    default:
      AfxThrowInvalidArgException(); break;
    }
  }

  internal static int PreTranslateComboMessage(CCommandComboBox* b, tagMSG* pMsg) { return ztz((CWnd*)b, pMsg); }
  /// <summary>
  /// Stores the manager pointer as a 32-bit int at offset 84 of the combo box.
  /// </summary>
  internal static void SetComboCommandManager(CCommandComboBox* b, DJ2Command.CommandManager* commandMgr) { *(int*)((nint)b + 84) = (int)commandMgr; }
  /// <summary>
  /// Sends message 0x14E to the window handle read from offset 32, with wParam uint.MaxValue, which
  /// is -1 as a signed index.
  /// </summary>
  internal static void ClearComboSelection(CCommandComboBox* b) { SendMessageW(*(int*)((nint)b + 32), 0x14Eu, uint.MaxValue, 0); }
  /// <summary>
  /// Removes nCount 4-byte elements starting at nIndex from the array whose data pointer is at
  /// offset 4 and whose size is at offset 8.
  /// </summary>
  internal static void RemoveElementsAt(jy* b, int nIndex, int nCount) {
    var nUpper = nIndex + nCount;
    var nSize = *(int*)((nint)b + 8);
    // Besides the plain range checks, the last two tests reject an nIndex + nCount that wrapped
    // past int.MaxValue, since a wrapped sum would be smaller than either operand.
    if (nIndex >= 0 && nCount >= 0 && nUpper <= nSize && nUpper >= nIndex && nUpper >= nCount) {
      var nMoveCount = nSize - nUpper;
      // Each removed slot's address is passed to yvg before the tail is moved over it. For
      // example, with size 5, nIndex 1 and nCount 2, slots 1 and 2 are visited, nMoveCount is 2, 8
      // bytes move from index 3 down to index 1, and the size becomes 3.
      for (int nCnt = nCount, dstp = nIndex*4; nCnt > 0; --nCnt, dstp += 4)
        yvg((ComHandle*)(*(int*)((nint)b + 4) + dstp));
      if (nMoveCount != 0) {
        var ip = *(int*)((nint)b + 4);
        uint l = (uint)(nMoveCount * 4);
        // The destination limit and the byte count are both l, because exactly the tail is moved
        // and it always fits in the space from nIndex to the old end.
        CheckedMemMove((void*)(nIndex * 4 + ip), l, (void*)(nUpper * 4 + ip), l);
      }
      *(int*)((nint)b + 8) -= nCount;
    } else {
      AfxThrowInvalidArgException();
    }
  }
  internal static void SerializeElements(jy* b, CArchive* d) {
    // When the low bit of the archive's int at offset 24 is clear, the element count is written.
    // When it is set, a count is read and the array is resized through pgm.
    if ((*(int*)((nint)d + 24) & 1) == 0)
      WriteCountValue(d, (uint)(*(int*)((nint)b + 8)));
    else {
      uint nNewSize = ReadCountValue(d);
      pgm(b, (int)nNewSize, -1);
    }
    // The data pointer and size are read only after pgm runs, so on the read path zwj sees the
    // resized array.
    zwj(d, *(int*)((nint)b + 4), *(int*)((nint)b + 8));
  }
  internal static int InsertComboString(CComboBox* b, int nIndex, char* lpszString) { return SendMessageW(*(int*)((nint)b + 32), 0x14Au, (uint)nIndex, lpszString); }
  internal static int DeleteComboString(CComboBox* b, uint nIndex) { return SendMessageW(*(int*)((nint)b + 32), 0x144u, nIndex, 0); }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool StringsEqual(ComHandle* str1, ComHandle* str2) { return (byte)((zay(str1, GetCStringText((ComponentNameView*)str2)) == 0) ? 1 : 0) != 0; }
  internal static CRuntimeClass* GetRuntimeClass() { return GetRuntimeClassNative(); }

  internal static int GetCommandLuid(DJ2Command.CommandHistory* b) { return *(int*)((nint)b + 12); }

  internal static int GetParameterItemLuid(DJ2Command.ParameterItemBase* b) { return *(int*)((nint)b + 48); }
  /// <summary>
  /// Returns 1 when the type field at offset 8 equals ListParam, otherwise 0.
  /// </summary>
  internal static int IsListParameter(DJ2Command.ParameterItemBase* b) { return (*(int*)((nint)b + 8) == (int)DJ2Command.CommandParameterType.ListParam) ? 1 : 0; }

  internal static RcArrayOfGePnt2d* GetInputPointArray(DJ2Command.CommandBase* b) { return (RcArrayOfGePnt2d*)((nint)b + 60); }
  /// <summary>
  /// Uses the command's current parameter index at offset 16. RemoveParameterItem and
  /// SelectNextParameterOfType keep that index up to date.
  /// </summary>
  internal static DJ2Command.ParameterItemBase* GetCurrentParameterItem(DJ2Command.CommandBase* b) { return GetCurrentItemOfParameterGroup(b, *(int*)((nint)b + 16)); }
  /// <summary>
  /// The three snap-id arrays sit at offsets 68, 92 and 116 of SnapInfo, 24 bytes apart.
  /// SetSnapInfo reads all three.
  /// </summary>
  internal static RcArrayOfGeEntity2d* GetFirstSnapEntityIds(SnapInfo* b) { return (RcArrayOfGeEntity2d*)((nint)b + 68); }
  internal static RcArrayOfGeEntity2d* GetSecondSnapEntityIds(SnapInfo* b) { return (RcArrayOfGeEntity2d*)((nint)b + 92); }
  internal static RcArrayOfGeEntity2d* GetThirdSnapEntityIds(SnapInfo* b) { return (RcArrayOfGeEntity2d*)((nint)b + 116); }

  internal static int IsViewCommandActive(DJ2Command.CommandManager* b) { return *(int*)((nint)b + 368); }

  /// <summary>
  /// Returns 1 if either the int at 324 or the int at 352 is nonzero. ApplyViewCommand depends on
  /// the first and HandleMouseEvent on the second.
  /// </summary>
  internal static int IsInteractionActive(DJ2Command.CommandManager* b) { return (*(int*)((nint)b + 324) == 0 && *(int*)((nint)b + 352) == 0) ? 0 : 1; }
  internal static uint GetCurrentDictionaryId(SystemEnvironment* b) { return (uint)(*(int*)((nint)b + 28)); }
  internal static int IsCommandSetUsed(SystemEnvironment* b) { return (*(byte*)((nint)b + 72) == 0) ? 0 : 1; }
  internal static int GetHigherPriorityFrom(SystemEnvironment* b) { return *(int*)((nint)b + 80); }
  /// <summary>
  /// Byte flags are turned into 0 or 1 here, while GetShowSigns returns its byte unchanged, in the
  /// range 0 to 255.
  /// </summary>
  internal static int IsImeOpen(SystemEnvironment* b) { return (*(byte*)((nint)b + 84) == 0) ? 0 : 1; }
  internal static uint GetImeOpenDocument(SystemEnvironment* b) { return (uint)(*(int*)((nint)b + 88)); }
  /// <summary>
  /// Reads a 16-bit signed value and sign-extends it to int.
  /// </summary>
  internal static int GetFeatureHighlightAlpha(SystemEnvironment* b) { return *(short*)((nint)b + 92); }
  internal static int IsFeatureHighlightEnabled(SystemEnvironment* b) { return (*(byte*)((nint)b + 121) == 0) ? 0 : 1; }
  internal static int GetShowSigns(SystemEnvironment* b) { return *(byte*)((nint)b + 122); }
  internal static int GetCheckInterFeature(SystemEnvironment* b) { return *(int*)((nint)b + 144); }
  internal static int GetModifyLayer(SystemEnvironment* b) { return *(int*)((nint)b + 148); }
  internal static InputConstValue* GetDefaultInputConstValue() { return jli; }

  /// <summary>
  /// Stores only 0 or 1, turning any nonzero argument into 1. PromptCurrentParameter sets this same
  /// field to 1.
  /// </summary>
  internal static void SetPointArrayClosed(DJ2Command.PointArrayParameterItem* b, int close) { *(int*)((nint)b + 92) = (close == 0) ? 0 : 1; }

  internal static LengthUnitFormatType GetLengthUnitFormat(DJ2Command.DoubleParameterItem* b) { return (LengthUnitFormatType)(*(int*)((nint)b + 80)); }
  /// <summary>
  /// Self-assignment is skipped. Otherwise the base fields are copied through CopyItemFrom, then
  /// three ints at offsets 64 to 72 and a ushort at 76.
  /// </summary>
  internal static void CopyDrawingItemFrom(DJ2Command.DrawingParameterItem* b, DJ2Command.ParameterItemBase* src) {
    if ((nint)b != (nint)src) {
      CopyItemFrom((DJ2Command.ParameterItemBase*)b, src);
      *(int*)((nint)b + 64) = *(int*)((nint)src + 64);
      *(int*)((nint)b + 68) = *(int*)((nint)src + 68);
      *(int*)((nint)b + 72) = *(int*)((nint)src + 72);
      *(ushort*)((nint)b + 76) = *(ushort*)((nint)src + 76);
    }
  }
  internal static void CopyDrawComponentItemFrom(DJ2Command.DrawComponentParameterItem* b, DJ2Command.ParameterItemBase* src) {
    if ((nint)b != (nint)src) {
      CopyItemFrom((DJ2Command.ParameterItemBase*)b, src);
      *(int*)((nint)b + 68) = *(int*)((nint)src + 68);
      *(int*)((nint)b + 64) = *(int*)((nint)src + 64);
    }
  }
  /// <summary>
  /// Passing -1 leaves the stored id unchanged and sets the flag at offset 52 to 1. Any other value
  /// stores the id and clears that flag. The method always returns 1.
  /// </summary>
  internal static int SetDefineId(DJ2Command.DrawComponentParameterItem* b, int defineID) {
    if (defineID != -1) {
      *(int*)((nint)b + 64) = defineID;
      *(int*)((nint)b + 52) = 0;
    }
    else
      *(int*)((nint)b + 52) = 1;
    return 1;
  }

  /// <summary>
  /// Returns 0 whenever the flag at offset 52 is nonzero, otherwise the count at offset 76.
  /// </summary>
  internal static int GetSequenceMaxFeatureCount(DJ2Command.FeatureSequenceParameterItem* b) { return (*(int*)((nint)b + 52) != 0) ? 0 : *(int*)((nint)b + 76); }
  internal static int GetListMaxFeatureCount(DJ2Command.FeatureListParameterItem* b) { return (*(int*)((nint)b + 52) != 0) ? 0 : *(int*)((nint)b + 76); }
  /// <summary>
  /// The count at offset 76 is also the loop bound that IsFeatureUsedByOtherParameter uses for
  /// these items.
  /// </summary>
  internal static int GetMaxItemCount(DJ2Command.FeatureSequenceListParameterItem* b) { return *(int*)((nint)b + 76); }

  internal static uint GetSelectShapeModes(DJ2Command.FeatureGroupParameterItem* b) { return (uint)(*(int*)((nint)b + 120)); }
  internal static int GetGroupSelectFilter(DJ2Command.FeatureGroupParameterItem* b) { return *(int*)((nint)b + 108); }

  /// <summary>
  /// The embedded double item at offset 152 is returned only if any of bits 2, 4 or 8 is set in the
  /// flags at offset 64. For example, flags 0x4 return the item, while flags 0x10 alone return
  /// null.
  /// </summary>
  internal static DJ2Command.DoubleParameterItem* GetDoubleValueItem(DJ2Command.MultiParameterItem* b) { return (*(ushort*)((nint)b + 64) & (2 | 4 | 8)) == 0 ? null : (DJ2Command.DoubleParameterItem*)((nint)b + 152); }

  internal static void ClearCommandLabel(DJ2Command.CommandInfo* b) { yvg((ComHandle*)((nint)b + 4)); }
  internal static void ClearProxyMap(kr* b) { ClearWordMap((CMapWordToPtr*)b); }
  internal static CRuntimeClass* GetProxyRuntimeClass() { return GetRuntimeClassNative(); }
  internal static void ClearProxyList(ks* b) { aacs((CObList*)b); }
  internal static void ClearProxyArray(bz* b) { zwg((CObArray*)b); }
  internal static void ClearProxyObjectList(kt* b) { aacs((CObList*)b); }

  /// <summary>
  /// The parameter history at offset 428 goes to wco before pkl and to wck after it, so pkl runs
  /// between those two calls. Point clearing and prd come first.
  /// </summary>
  internal static void ResetInputState(DJ2Command.CommandManager* b) {
    plp(b);
    zfo((RcArrayOfGePnt2d*)((nint)b + 120));
    *(int*)((nint)b + 148) = 0;
    prd(b);
    var history = (DJ2Command.ParameterHistory*)((nint)b + 428);
    wco(history);
    pkl(b);
    wck(history);
  }

  /// <summary>
  /// Returns null when the view id at offset 8 is 0 or when rkg finds no view. Otherwise it returns
  /// the pointer stored at offset 92 of the view object.
  /// </summary>
  internal static Draw2dView* GetDraw2dView(DJ2Command.CommandManager* b) {
    uint id = (uint)(*(int*)((nint)b + 8));
    if (id != 0) {
      CDJ2View* view = rkg(id);
      return view == null ? null : (Draw2dView*)(*(int*)((nint)view + 92));
    }
    else
      return null;
  }

  /// <summary>
  /// Clears the input points only when the flag at offset 148 shows that some were added.
  /// </summary>
  internal static void ClearInputPointsIfAny(DJ2Command.CommandManager* b) {
    if (*(int*)((nint)b + 148) != 0) {
      zfo((RcArrayOfGePnt2d*)((nint)b + 120));
      *(int*)((nint)b + 148) = 0;
    }
  }
  internal static void EndViewCommandIfActive(DJ2Command.CommandManager* b) { if (*(int*)((nint)b + 368) != 0) pmt(b); }

  /// <summary>
  /// The default answer is 1. It becomes 0 only while phf reports a running command whose current
  /// parameter is a FeatureGroupParam whose mode mask at offset 120 shares no bit with
  /// selectShapeMode. For example, a mask of 0x3 with mode 0x4 gives 0.
  /// </summary>
  internal static int IsSelectShapeModeAllowed(DJ2Command.CommandManager* b, FeatureSelectShapeMode selectShapeMode) {
    bool result = true;
    if (phf(b) != 0) {
      var curCommand = oxs(b);
      var curParamType = pbz(curCommand);
      if (curParamType == DJ2Command.CommandParameterType.FeatureGroupParam)
      {
        var paramItem = advz(curCommand, *(int*)((nint)curCommand + 16));
        if ((*(int*)((nint)paramItem + 120) & (int)selectShapeMode) == 0)
          result = false;
      }
    }
    return result ? 1 : 0;
  }

  /// <summary>
  /// A FeatureParam reads its filter at offset 92 and a FeatureGroupParam reads it at offset 108.
  /// Every other case returns 0.
  /// </summary>
  internal static int GetCurrentSelectFilter(DJ2Command.CommandManager* b) {
    if (phf(b) != 0) {
      int result = 0;
      var pCurCommand = oxs(b);
      var ipc = pbz(pCurCommand);
      if (ipc == DJ2Command.CommandParameterType.FeatureParam || ipc == DJ2Command.CommandParameterType.FeatureGroupParam) {
        var pParamItem = advz(pCurCommand, *(int*)((nint)pCurCommand + 16));
        if (ipc == DJ2Command.CommandParameterType.FeatureParam)
          result = *(int*)((nint)pParamItem + 92);
        else if (ipc == DJ2Command.CommandParameterType.FeatureGroupParam)
          result = *(int*)((nint)pParamItem + 108);
      }
      return result;
    }
    else
      return 0;
  }

  /// <summary>
  /// A null command means the current one from phj, and the method returns 0 when there is none.
  /// The index must satisfy 0 &lt;= paramIndex &lt; count.
  /// </summary>
  internal static int RemoveParameterItem(DJ2Command.CommandManager* b, DJ2Command.CommandBase* command, int paramIndex) {
    var curCommand = phj(b);
    if (command == null) {
      if (curCommand == null)
        return 0;
      command = curCommand;
    }
    if (paramIndex >= 0 && paramIndex < *(int*)((nint)command + 96)) {
      var pParamItem = GetCurrentItemOfParameterGroup(command, paramIndex);
      // For the current command, feature-type and MultiParam items go through plb(b, command,
      // paramIndex, 0, 1) before removal. That call runs even if pcu then fails.
      if ((nint)command == (nint)curCommand) {
        var pt = (DJ2Command.CommandParameterType)(*(int*)((nint)pParamItem + 8));
        switch (pt) {
        case DJ2Command.CommandParameterType.FeatureParam:
        case DJ2Command.CommandParameterType.FeatureListParam:
        case DJ2Command.CommandParameterType.FeatureSequenceListParam:
        case DJ2Command.CommandParameterType.FeatureSequenceParam:
        case DJ2Command.CommandParameterType.FeatureGroupParam:
        case DJ2Command.CommandParameterType.MultiParam:
          plb(b, command, paramIndex, 0, 1);
          break;
        }
      }
      // The current index is saved before pcu so it can be adjusted afterwards. If pcu returns 0,
      // the method returns 0 with no further steps.
      var curDrawParamIndex = *(int*)((nint)command + 16);
      if (pcu(command, paramIndex) == 0)
        return 0;
      // The count at offset 96 is read again here, after pcu. Removing an index below the current
      // one shifts the current one down, so with current 2 and paramIndex 0 the current becomes 1.
      // Removing the current index keeps it unless it is now at or past the count.
      if (curDrawParamIndex != -1) {
        if (paramIndex == curDrawParamIndex) {
          if (curDrawParamIndex >= *(int*)((nint)command + 96))
            --curDrawParamIndex;
        }
        else if (paramIndex < curDrawParamIndex)
          --curDrawParamIndex;
      }
      pby(command);
      // The pane at offset 88 is told about the removal only for the current command, and only
      // when the handle at its offset 32 passes IsWindow.
      if ((nint)command == (nint)curCommand) {
        int pPane = *(int*)((nint)b + 88);
        if (IsWindow(pPane == 0 ? 0 : *(int*)(pPane + 32)) != 0) {
          ozn(*(int*)((nint)b + 88), paramIndex);
        }
      }
      // The adjusted index is reselected through pli, unless no parameter was selected, shown by
      // -1.
      if (curDrawParamIndex != -1)
        pli(b, command, curDrawParamIndex);
      return 1;
    }
    else
      return 0;
  }
  /// <summary>
  /// Searches cyclically from just after the current index for the first parameter of paramType,
  /// selects it with pli and returns 1. The current parameter itself is never tested.
  /// </summary>
  internal static int SelectNextParameterOfType(DJ2Command.CommandManager* b, DJ2Command.CommandParameterType paramType) {
    var curCommand = phj(b);
    if (curCommand == null)
      return 0;
    var paramCount = *(int*)((nint)curCommand + 96);
    if (paramCount == 0)
      return 0;
    var curDrawParamIndex = *(int*)((nint)curCommand + 16);

    var result = 0;
    var index = curDrawParamIndex + 1;
    // With count 5 and current 3, the indices visited are 4, 0, 1 and 2, and the loop stops at 3.
    // With current -1 the scan covers 0 to 4 once and stops at the end without wrapping.
    while (index != curDrawParamIndex) {
      if (index >= paramCount) {
        if (curDrawParamIndex == -1)
          break;
        index = 0;
        if (index == curDrawParamIndex)
          break;
      }
      var paramItem = ngz(*(int*)GetCommandParameterAt((bx*)((nint)curCommand + 88), index));
      if (*(int*)((nint)paramItem + 8) == (int)paramType) {
        pli(b, curCommand, index);
        result = 1;
        break;
      }
      index++;
    }
    return result;
  }
  internal static void HandleMouseEvent(DJ2Command.CommandManager* b, uint nFlags, CPoint* point) {
    // Acts only when the int at offset 352 is nonzero.
    if (*(int*)((nint)b + 352) != 0) {
      pnf(b);
    }
  }

  /// <summary>
  /// Order of priority: pending input points are handled first by pmi. Next comes the view-command
  /// flag at offset 368, through pms with 1 while a command runs and 0 otherwise. Then list-like
  /// parameters are finished through PromptCurrentParameter. Finally the pane at offset 88 receives
  /// pad, if its int at 32 is nonzero. In every other case the method returns 1.
  /// </summary>
  internal static int Backspace(DJ2Command.CommandManager* b) {
    if (*(int*)((nint)b + 148) != 0)
      return pmi(b);
    if (phf(b) != 0) {
      if (*(int*)((nint)b + 368) != 0)
        return pms(b, 1);
      var curType = phk(b);
      switch (curType) {
      case DJ2Command.CommandParameterType.PointArrayParam:
      case DJ2Command.CommandParameterType.FeatureListParam:
      case DJ2Command.CommandParameterType.FeatureSequenceListParam:
      case DJ2Command.CommandParameterType.FeatureSequenceParam:
      case DJ2Command.CommandParameterType.FeatureGroupParam:
        return PromptCurrentParameter(b);
      }
      int pCmdLine = *(int*)((nint)b + 88);
      if (pCmdLine != 0 && *(int*)(pCmdLine + 32) != 0)
        return pad(pCmdLine, 13u, 0);
    }
    else if (*(int*)((nint)b + 368) != 0)
      return pms(b, 0);
    return 1;
  }
  internal static void SetManagerViewCommandType(DJ2Command.CommandManager* b, DJ2Command.ViewCommandType type) {
    SetViewCommandType((DJ2Command.ViewCommand*)((nint)b + 316), type);
  }

  /// <summary>
  /// After the snap info is reinitialised, a nonzero pointer at offset 4 of the buffer at 296 goes
  /// to yve and is zeroed, and the ints at 8 and 12 are zeroed as well.
  /// </summary>
  internal static void ResetSnapInfo(DJ2Command.CommandManager* b) {
    InitializeSnapInfo((SnapInfo*)((nint)b + 152));
    var ds = (FeatureLayoutBuffer*)((nint)b + 296);
    uint i = (uint)(*(int*)((nint)ds + 4));
    if (i != 0) {
      yve(i);
      *(int*)((nint)ds + 4) = 0;
    }
    *(int*)((nint)ds + 12) = 0;
    *(int*)((nint)ds + 8) = 0;
  }

  /// <summary>
  /// info goes to xst first. Then every id in its first, second and third arrays is passed, in
  /// order, to xsw, xsx and xsy for the manager's own snap info at offset 152. The method always
  /// returns 1.
  /// </summary>
  internal static int SetSnapInfo(DJ2Command.CommandManager* b, SnapInfo* info) {
    var bi = (SnapInfo*)((nint)b + 152);
    xst(bi, info);
    var firstIds = GetFirstSnapEntityIds(info);
    for (int i1 = 0; i1 < aaah(firstIds); i1++)
      xsw(bi, aaae(firstIds, i1));
    var secondIds = GetSecondSnapEntityIds(info);
    for (int i1 = 0; i1 < aaah(secondIds); i1++)
      xsx(bi, aaae(secondIds, i1));
    var thirdIds = GetThirdSnapEntityIds(info);
    for (int i1 = 0; i1 < aaah(thirdIds); i1++)
      xsy(bi, aaae(thirdIds, i1));
    return 1;
  }

  /// <summary>
  /// Needs a nonzero view id and a nonzero int at offset 324. It then passes the view command at
  /// 316, the int at 116 and the point at 100 to ypr. The result of rkg is not used.
  /// </summary>
  internal static int ApplyViewCommand(DJ2Command.CommandManager* b) {
    uint viewId = (uint)(*(int*)((nint)b + 8));
    if (viewId != 0) {
      rkg(viewId);
      if (*(int*)((nint)b + 324) != 0) {
        ypr((DJ2Command.ViewCommand*)((nint)b + 316), (uint)(*(int*)((nint)b + 116)), (CPoint*)((nint)b + 100));
        return 1;
      }
      return 0;
    }
    else
      return 0;
  }

  internal static void UpdateDraw2dView(DJ2Command.CommandManager* b) {
    var view = GetDraw2dView(b);
    if (view != null)
      aacg(view);
  }

  /// <summary>
  /// Returns 0 while phf reports a running command, when drawDoc is null, or when zkf returns 0. It
  /// returns 1 after clearing.
  /// </summary>
  internal static int ClearDocumentSelection(DJ2Command.CommandManager* b, Draw2dDocument* drawDoc) {
    if (phf(b) != 0)
      return 0;
    if (drawDoc == null)
      return 0;

    SelectionManager* pFeatureSelections = adwo(drawDoc);
    if (zkf(pFeatureSelections) == 0) {
      return 0;
    }

    aacn(pFeatureSelections, 1);
    aaci(pFeatureSelections);
    uint cellId = (uint)(*(int*)((nint)b + 92));
    // The curve-geometry property is cleared only when the property bar id at offset 92 is nonzero
    // and drawDoc is the document that pjn returns.
    if (cellId != 0 && (nint)drawDoc == (nint)pjn(b)) {
      ClearPropertyOfType((CPropertyBar*)cellId, DJ2Command.FeaturePropertyType.FePropCurveGeometry);
    }
    return 1;
  }

  /// <summary>
  /// Appends the point and sets the flag at offset 148, which RemoveLastInputPoint,
  /// ClearInputPointsIfAny and Backspace test.
  /// </summary>
  internal static int AddInputPoint(DJ2Command.CommandManager* b, NativePoint2d* worldPoint) {
    yxq((RcArrayOfGePnt2d*)((nint)b + 120), worldPoint);
    *(int*)((nint)b + 148) = 1;
    return 1;
  }

  /// <summary>
  /// Drops the last point. When that leaves the array empty, the array is cleared through zfo and
  /// the flag is reset. Every path returns 1.
  /// </summary>
  internal static int RemoveLastInputPoint(DJ2Command.CommandManager* b) {
    if (*(int*)((nint)b + 148) != 0) {
      var rarray = (RcArrayOfGePnt2d*)((nint)b + 120);
      var arraySize = aacx(rarray);
      if (arraySize > 0) {
        aach(rarray, arraySize - 1);
        if (aacx(rarray) == 0) {
          zfo(rarray);
          *(int*)((nint)b + 148) = 0;
        }
        return 1;
      }
    }
    return 1;
  }
  internal static void ClearInputPoints(DJ2Command.CommandManager* b) {
    zfo((RcArrayOfGePnt2d*)((nint)b + 120));
    *(int*)((nint)b + 148) = 0;
  }

  /// <summary>
  /// Returns 0 during an interaction, 1 when no command runs, and otherwise 1 only for feature-type
  /// parameters. The type comes from pdt when pqc is nonzero and from pbz otherwise.
  /// </summary>
  internal static int IsReadyForFeatureInput(DJ2Command.CommandManager* b) {
    if (IsInteractionActive(b) != 0)
      return 0;
    if (phf(b) == 0)
      return 1;
    var curCommand = oxs(b);
    var paramType = pqc(b) != 0 ? pdt(curCommand) : pbz(curCommand);
    switch (paramType) {
    case DJ2Command.CommandParameterType.FeatureParam:
    case DJ2Command.CommandParameterType.FeatureListParam:
    case DJ2Command.CommandParameterType.FeatureSequenceParam:
    case DJ2Command.CommandParameterType.FeatureSequenceListParam:
    case DJ2Command.CommandParameterType.FeatureGroupParam:
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Returns 0 when there is no Draw2dView. Otherwise zss converts worldPoint into point and the
  /// method returns 1.
  /// </summary>
  internal static int WorldToDevice(DJ2Command.CommandManager* b, NativePoint2d* worldPoint, CPoint* point) {
    var view = GetDraw2dView(b);
    if (view == null)
      return 0;
    zss(view, worldPoint, point);
    return 1;
  }

  /// <summary>
  /// RefreshView and ResetView act only when the view id at offset 8 is nonzero, and they return 0
  /// otherwise.
  /// </summary>
  internal static int RefreshView(DJ2Command.CommandManager* b) {
    uint viewId = (uint)(*(int*)((nint)b + 8));
    if (viewId != 0) {
      rkn(viewId);
      return 1;
    }
    else
      return 0;
  }

  internal static int ResetView(DJ2Command.CommandManager* b) {
    uint viewId = (uint)(*(int*)((nint)b + 8));
    if (viewId != 0) {
      rko(viewId);
      return 1;
    }
    else
      return 0;
  }

  /// <summary>
  /// Sends the item to a handler chosen by its type at offset 8, passing next through. Only
  /// FeatureGroupParam gets an extra argument, 1. Unlisted types return 0.
  /// </summary>
  internal static int InputParameterItem(DJ2Command.CommandManager* b, int paramIndex, DJ2Command.ParameterItemBase* paramItem, int next) {
    int result = 0;
    switch ((DJ2Command.CommandParameterType)(*(int*)((nint)paramItem + 8))) {
    case DJ2Command.CommandParameterType.DoubleParam:
      result = pol(b, paramIndex, (DJ2Command.DoubleParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.LengthParam:
      result = pom(b, paramIndex, (DJ2Command.LengthParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.AngleParam:
      result = pon(b, paramIndex, (DJ2Command.AngleParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.IntegerParam:
      result = pok(b, paramIndex, (DJ2Command.IntegerParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.TextParam:
      result = poo(b, paramIndex, (DJ2Command.TextParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.ListParam:
      result = pop(b, paramIndex, (DJ2Command.ListParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.ScaleParam:
      result = poy(b, paramIndex, (DJ2Command.ScaleParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.PointParam:
      result = por(b, paramIndex, (DJ2Command.PointParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.PointArrayParam:
      result = pou(b, paramIndex, (DJ2Command.PointArrayParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.FeatureParam:
      result = pmu(b, paramIndex, (DJ2Command.FeatureParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.FeatureListParam:
      result = ppc(b, paramIndex, (DJ2Command.FeatureListParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.FeatureSequenceListParam:
      result = ppd(b, paramIndex, (DJ2Command.FeatureSequenceListParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.FeatureSequenceParam:
      result = ppe(b, paramIndex, (DJ2Command.FeatureSequenceParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.FeatureGroupParam:
      result = ppf(b, paramIndex, (DJ2Command.FeatureGroupParameterItem*)paramItem, 1, next);
      break;
    case DJ2Command.CommandParameterType.DrawingParam:
      result = ppa(b, paramIndex, (DJ2Command.DrawingParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.DrawComponentParam:
      result = poz(b, paramIndex, (DJ2Command.DrawComponentParameterItem*)paramItem, next);
      break;
    case DJ2Command.CommandParameterType.MultiParam:
      result = pmv(b, paramIndex, (DJ2Command.MultiParameterItem*)paramItem, next);
      break;
    }
    return result;
  }

  /// <summary>
  /// Sets a type-specific field to 1, then calls ppk(b, index, 1) for the current parameter. The
  /// fields are offset 92 for PointArrayParam and offset 116 for FeatureListParam and
  /// FeatureSequenceParam. Other types return 0.
  /// </summary>
  internal static int PromptCurrentParameter(DJ2Command.CommandManager* b) {
    DJ2Command.ParameterItemBase* pParamItem;
    int result = 0;
    if (phf(b) == 0)
      return 0;
    var curCommand = phj(b);
    pParamItem = GetCurrentItemOfParameterGroup(curCommand, *(int*)((nint)curCommand + 16));
    var curParamIndex = *(int*)((nint)curCommand + 16);
    var curParamType = (DJ2Command.CommandParameterType)(*(int*)((nint)pParamItem + 8));
    if (curParamType == DJ2Command.CommandParameterType.PointArrayParam)
    {
      *(int*)((nint)pParamItem + 92) = 1;
      result = ppk(b, curParamIndex, 1);
    }
    else if (curParamType == DJ2Command.CommandParameterType.FeatureListParam)
    {
      *(int*)((nint)pParamItem + 116) = 1;
      result = ppk(b, curParamIndex, 1);
    }
    else if (curParamType == DJ2Command.CommandParameterType.FeatureSequenceListParam)
    {
      var pFeatureSequenceListParamItem = (DJ2Command.FeatureSequenceListParameterItem*)pParamItem;
      // For a sequence list, offset 88 is set to 1 when tdu returns nonzero. Otherwise tdt is
      // called with 1.
      if (tdu(pFeatureSequenceListParamItem) != 0)
        *(int*)((nint)pParamItem + 88) = 1;
      else
        tdt(pFeatureSequenceListParamItem, 1);
      result = ppk(b, curParamIndex, 1);
    }
    else if (curParamType == DJ2Command.CommandParameterType.FeatureSequenceParam)
    {
      *(int*)((nint)pParamItem + 116) = 1;
      result = ppk(b, curParamIndex, 1);
    }
    else if (curParamType == DJ2Command.CommandParameterType.FeatureGroupParam)
    {
      result = ppk(b, curParamIndex, 1);
    }
    return result;
  }
  /// <summary>
  /// Checks every parameter of the current command except paramIndex and returns 1 at the first one
  /// holding the feature. Several checks use the first int of featureRecord as the key.
  /// </summary>
  internal static int IsFeatureUsedByOtherParameter(DJ2Command.CommandManager* b, FeatureRecord* featureRecord, int paramIndex) {
    var curCommand = oxs(b);
    var paramCount = *(int*)((nint)curCommand + 96);

    for (var i = 0; i < paramCount; i++)
    {
      if (i == paramIndex)
        continue;
      var paramItem = advz(curCommand, i);
      var pt = (DJ2Command.CommandParameterType)(*(int*)((nint)paramItem + 8));
      switch (pt) {
      case DJ2Command.CommandParameterType.FeatureParam:
        if (suy((DJ2Command.FeatureParameterItem*)paramItem, featureRecord) != 0)
          return 1;
        break;
      case DJ2Command.CommandParameterType.FeatureListParam:
        break;
      case DJ2Command.CommandParameterType.FeatureSequenceListParam:
        {
          var pFeatureSequenceListParamItem = (DJ2Command.FeatureSequenceListParameterItem*)paramItem;
          var itemsSize = *(int*)((nint)paramItem + 76);
          for (var itemIndex = 0; itemIndex < itemsSize; itemIndex++)
          {
            var pItem = tdv(pFeatureSequenceListParamItem, itemIndex);
            if (teq(pItem, *(int*)featureRecord) != 0)
              return 1;
          }
        }
        break;
      case DJ2Command.CommandParameterType.FeatureSequenceParam:
        if (teq((DJ2Command.FeatureSequenceParameterItem*)paramItem, *(int*)featureRecord) != 0)
          return 1;
        break;
      case DJ2Command.CommandParameterType.FeatureGroupParam:
        if (pit((DJ2Command.FeatureGroupParameterItem*)paramItem, *(int*)featureRecord) != 0)
          return 1;
        break;
      case DJ2Command.CommandParameterType.MultiParam:
        // A MultiParam is checked only when its sub-type at offset 68 is FeatureParam. Its
        // embedded feature item at offset 240 is used only if bit 16 of the flags at 64 is set,
        // otherwise null is passed to suy.
        if (*(int*)((nint)paramItem + 68) == (int)DJ2Command.CommandParameterType.FeatureParam) {
          var featureItem = (*(ushort*)((nint)paramItem + 64) & 16) != 0 ? (DJ2Command.FeatureParameterItem*)((nint)paramItem + 240) : null;
          if (suy(featureItem, featureRecord) != 0)
            return 1;
        }
        break;
      }
    }
    return 0;
  }
}
