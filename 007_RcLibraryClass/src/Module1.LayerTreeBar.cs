/*
 * Connects several dialogs, a property page, parameter items and the layer docking bar to native
 * MFC, Win32 and GDI+ state by reading and writing fields at fixed byte offsets. The image colour
 * dialog keeps two percentage floats at offsets 368 and 372. Scrollbars, sliders, edit boxes and
 * the load and save routines all converge on these two floats, and each change redraws the
 * preview. The layer bar, its drop-down combo and its command tree share the Draw2dDocument
 * pointer they hold. Document and layer notifications rebuild or patch the tree. Commands selected
 * in the tree change the document only inside BeginDocumentUpdate/EndDocumentUpdate pairs.
 */
using System;

partial class Module1
{
 internal static unsafe void OnImageScrollbarChanged(CImageColorSettingDialog* dialog, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
 {
  // Only scrollbars 2429 and 2428 change the dialog's values. Every scroll message, including one
  // from any other control, still reaches the base horizontal handler at the end.
  uint controlId = (uint)GetDialogControlId((CWnd*)pScrollBar);
  if (controlId == 2429u || controlId == 2428u)
  {
   // Message 1024 (the trackbar's get-position message) is sent to the window handle stored at
   // offset 32 of the control. Its integer result becomes the new float value, so a position of 40
   // stores 40.0.
   int position = SendMessageW(*(int*)((nint)pScrollBar + 32), 1024u, 0u, 0);
   if (controlId == 2429u)
   {
    *(float*)((nint)dialog + 372) = position;
    // Passing 0 pushes the changed field back out to the controls before the preview is redrawn.
    UpdateDataState((CWnd*)dialog, 0);
    UpdatePreviewImage(dialog);
   }
   else
   {
    if (controlId == 2428u)
    {
     *(float*)((nint)dialog + 368) = position;
     UpdateDataState((CWnd*)dialog, 0);
     UpdatePreviewImage(dialog);
    }
   }
  }
  OnHorizontalScrollBase((CWnd*)dialog, nSBCode, nPos, pScrollBar);
 }
 internal static unsafe void OnImageSliderMoved(CImageColorSettingDialog* dialog, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
 {
  uint controlId = (uint)GetDialogControlId((CWnd*)pScrollBar);
  // Slider 2423 drives the float at offset 372 and slider 2420 drives the float at offset 368.
  // Each mirrors its new position into a paired control whose handle is stored in the dialog.
  if (controlId == 2423u)
  {
   float value = (float)(double)nPos;
   // The value is compared first so that a repeated position, for example dragging back onto 50
   // while 50 is already stored, causes no redraw and no message.
   if ((double) (*(float*)((nint)dialog + 372)) != (double) value)
   {
    *(float*)((nint)dialog + 372) = value;
    UpdatePreviewImage(dialog);
    // Message 1029 with wParam 1 sets the paired trackbar's position and asks it to redraw. The
    // position is sent as the raw integer nPos.
    SendMessageW(*(int*)((nint)dialog + 232), 1029u, 1u, (int)nPos);
   }
  }
  else
  {
   if (controlId == 2420u)
   {
    float value = (float)(double)nPos;
    if ((double) (*(float*)((nint)dialog + 368)) != (double) value)
    {
     *(float*)((nint)dialog + 368) = value;
     UpdatePreviewImage(dialog);
     SendMessageW(*(int*)((nint)dialog + 316), 1029u, 1u, (int)nPos);
    }
   }
  }
  OnVerticalScrollBase((CWnd*)dialog, nSBCode, nPos, pScrollBar);
 }
 internal static unsafe void CommitFirstValueEdit(CImageColorSettingDialog* dialog)
 {
  // The old value is saved before the controls are read back, so the preview and the slider are
  // updated only when the edit really changed the number.
  float previous = *(float*)((nint)dialog + 372);
  if (UpdateDataState((CWnd*)dialog, 1) != 0 && (double) (*(float*)((nint)dialog + 372)) != (double) previous)
  {
   UpdatePreviewImage(dialog);
   // The float is truncated toward zero when sent as a slider position, so an edited value of 37.9
   // moves the slider to 37.
   SendMessageW(*(int*)((nint)dialog + 232), 1029u, 1u, (int)*(float*)((nint)dialog + 372));
  }
 }
 internal static unsafe void CommitSecondValueEdit(CImageColorSettingDialog* dialog)
 {
  float previous = *(float*)((nint)dialog + 368);
  if (UpdateDataState((CWnd*)dialog, 1) != 0 && (double) (*(float*)((nint)dialog + 368)) != (double) previous)
  {
   UpdatePreviewImage(dialog);
   SendMessageW(*(int*)((nint)dialog + 316), 1029u, 1u, (int)*(float*)((nint)dialog + 368));
  }
 }
 internal static unsafe void EndDialogIfValid(CImageColorSettingDialog* dialog)
 {
  // The dialog closes only when reading the controls back with argument 1 reports success. A
  // failed read leaves it open.
  if (UpdateDataState((CWnd*)dialog, 1) != 0)
  {
   CloseDialog((CDialog*)dialog);
  }
 }
 internal static unsafe int LoadImageSettingsIntoDialog(CImageColorSettingDialog* dialog, ImageSetting* setting)
 {
  // float.MaxValue passes through unscaled as a marker value. Any other setting is a fraction
  // shown as a percentage, so 0.25 becomes 25.
  if (GetSecondSettingValue(setting) == float.MaxValue)
  {
   *(float*)((nint)dialog + 368) = float.MaxValue;
  }
  else
  {
   *(float*)((nint)dialog + 368) = (float) (GetSecondSettingValue(setting) * 100d);
  }
  if (GetFirstSettingValue(setting) == float.MaxValue)
  {
   *(float*)((nint)dialog + 372) = float.MaxValue;
  }
  else
  {
   *(float*)((nint)dialog + 372) = (float) (GetFirstSettingValue(setting) * 100d);
  }
  // Always reports success.
  return 1;
 }
 internal static unsafe int SaveImageSettingsFromDialog(CImageColorSettingDialog* dialog, ImageSetting* setting)
 {
  // This reverses LoadImageSettingsIntoDialog: the marker is kept as is and other values are
  // divided by 100, so 25 becomes 0.25. The arithmetic is done in double and then narrowed to
  // float.
  if (*(float*)((nint)dialog + 368) == float.MaxValue)
  {
   SetSecondSettingValue(setting, float.MaxValue);
  }
  else
  {
   SetSecondSettingValue(setting, (float) (*(float*)((nint)dialog + 368) / 100d));
  }
  if (*(float*)((nint)dialog + 372) == float.MaxValue)
  {
   SetFirstSettingValue(setting, float.MaxValue);
  }
  else
  {
   SetFirstSettingValue(setting, (float) (*(float*)((nint)dialog + 372) / 100d));
  }
  return 1;
 }
 internal static unsafe int AttachPreviewBitmap(CImageColorSettingDialog* dialog, Gdiplus.Bitmap* bitmap)
 {
  *(int*)((nint)dialog + 376) = (int)bitmap;
  return 1;
 }
 internal static unsafe Gdiplus.Status DrawImageRectangle(Gdiplus.Graphics* graphics, Gdiplus.Image* image, float x, float y, float width, float height)
 {
  Gdiplus.GpImage* nativeImage;
  if (image != null)
  {
   // The GDI+ wrapper keeps its native handle at offset 4. A null wrapper passes a null native
   // image on to GdipDrawImageRect.
   nativeImage = (Gdiplus.GpImage*)*(int*)((nint)image + 4);
  }
  else
  {
   nativeImage = null;
  }
  Gdiplus.Status result;
  // The native graphics handle is the first field of the wrapper.
  Gdiplus.Status status = GdipDrawImageRect((Gdiplus.GpGraphics*)*(int*)graphics, nativeImage, x, y, width, height);
  if (status != Gdiplus.Status.Ok)
  {
   *(int*)((nint)graphics + 4) = (int)status;
   result = status;
  }
  else
  {
   result = Gdiplus.Status.Ok;
  }
  return result;
 }
 internal static unsafe int IsImageParameterValid(DJ2Command.ImageSettingParameterItem* item)
 {
  return 1;
 }
 internal static unsafe int IsImageParameterEditable(DJ2Command.ImageSettingParameterItem* item)
 {
  return 1;
 }
 internal static unsafe void CopyImageParameterItem(DJ2Command.ImageSettingParameterItem* item, DJ2Command.ParameterItemBase* source)
 {
  // Copying an item onto itself is skipped. Otherwise the base fields are copied first, then the
  // extra field at offset 72.
  if (item != source)
  {
   CopySettingParameterItem((DJ2Command.SettingParameterItem*)item, source);
   *(int*)((nint)item + 72) = *(int*)((nint)source + 72);
  }
 }
 internal static unsafe CRuntimeClass* GetImageSettingRuntimeClass()
 {
  return GetImageSettingClassInfo();
 }
 internal static unsafe CRuntimeClass* GetParameterItemRuntimeClass()
 {
  return GetParameterItemClassInfo();
 }
 internal static unsafe void ResetInfiniteLine2dCommand(DJ2Command.InfiniteLine2dCommand* command)
 {
  ResetCommand((DJ2Command.CommandBase*)command);
 }
 internal static unsafe int CanSetInfiniteLineParameter(DJ2Command.InfiniteLine2dCommand* command, int paramIndex, int itemIndex)
 {
  return 1;
 }
 internal static unsafe CRuntimeClass* GetInfiniteLineRuntimeClass()
 {
  return GetInfiniteLineClassInfo();
 }
 internal static unsafe CObject* CreateInputOptionsPage()
 {
  // Allocates 268 bytes and constructs the page in place. Allocation failure yields null.
  CInputOptionsPage* page = (CInputOptionsPage*)@new(268u);
  CInputOptionsPage* result;
  if (page != null)
  {
   bool constructed = false;
   try
   {
    result = ConstructInputOptionsPage(page);
    constructed = true;
   }
   finally
   {
    // If the constructor throws, the flag is still false and the raw block is freed during
    // unwinding, so the half-built page is not leaked.
    if (!constructed)
    {
     ___CxxCallUnwindDelDtor(&FreeMemory, page);
    }
   }
  }
  else
  {
   result = null;
  }
  return (CObject*) result;
 }
 internal static unsafe CRuntimeClass* GetInputOptionsRuntimeClass()
 {
  return GetInputOptionsClassInfo();
 }
 internal static unsafe void DoDataExchangeInputOptions(CInputOptionsPage* page, CDataExchange* pDX)
 {
  ExchangePropertyPageData((CDJ2PropertyPage*)page, pDX);
  // Two combo-box selections, three check boxes and one slider are exchanged. Control 2476 is
  // bound both as a control member and as an integer position.
  DDX_CBIndex(pDX, 2472, (int*)((nint)page + 160));
  DDX_CBIndex(pDX, 2475, (int*)((nint)page + 164));
  DDX_Check(pDX, 2470, (int*)((nint)page + 168));
  DDX_Check(pDX, 2471, (int*)((nint)page + 172));
  DDX_Control(pDX, 2476, (CWnd*)((nint)page + 176));
  DDX_Check(pDX, 2478, (int*)((nint)page + 260));
  DDX_Slider(pDX, 2476, (int*)((nint)page + 264));
 }
 internal static unsafe AFX_MSGMAP* GetInputOptionsMessageMap(CInputOptionsPage* page)
 {
  return GetInputOptionsThisMessageMap();
 }
 internal static unsafe void OnInputOptionsScroll(CInputOptionsPage* page, uint nSBCode, uint nPos, CScrollBar* pScrollBar)
 {
  // Only slider 2476 triggers a read-back of the page's fields and an apply step. The base handler
  // still runs for every scroll message.
  if (GetDialogControlId((CWnd*)pScrollBar) == 2476)
  {
   UpdateDataState((CWnd*)page, 1);
   ApplyInputOptionsSlider(page);
  }
  OnHorizontalScrollBase((CWnd*)page, nSBCode, nPos, pScrollBar);
 }
 internal static unsafe void DoDataExchangePassword(CInputPasswordDialog* dialog, CDataExchange* pDX)
 {
  DDX_Text(pDX, 2602, (ATL.ComHandle*)((nint)dialog + 124));
 }
 internal static unsafe int OnInitPasswordDialog(CInputPasswordDialog* dialog)
 {
  OnInitDialogBase((CDialog*)dialog);
  // The two prompt strings stored in the dialog become the texts of static controls 2600 and 2601
  // before the fields are pushed out to the controls.
  SetControlText(GetDialogItem((CWnd*)dialog, 2600), GetStringBuffer((ATL.ComponentNameView*)((nint)dialog + 116)));
  SetControlText(GetDialogItem((CWnd*)dialog, 2601), GetStringBuffer((ATL.ComponentNameView*)((nint)dialog + 120)));
  UpdateDataState((CWnd*)dialog, 0);
  return 1;
 }
 internal static unsafe void OnOkPassword(CInputPasswordDialog* dialog)
 {
  // OK is refused, and the dialog stays open, when validation fails or when the entered password
  // string at offset 124 is empty.
  if (UpdateDataState((CWnd*)dialog, 1) != 0 && !IsStringEmpty((ATL.ComponentNameView*)((nint)dialog + 124)))
  {
   CloseDialog((CDialog*)dialog);
  }
 }
 internal static unsafe CRuntimeClass* GetInputPasswordRuntimeClass()
 {
  return GetInputPasswordClassInfo();
 }
 internal static unsafe int SetIntegerParameterValue2(DJ2Command.IntegerParameterItem* item, int n)
 {
  *(int*)((nint)item + 68) = n;
  *(int*)((nint)item + 56) = 0;
  return 1;
 }
 internal static unsafe void ResetIntegerParameterIfUnset(DJ2Command.IntegerParameterItem* item)
 {
  // When the flag at offset 56 is clear, the value kept at offset 68 is copied to offset 64 and
  // the field at offset 52 is zeroed.
  if (*(int*)((nint)item + 56) == 0)
  {
   *(int*)((nint)item + 64) = *(int*)((nint)item + 68);
   *(int*)((nint)item + 52) = 0;
  }
 }
 internal static unsafe CRuntimeClass* GetIntegerParameterRuntimeClass()
 {
  return GetParameterItemClassInfo();
 }
 internal static unsafe void ResetIntersectionMarkerCommand(DJ2Command.IntersectionPointMarker2dCommand* command)
 {
  ResetCommand((DJ2Command.CommandBase*)command);
 }
 internal static unsafe void DoDataExchangeJwkImport(CJwkImportSettingDialog* dialog, CDataExchange* pDX)
 {
  DDX_Control(pDX, 2384, (CWnd*)((nint)dialog + 116));
  ATL.ComHandle* keyText = (ATL.ComHandle*)((nint)dialog + 216);
  DDX_Text(pDX, 2386, keyText);
  // The key text is limited to 256 characters during validation.
  DDV_MaxChars(pDX, keyText, 256);
  DDX_Radio(pDX, 2380, (int*)((nint)dialog + 220));
  DDX_Check(pDX, 2385, (int*)((nint)dialog + 224));
 }
 internal static unsafe AFX_MSGMAP* GetJwkImportMessageMap(CJwkImportSettingDialog* dialog)
 {
  return GetJwkImportThisMessageMap();
 }
 internal static unsafe int UpdateJwkImportControls(CJwkImportSettingDialog* dialog)
 {
  // Control 2384 is enabled only when the first radio button (index 0) is chosen.
  int firstEnabled = *(int*)((nint)dialog + 220) == 0 ? 1 : 0;
  EnableControl(GetDialogItem((CWnd*)dialog, 2384), firstEnabled);
  int secondEnabled;
  // Controls 2386 and 2387 are enabled when the second radio button (index 1) is chosen or the
  // check box at offset 224 is set. For example, radio 0 with the box clear enables 2384 alone.
  if (*(int*)((nint)dialog + 220) != 1 && *(int*)((nint)dialog + 224) == 0)
  {
   secondEnabled = 0;
  }
  else
  {
   secondEnabled = 1;
  }
  EnableControl(GetDialogItem((CWnd*)dialog, 2386), secondEnabled);
  int thirdEnabled;
  if (*(int*)((nint)dialog + 220) != 1 && *(int*)((nint)dialog + 224) == 0)
  {
   thirdEnabled = 0;
  }
  else
  {
   thirdEnabled = 1;
  }
  EnableControl(GetDialogItem((CWnd*)dialog, 2387), thirdEnabled);
  // The enable state is set before the fields are pushed back to the controls, and that push's
  // result is returned.
  int result = UpdateDataState((CWnd*)dialog, 0);
  return result;
 }
 internal static unsafe void OnJwkModeChanged(CJwkImportSettingDialog* dialog)
 {
  // The mode, key and flag handlers share one pattern: read the controls back, then re-derive
  // which controls are enabled. A failed read skips the refresh.
  if (UpdateDataState((CWnd*)dialog, 1) != 0)
  {
   UpdateJwkImportControls(dialog);
  }
 }
 internal static unsafe void OnJwkKeyChanged(CJwkImportSettingDialog* dialog)
 {
  if (UpdateDataState((CWnd*)dialog, 1) != 0)
  {
   UpdateJwkImportControls(dialog);
  }
 }
 internal static unsafe void OnJwkFlagChanged(CJwkImportSettingDialog* dialog)
 {
  if (UpdateDataState((CWnd*)dialog, 1) != 0)
  {
   UpdateJwkImportControls(dialog);
  }
 }
 internal static unsafe LanguageManager.LangInfo* GetLanguageEntry(LanguageManager* manager, int index)
 {
  LanguageManager.LangInfo* entry;
  // The entry array pointer is at offset 4 and the count at offset 8. Entries are 12 bytes apart,
  // so index 2 maps to base plus 24. An index below 0 or not below the count gives null.
  if (index >= 0 && index < *(int*)((nint)manager + 8))
  {
   entry = (LanguageManager.LangInfo*)(index * 12 + *(int*)((nint)manager + 4));
  }
  else
  {
   entry = null;
  }
  return entry;
 }
 internal static unsafe void SerializeElementArray(ElementArray* array, CArchive* archive)
 {
  // Bit 1 of the archive mode field at offset 24 marks loading. When storing, the count is
  // written. When loading, the array is resized to the count that was read before the elements are
  // filled in.
  if (((*(int*)((nint)archive + 24) & 1) == 0))
  {
   WriteCountValue(archive, (uint)(*(int*)((nint)array + 8)));
  }
  else
  {
   uint count = ReadCountValue(archive);
   SetElementArraySize(array, (int)count, -1);
  }
  SerializeLangInfoArray(archive, (LanguageManager.LangInfo*)*(int*)((nint)array + 4), *(int*)((nint)array + 8));
 }
 internal static unsafe void SerializeLangInfoArray(CArchive* archive, LanguageManager.LangInfo* elements, int count)
 {
  // A nonzero count with a null buffer throws an argument exception. A count of 0 writes or reads
  // nothing.
  if ((count != 0 && elements == null))
  {
   AfxThrowInvalidArgException();
  }
  if (((*(int*)((nint)archive + 24) & 1) == 0))
  {
   uint remaining = (uint)count;
   LanguageManager.LangInfo* cursor = elements;
   if ((uint)count > 0u)
   {
    do
    {
     uint chunk;
     // The elements are moved in chunks of at most 178956970 elements, because 178956970 × 12 =
     // 2147483640 bytes, which stays below the signed 32-bit limit. For example, 200000000
     // elements go as one full chunk followed by 21043030.
     if (remaining < 178956970u)
     {
      chunk = remaining;
     }
     else
     {
      chunk = 178956970u;
     }
     uint byteCount = chunk * 12u;
     WriteRaw(archive, cursor, byteCount);
     remaining = remaining - chunk;
     cursor = (LanguageManager.LangInfo*)((int)byteCount + (nint)cursor);
    } while (remaining > 0u);
   }
  }
  else
  {
   uint remaining = (uint)count;
   LanguageManager.LangInfo* cursor = elements;
   if ((uint)count > 0u)
   {
    do
    {
     uint chunk;
     if (remaining < 178956970u)
     {
      chunk = remaining;
     }
     else
     {
      chunk = 178956970u;
     }
     uint byteCount = chunk * 12u;
     // A short read throws an archive exception with cause 3, the end-of-file code, so a truncated
     // file never leaves the buffer partly filled without an error.
     if (ReadRaw(archive, cursor, byteCount) != byteCount)
     {
      AfxThrowArchiveException(3, null);
      break;
     }
     remaining = remaining - chunk;
     cursor = (LanguageManager.LangInfo*)((int)byteCount + (nint)cursor);
    } while (remaining > 0u);
   }
  }
 }
 internal static unsafe int GetLayerFeatureFlags(DJ2Command.LayerFeatureProperty* property)
 {
  return *(int*)((nint)property + 40);
 }
 internal static unsafe void CopyLayerFeatureProperty(DJ2Command.LayerFeatureProperty* property, DJ2Command.FeaturePropertyBase* source)
 {
  // Self-assignment is skipped. The pointer list is copied through CopyPointerList, while the
  // scalar fields, including the flags that GetLayerFeatureFlags returns, are copied directly.
  if ((property != source))
  {
   *(int*)((nint)property + 4) = *(int*)((nint)source + 4);
   *(int*)((nint)property + 8) = *(int*)((nint)source + 8);
   CopyPointerList((std.PointerList*)((nint)property + 16), (std.PointerList*)((nint)source + 16));
   *(int*)((nint)property + 44) = *(int*)((nint)source + 44);
   *(int*)((nint)property + 40) = *(int*)((nint)source + 40);
  }
 }
 internal static unsafe AFX_MSGMAP* GetLayerBarMessageMap(CLayerBar* bar)
 {
  return GetLayerBarThisMessageMap();
 }
 internal static unsafe void OnLayerBarSize(CLayerBar* bar, uint nType, int cx, int cy)
 {
  OnDockingBarSize((CBCGPDockingControlBar*)bar, nType, cx, cy);
  // The docking base class resizes the bar first, so the child controls are arranged within the
  // new size.
  ArrangeLayerBarControls(bar);
 }
 internal static unsafe void HideLayerTreeIfFocusLost(CLayerBar* bar, CWnd* pOldWnd)
 {
  int focusHandle;
  CWnd* focusWindow = WindowFromHandle(GetFocus());
  if (focusWindow == null)
  {
   focusHandle = 0;
  }
  else
  {
   focusHandle = *(int*)((nint)focusWindow + 32);
  }
  // The embedded tree is hidden only when the window now holding the focus is not a child of the
  // bar. No focused window counts as handle 0.
  if (IsChild(*(int*)((nint)bar + 32), focusHandle) == 0)
  {
   CWnd* treeWindow = (CWnd*)((nint)bar + 4148);
   if (treeWindow != null && (*(int*)((nint)treeWindow + 32) != 0))
   {
    HideWindow(treeWindow);
   }
  }
 }
 internal static unsafe int HandleLayerBarMessage(CLayerBar* bar, uint wParam, int lParam)
 {
  return HandleControlBarMessage((CBCGPBaseControlBar*)bar, wParam, lParam);
 }
 internal static unsafe int OnLayerBarItemNotify(CLayerBar* bar, uint id, tagNMHDR* pNMHDR, int* pResult)
 {
  // TVM_GETNEXTITEM with code 9 (TVGN_CARET) gets the selected tree item; with no
  // selection, nothing is activated.
  _TREEITEM* item = (_TREEITEM*)SendMessageW(*(int*)((nint)bar + 4180), TVM_GETNEXTITEM, 9u, 0);
  if (item == null)
  {
   return 0;
  }
  // The notification path passes 0 as the last argument, while the command and explicit-activation
  // paths pass 1.
  ActivateLayerTreeItem(bar, item, 0);
  *pResult = 0;
  return 0;
 }
 internal static unsafe void HandleLayerBarNotification(CLayerBar* bar, NotifyInfoBase* info)
 {
  // The kind field at offset 8 chooses the handler: 1 means document changes and 4 means layer
  // changes. Other kinds are ignored.
  int kind = *(int*)((nint)info + 8);
  if (kind == 1)
  {
   ApplyUpdatedDocumentInfo(bar, (UpdatedDocumentInfo*)info);
  }
  else
  {
   if (kind == 4)
   {
    ApplyUpdatedLayerInfo(bar, (UpdatedLayerInfo*)info);
   }
  }
 }
 internal static unsafe int ApplyUpdatedLayerInfo(CLayerBar* bar, UpdatedLayerInfo* info)
 {
  CLayerTreeCtrl* layerTree;
  CWnd* treeWindow;
  int result = 1;
  layerTree = (CLayerTreeCtrl*)((nint)bar + 4148);
  treeWindow = (CWnd*)layerTree;
  // Updates are ignored when the tree has no window yet, or when the notification concerns a
  // document other than the one this bar shows.
  if (treeWindow == null || (*(int*)((nint)treeWindow + 32) == 0))
  {
   return 0;
  }
  if (*(int*)((nint)bar + 4144) != *(int*)((nint)info + 4))
  {
   return 0;
  }
  // The change code at offset 12 is shifted down by one, so code 4 maps to case 3 and inserts an
  // item. Codes 2 and 3 fall to the default and return 0, as do codes above 16.
  switch (*(int*)((nint)info + 12) - 1)
  {
  case 0:
   {
    // A nonzero value at offset 32 requests a full rebuild. Otherwise only the single item is
    // refreshed. In both cases the document's active layer is marked again.
    if (*(int*)((nint)info + 32) != 0)
    {
     RebuildLayerTree(layerTree);
    }
    else
    {
     RefreshLayerItem(layerTree, *(int*)((nint)info + 16), *(int*)((nint)info + 20), *(int*)((nint)info + 28));
    }
    MarkActiveLayer(layerTree, GetActiveLayerId((Draw2dDocument*)*(int*)((nint)bar + 4144)));
    break;
   }
  case 2:
   {
    DeleteLayerItem(layerTree, *(int*)((nint)info + 16));
    break;
   }
  case 3:
   {
    InsertLayerItem(layerTree, *(int*)((nint)info + 16), *(int*)((nint)info + 20), *(int*)((nint)info + 28));
    // After an insert, move, rename or data change, the affected layer becomes the marked one.
    MarkActiveLayer(layerTree, *(int*)((nint)info + 16));
    break;
   }
  case 4:
   {
    MoveLayerItem(layerTree, *(int*)((nint)info + 16), *(int*)((nint)info + 20));
    MarkActiveLayer(layerTree, *(int*)((nint)info + 16));
    break;
   }
  case 5:
   {
    UpdateLayerItemText(layerTree, *(int*)((nint)info + 16), *(int*)((nint)info + 24));
    MarkActiveLayer(layerTree, *(int*)((nint)info + 16));
    break;
   }
  case 6:
   {
    UpdateLayerItemData(layerTree, *(int*)((nint)info + 16), *(int*)((nint)info + 24));
    MarkActiveLayer(layerTree, *(int*)((nint)info + 16));
    break;
   }
  case 7:
   {
    RefreshLayerItemState(layerTree, *(int*)((nint)info + 16));
    break;
   }
  case 8:
  case 9:
  case 10:
  case 11:
  case 12:
  case 13:
  case 14:
   {
    // Codes 9 to 15 all update one flag of the item, using the value at offset 32.
    UpdateLayerItemFlag(layerTree, *(int*)((nint)info + 16), *(int*)((nint)info + 32));
    break;
   }
  case 15:
   {
    RebuildLayerTree(layerTree);
    MarkActiveLayer(layerTree, GetActiveLayerId((Draw2dDocument*)*(int*)((nint)bar + 4144)));
    break;
   }
  default:
   {
    result = 0;
    break;
   }
  }
  return result;
 }
 internal static unsafe int ApplyUpdatedDocumentInfo(CLayerBar* bar, UpdatedDocumentInfo* info)
 {
  // Only change code 1 (the document switched) is handled. The tree is cleared before the stored
  // document pointer is replaced, then reattached. A null document leaves an empty tree with no
  // active mark.
  if (*(int*)((nint)info + 12) == 1)
  {
   Draw2dDocument* document = (Draw2dDocument*)*(int*)((nint)info + 4);
   CLayerTreeCtrl* layerTree = (CLayerTreeCtrl*)((nint)bar + 4148);
   ClearLayerTree(layerTree);
   *(int*)((nint)bar + 4144) = (int)document;
   AttachLayerDocument(layerTree, document);
   if (document != null)
   {
    MarkActiveLayer(layerTree, GetActiveLayerId(document));
   }
   return 1;
  }
  return 0;
 }
 internal static unsafe void OnLayerBarCommand(CLayerBar* bar, uint nID)
 {
  // Command 34240 activates the selected item. Every other command is forwarded as WM_COMMAND
  // (273) to the tree window, but only if that handle is still a valid window.
  if (nID == 34240u)
  {
   _TREEITEM* item = (_TREEITEM*)SendMessageW(*(int*)((nint)bar + 4180), TVM_GETNEXTITEM, 9u, 0);
   if (item != null)
   {
    ActivateLayerTreeItem(bar, item, 1);
   }
  }
  else
  {
   if (IsWindow(*(int*)((nint)bar + 4180)) != 0)
   {
    SendMessageW(*(int*)((nint)bar + 4180), 273u, nID, 0);
   }
  }
 }
 internal static unsafe void ActivateCurrentLayerItem(CLayerBar* bar)
 {
  _TREEITEM* item = (_TREEITEM*)SendMessageW(*(int*)((nint)bar + 4180), TVM_GETNEXTITEM, 9u, 0);
  if (item != null)
  {
   ActivateLayerTreeItem(bar, item, 1);
  }
 }
 internal static unsafe void SetLayerBarOwnerWindow(CLayerBar* bar, CWnd* wnd)
 {
  *(int*)((nint)bar + 4308) = (int)wnd;
 }
 internal static unsafe CRuntimeClass* GetLayerComboBoxRuntimeClass()
 {
  return GetLayerComboBoxClassInfo();
 }
 internal static unsafe AFX_MSGMAP* GetLayerComboBoxMessageMap(CLayerComboBox* combo)
 {
  return GetLayerComboBoxThisMessageMap();
 }
 internal static unsafe int PreCreateLayerComboBoxWindow(CLayerComboBox* combo, tagCREATESTRUCTW* cs)
 {
  *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) | 531;
  return PreCreateWindowBase((CWnd*)combo, cs);
 }
 internal static unsafe void MeasureLayerComboItem(CLayerComboBox* combo, tagMEASUREITEMSTRUCT* lpMeasureItemStruct)
 {
 }
 internal static unsafe void OnLayerComboChar(CLayerComboBox* combo, uint nChar, uint nRepCnt, uint nFlags)
 {
  CallDefaultHandler((CWnd*)combo);
 }
 internal static unsafe void PostLayerSelectionChanged(CLayerComboBox* combo)
 {
  // The drop-down tree pointer is at offset 84. Its selected item's layer id is stored at offset
  // 92 as the combo's current layer.
  CLayerTreeCtrl* dropDown = (CLayerTreeCtrl*)*(int*)((nint)combo + 84);
  _TREEITEM* item = GetSelectedTreeItem(dropDown);
  if (item != null)
  {
   LayerFeature* feature = GetLayerFeatureFromItem(dropDown, item);
   *(int*)((nint)combo + 92) = GetLayerId(feature);
   int handle = *(int*)((nint)combo + 32);
   uint ownerHandle = (uint)(*(int*)((nint)combo + 56));
   CWnd* owner;
   // Notifications go to the explicit owner stored at offset 56 if there is one, otherwise to the
   // parent window.
   if (ownerHandle != 0u)
   {
    owner = WindowFromHandle((HWND__*)ownerHandle);
   }
   else
   {
    owner = WindowFromHandle(GetParent(handle));
   }
   // The WM_COMMAND wParam carries the combo's control id in the low word and notification code 9
   // in the high word, so control 1200 gives 0x904B0. lParam is the combo's window handle.
   uint commandParam = (ushort)GetDialogControlId((CWnd*)combo) | 589824u;
   PostMessageW(*(int*)((nint)owner + 32), 273u, commandParam, handle);
  }
  // The drop-down is closed whether or not an item was selected.
  CloseLayerDropDown(combo);
 }
 internal static unsafe int OnLayerComboDefaultMessage(CLayerComboBox* combo, uint wParam, int lParam)
 {
  return 0;
 }
 internal static unsafe void OnLayerComboSetFocus(CLayerComboBox* combo, CWnd* pNewWnd)
 {
  OnEmptyDrawItem((CFlatComboBox*)combo);
  InvalidateRect(*(int*)((nint)combo + 32), null, 1);
 }
 internal static unsafe void OnLayerComboKillFocus(CLayerComboBox* combo, CWnd* pOldWnd)
 {
  InvalidateComboBox((CFlatComboBox*)combo);
  InvalidateRect(*(int*)((nint)combo + 32), null, 1);
 }
 internal static unsafe void SetLayerComboDocument(CLayerComboBox* combo, Draw2dDocument* drawDoc)
 {
  *(int*)((nint)combo + 88) = (int)drawDoc;
 }
 internal static unsafe void SetLayerComboStyle(CLayerComboBox* combo, ushort style)
 {
  // The style is written only when it differs. No repaint is requested.
  if (*(ushort*)((nint)combo + 98) != style)
  {
   *(ushort*)((nint)combo + 98) = style;
  }
 }
 internal static unsafe void SetLayerComboLayerId(CLayerComboBox* combo, int layerID)
 {
  *(int*)((nint)combo + 92) = layerID;
  int handle = *(int*)((nint)combo + 32);
  // Before the window exists, the handle is 0, so the id is stored without a repaint.
  if (handle != 0)
  {
   InvalidateRect(handle, null, 1);
  }
 }
 internal static unsafe AFX_MSGMAP* GetLayerCommandTreeMessageMap(CLayerCommandTreeCtrl* tree)
 {
  return GetLayerCommandTreeThisMessageMap();
 }
 internal static unsafe int PreCreateLayerCommandTree(CLayerCommandTreeCtrl* tree, tagCREATESTRUCTW* cs)
 {
  int result = PreCreateLayerTree((CLayerTreeCtrl*)tree, cs);
  *(int*)((nint)cs + 32) = *(int*)((nint)cs + 32) & -17 | 8;
  return result;
 }
 internal static unsafe int PreTranslateLayerCommandTree(CLayerCommandTreeCtrl* tree, tagMSG* pMsg)
 {
  // A WM_KEYDOWN (256) for the Delete key (46) while no label edit box is open (message 4367
  // returns none) is turned into command 34229 posted to the tree, and returns 1 so the key goes
  // no further. During a label edit, Delete reaches the edit box normally.
  if (*(int*)((nint)pMsg + 4) == 256 && (*(int*)((nint)pMsg + 8) == 46 && (WindowFromHandle((HWND__*)SendMessageW(*(int*)((nint)tree + 32), 4367u, 0u, 0)) == null)))
  {
   PostMessageW(*(int*)((nint)tree + 32), 273u, 34229u, 0);
   return 1;
  }
  return HandleTreeKeyMessage((CDJ2TreeCtrl*)tree, pMsg);
 }
 internal static unsafe int OnLayerCommandTreeEmptyNotify(CLayerCommandTreeCtrl* tree, tagNMHDR* pNMHDR, int* pResult)
 {
  *pResult = *(int*)((nint)pNMHDR + 60) == 0 ? 1 : 0;
  return 0;
 }
 internal static unsafe int OnLayerCommandTreeItemNotify(CLayerCommandTreeCtrl* tree, tagNMHDR* pNMHDR, int* pResult)
 {
  _TREEITEM* selectedItem = (_TREEITEM*)SendMessageW(*(int*)((nint)tree + 32), TVM_GETNEXTITEM, TVGN_ROOT, 0);
  *pResult = *(int*)((nint)pNMHDR + 16) == (int)selectedItem ? 1 : 0;
  return 1;
 }
 internal static unsafe void SelectLayerFeatureItem(CLayerCommandTreeCtrl* tree)
 {
  LayerFeature* feature = GetSelectedLayerFeature((CLayerTreeCtrl*)tree);
  if (feature != null)
  {
   Draw2dDocument* document = (Draw2dDocument*)*(int*)((nint)tree + 100);
   int layerId = GetLayerId(feature);
   // Non-layer features are mapped to a representative layer id before the lookup.
   if (IsLayerItem(feature) == 0)
   {
    layerId = GetRepresentativeLayerId(feature);
   }
   BeginDocumentUpdate(document, null);
   // The lookup and the active-layer change happen inside one update bracket. The tree then
   // selects (4363 with 9, caret) and starts label editing (4417) on the matching item.
   int foundId = FindLayerId(document, 0, layerId);
   if (foundId != -1)
   {
    SetActiveLayer(document, foundId, 1);
    _TREEITEM* item = FindTreeItemByLayerId((CLayerTreeCtrl*)tree, foundId);
    if (item != null)
    {
     SendMessageW(*(int*)((nint)tree + 32), 4363u, 9u, (int)item);
     WindowFromHandle((HWND__*)SendMessageW(*(int*)((nint)tree + 32), 4417u, 0u, (int)item));
    }
   }
   EndDocumentUpdate(document);
  }
 }
 internal static unsafe void SelectLayerFeatureItemSilently(CLayerCommandTreeCtrl* tree)
 {
  LayerFeature* feature = GetSelectedLayerFeature((CLayerTreeCtrl*)tree);
  if (feature != null)
  {
   Draw2dDocument* document = (Draw2dDocument*)*(int*)((nint)tree + 100);
   int layerId = GetLayerId(feature);
   if (IsLayerItem(feature) == 0)
   {
    layerId = GetRepresentativeLayerId(feature);
   }
   BeginDocumentUpdate(document, null);
   // Unlike SelectLayerFeatureItem, this only searches visible layers, closes the update before
   // touching the tree, and never changes the active layer.
   int foundId = FindVisibleLayerId(document, 0, layerId);
   EndDocumentUpdate(document);
   if (foundId != -1)
   {
    _TREEITEM* item = FindTreeItemByLayerId((CLayerTreeCtrl*)tree, foundId);
    if (item != null)
    {
     SendMessageW(*(int*)((nint)tree + 32), 4363u, 9u, (int)item);
     WindowFromHandle((HWND__*)SendMessageW(*(int*)((nint)tree + 32), 4417u, 0u, (int)item));
    }
   }
  }
 }
 internal static unsafe void SetLayerItemActive(CLayerCommandTreeCtrl* tree)
 {
  _TREEITEM* item = GetSelectedTreeItem((CLayerTreeCtrl*)tree);
  if (item != null)
  {
   int treeHandle = *(int*)((nint)tree + 32);
   // The root item is skipped, and only features that are layers can become active.
   if (((nint)item != SendMessageW(treeHandle, TVM_GETNEXTITEM, TVGN_ROOT, 0)))
   {
    LayerFeature* feature = GetLayerFeatureFromItem((CLayerTreeCtrl*)tree, item);
    if (IsLayerItem(feature) != 0)
    {
     Draw2dDocument* document = (Draw2dDocument*)*(int*)((nint)tree + 100);
     BeginDocumentUpdate(document, null);
     SetActiveLayer(document, GetLayerId(feature), 1);
     EndDocumentUpdate(document);
    }
   }
  }
 }
 internal static unsafe void SelectLayerTreeItem(CLayerCommandTreeCtrl* tree)
 {
  _TREEITEM* item = GetSelectedTreeItem((CLayerTreeCtrl*)tree);
  if (item != null)
  {
   int treeHandle = *(int*)((nint)tree + 32);
   if (((nint)item != SendMessageW(treeHandle, TVM_GETNEXTITEM, TVGN_ROOT, 0)))
   {
    // Message 4417 starts label editing on the selected item, except for the root.
    WindowFromHandle((HWND__*)SendMessageW(*(int*)((nint)tree + 32), 4417u, 0u, (int)item));
   }
  }
 }
 internal static unsafe void ApplyLayerFeatureStateCommand(CLayerCommandTreeCtrl* tree, uint nID)
 {
  LayerFeature* feature = GetSelectedLayerFeature((CLayerTreeCtrl*)tree);
  if (feature != null)
  {
   LayerFeatureState state;
   // Commands 34234, 34235 and 34236 set the state to editable, display-only or hidden. Any other
   // id returns without opening an update.
   switch (nID)
   {
   case 34234u:
    state = LayerFeatureState.Editable;
    break;
   case 34235u:
    state = LayerFeatureState.DisplayOnly;
    break;
   case 34236u:
    state = LayerFeatureState.Hidden;
    break;
   default:
    return;
   }
   Draw2dDocument* document = (Draw2dDocument*)*(int*)((nint)tree + 100);
   BeginDocumentUpdate(document, null);
   SetLayerState(document, GetLayerId(feature), state, 1);
   EndDocumentUpdate(document);
  }
 }
 internal static unsafe uint FindMenuItemPosition(CMenu* menu, uint commandID)
 {
  int position;
  int count = GetMenuItemCount(*(int*)((nint)menu + 4));
  position = 0;
  if (0 < count)
  {
   do
   {
    // Menu positions are scanned from 0 in order. The first position whose command id matches is
    // returned, and uint.MaxValue means no match or an empty menu.
    if (commandID == GetMenuItemID(*(int*)((nint)menu + 4), position))
    {
     return (uint)position;
    }
    position = position + 1;
   } while (position < count);
  }
  return uint.MaxValue;
 }
 internal static unsafe void ToggleLayerFeatureState(CLayerCommandTreeCtrl* tree, _TREEITEM* hItem)
 {
  LayerFeatureState nextState;
  LayerFeature* feature = GetLayerFeatureFromItem((CLayerTreeCtrl*)tree, hItem);
  if (feature != null)
  {
   int layerId = GetLayerId(feature);
   // The active layer is never toggled. For other layers an existing override is cleared first.
   // Without an override, the state cycles editable to display-only to hidden and back to
   // editable.
   if ((layerId != GetActiveLayerId((Draw2dDocument*)*(int*)((nint)tree + 100))))
   {
    Draw2dDocument* document = (Draw2dDocument*)*(int*)((nint)tree + 100);
    BeginDocumentUpdate(document, null);
    if (HasLayerStateOverride(feature) != 0)
    {
     SetLayerStateOverride(document, layerId, 0, 1);
    }
    else
    {
     LayerFeatureState currentState = GetLayerState(feature);
     nextState = LayerFeatureState.Editable;
     if (currentState == LayerFeatureState.Editable)
     {
      nextState = LayerFeatureState.DisplayOnly;
     }
     else
     {
      if (currentState == LayerFeatureState.DisplayOnly)
      {
       nextState = LayerFeatureState.Hidden;
      }
      else
      {
       if (currentState == LayerFeatureState.Hidden)
       {
        nextState = LayerFeatureState.Editable;
       }
      }
     }
     SetLayerState(document, layerId, nextState, 1);
    }
    EndDocumentUpdate(document);
   }
  }
 }
 internal static unsafe AFX_MSGMAP* GetLayerDropDownMessageMap(CLayerDropDownTreeCtrl* tree)
 {
  return GetLayerDropDownThisMessageMap();
 }
 internal static unsafe int PreCreateLayerDropDown(CLayerDropDownTreeCtrl* tree, tagCREATESTRUCTW* cs)
 {
  return PreCreateLayerTree((CLayerTreeCtrl*)tree, cs);
 }
 internal static unsafe int OnLayerDropDownCreate(CLayerDropDownTreeCtrl* tree, tagCREATESTRUCTW* lpCreateStruct)
 {
  int result = -1;
  if (OnLayerTreeCreate((CLayerTreeCtrl*)tree, lpCreateStruct) != -1)
  {
   // The result starts at -1. On success ~(-1) gives 0, so creation returns 0 when the shared
   // handler succeeds and -1 when it fails.
   result = ~result;
  }
  return result;
 }
 internal static unsafe void OnLayerDropDownLButtonUp(CLayerDropDownTreeCtrl* tree, CWnd* pWnd, CPoint point)
 {
 }
 internal static unsafe void OnLayerDropDownLeftButtonDown(CLayerDropDownTreeCtrl* tree, uint nHitTest, CPoint point)
 {
  CallDefaultHandler((CWnd*)tree);
  // Hit-test codes 6 and 7 are the horizontal and vertical scrollbars. Clicking one recaptures the
  // mouse for the tree after default handling.
  if (nHitTest == 7u || nHitTest == 6u)
  {
   WindowFromHandle(SetCapture(*(int*)((nint)tree + 32)));
  }
 }
 internal static unsafe void OnLayerDropDownMouseMove(CLayerDropDownTreeCtrl* tree, uint nFlags, CPoint point)
 {
 }
 internal static unsafe void OnLayerDropDownRButtonDown(CLayerDropDownTreeCtrl* tree, uint nFlags, CPoint point)
 {
 }
 internal static unsafe void OnLayerDropDownRButtonUp(CLayerDropDownTreeCtrl* tree, uint nFlags, CPoint point)
 {
 }
 internal static unsafe void OnLayerDropDownTreeClick(CLayerDropDownTreeCtrl* tree, uint nFlags, CPoint point)
 {
  _TREEITEM* item = HitTestTree((CTreeCtrl*)tree, point, null);
  // Only items that the layer tree reports as selectable are selected, with 4363 and caret code 9.
  // The base left-button handling still runs for every click.
  if (item != null && (IsSelectableTreeItem((CLayerTreeCtrl*)tree, item) != 0))
  {
   SendMessageW(*(int*)((nint)tree + 32), 4363u, 9u, (int)item);
  }
  OnTreeLeftButtonBase((CDJ2TreeCtrl*)tree, nFlags, point);
 }
 internal static unsafe void OnLayerDropDownCaptureChanged(CLayerDropDownTreeCtrl* tree, int bShow, uint nStatus)
 {
  CallDefaultHandler((CWnd*)tree);
  // A nonzero flag captures the mouse for the tree, and zero releases any capture.
  if (bShow != 0)
  {
   WindowFromHandle(SetCapture(*(int*)((nint)tree + 32)));
  }
  else
  {
   ReleaseCapture();
  }
 }
 internal static unsafe void SetColorTable(DJ2Command.ColorParameterItem* item, ColorFeatureTable* colorTable)
 {
  *(int*)((nint)item + 64) = (int)colorTable;
 }
 internal static unsafe void SetColorValidFlag(DJ2Command.ColorParameterItem* item, int valid)
 {
  int flag;
  // Any nonzero input is stored as 1, so a value of 5 becomes 1.
  if (valid == 0)
  {
   flag = 0;
  }
  else
  {
   flag = 1;
  }
  int value = flag;
  *(int*)((nint)item + 72) = value;
 }
 internal static unsafe void SetLineTypeTable(DJ2Command.LineTypeParameterItem* item, LineTypeFeatureTable* lineTypeTable)
 {
  *(int*)((nint)item + 64) = (int)lineTypeTable;
 }
 internal static unsafe void SetLineTypeValidFlag(DJ2Command.LineTypeParameterItem* item, int valid)
 {
  int flag;
  if (valid == 0)
  {
   flag = 0;
  }
  else
  {
   flag = 1;
  }
  int value = flag;
  *(int*)((nint)item + 72) = value;
 }
 internal static unsafe void CopyLineTypeParameterItem(DJ2Command.LineTypeParameterItem* item, DJ2Command.ParameterItemBase* source)
 {
  if ((item != source))
  {
   // Self-copy is skipped. The base fields are copied first, then the two shorts, the table
   // pointer and the valid flag.
   CopyItemFrom((DJ2Command.ParameterItemBase*)item, source);
   *(short*)((nint)item + 68) = *(short*)((nint)source + 68);
   *(int*)((nint)item + 64) = *(int*)((nint)source + 64);
   *(short*)((nint)item + 70) = *(short*)((nint)source + 70);
   *(int*)((nint)item + 72) = *(int*)((nint)source + 72);
  }
 }
 internal static unsafe int TryGetLineTypeNo(DJ2Command.LineTypeParameterItem* item, short* lineTypeNo)
 {
  // A nonzero field at offset 52 makes this return 0 without writing to the output. Otherwise the
  // short at offset 68 is written out and 1 is returned.
  if (((*(int*)((nint)item + 52) != 0)))
  {
   return 0;
  }
  *lineTypeNo = *(short*)((nint)item + 68);
  return 1;
 }
}
