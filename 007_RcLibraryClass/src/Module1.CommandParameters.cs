/*
 * Static helpers that connect managed code to a native command framework and to an MFC-style PDF
 * converter user interface. CreateParameterItem allocates a fixed-size raw block for each
 * parameter type and runs the matching constructor. The modifier helpers reach related modifiers
 * by following owner, parent and slave pointers, and several supply default hook behaviour. The
 * password dialog and the save-settings page bind their fields to the controls listed in
 * PdfConverterControlId. Most page handlers call UpdateDataState with 1, adjust or read the page
 * fields, and then call UpdateDataState with 0 or UpdateSaveSettingsControls, which enables or
 * disables controls from pageDelete, cPaper and personalPlacedField.
 */
using ObleTia.WelnoRex;
using VstaIntegration;

internal partial class Module1
{
    /// <summary>
    /// Numeric control IDs shared by the DDX bindings and the GetDialogItem lookups below. A DDX
    /// call or lookup acts on whichever control in the dialog template carries that number, so each
    /// value must match its control there.
    /// </summary>
    private static class PdfConverterControlId
    {
        public const int CheckColor = 2550;
        public const int CheckMetafile = 2551;
        public const int ComboFormat = 2552;
        public const int CheckStop = 2553;
        public const int ComboPaper = 2554;
        /// <summary>
        /// RadioVertical is the first button of its group and RadioHorizontal the second. DDX_Radio
        /// is passed only the first ID, so cPaperOrient holds 0 for vertical and 1 for horizontal.
        /// </summary>
        public const int RadioVertical = 2555;
        public const int RadioHorizontal = 2556;
        public const int EditWidth = 2557;
        public const int SpinWidth = 2558;
        public const int EditHeight = 2559;
        public const int SpinHeight = 2560;
        public const int CheckOutputSize = 2561;
        public const int CheckAttribute = 2562;
        public const int CheckTone = 2563;
        public const int CheckPageDelete = 2564;
        public const int RadioPlaceSetting = 2565;
        public const int EditBorderOffsetX = 2567;
        public const int ComboPlace = 2568;
        public const int EditPlaceOffsetX = 2569;
        public const int SpinPlaceOffsetX = 2570;
        public const int EditPlaceOffsetY = 2571;
        public const int SpinPlaceOffsetY = 2572;
        public const int CheckSide = 2573;
        public const int SpinBorderOffsetX = 2574;
        public const int CheckPrimitiveType = 2575;
        public const int CheckPrimitiveOption = 2576;
        public const int EditOwnerPassword = 2590;
        public const int EditUserPassword = 2591;
    }

    /// <summary>
    /// Each parameter type maps to its own byte count and constructor: 72 for integer, 88 for
    /// double, length and angle, and 344 for the multi-parameter item. The result is null for an
    /// unrecognised type or a failed allocation. Otherwise the caller receives the only pointer to
    /// the new block and owns it. Each byte count is the size handed to that type's constructor, so
    /// a change to a struct's layout needs a matching change to its count here.
    /// </summary>
    internal unsafe static DJ2Command.ParameterItemBase* CreateParameterItem(DJ2Command.CommandParameterType paramType)
    {
        DJ2Command.ParameterItemBase* item = null;

        switch (paramType)
        {
            case DJ2Command.CommandParameterType.PARAM_DOUBLE:
                {
                    // The constructor runs only on a non-null block. A failed allocation leaves
                    // item null, and that null is returned after the break.
                    DJ2Command.DoubleParameterItem* pDouble = (DJ2Command.DoubleParameterItem*)AllocateMemory(88u);
                    try
                    {
                        item = (pDouble != null) ? (DJ2Command.ParameterItemBase*)ConstructDoubleParameterItem(pDouble) : null;
                    }
                    catch
                    {
                        // A throwing constructor would leave the raw block unreachable. It is
                        // freed here, and the bare throw passes the original exception on to the
                        // caller.
                        FreeMemory(pDouble);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_LENGTH:
                {
                    DJ2Command.LengthParameterItem* pLen = (DJ2Command.LengthParameterItem*)AllocateMemory(88u);
                    try
                    {
                        item = (pLen != null) ? (DJ2Command.ParameterItemBase*)ConstructLengthParameterItem(pLen) : null;
                    }
                    catch
                    {
                        FreeMemory(pLen);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_ANGLE:
                {
                    DJ2Command.AngleParameterItem* pAng = (DJ2Command.AngleParameterItem*)AllocateMemory(88u);
                    try
                    {
                        item = (pAng != null) ? (DJ2Command.ParameterItemBase*)ConstructAngleParameterItem(pAng) : null;
                    }
                    catch
                    {
                        FreeMemory(pAng);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_INTEGER:
                {
                    DJ2Command.IntegerParameterItem* pInt = (DJ2Command.IntegerParameterItem*)AllocateMemory(72u);
                    try
                    {
                        item = (pInt != null) ? (DJ2Command.ParameterItemBase*)ConstructIntegerParameterItem(pInt) : null;
                    }
                    catch
                    {
                        FreeMemory(pInt);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_TEXT:
                {
                    DJ2Command.TextParameterItem* pText = (DJ2Command.TextParameterItem*)AllocateMemory(76u);
                    try
                    {
                        item = (pText != null) ? (DJ2Command.ParameterItemBase*)ConstructTextParameterItem(pText) : null;
                    }
                    catch
                    {
                        FreeMemory(pText);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_LIST:
                {
                    DJ2Command.ListParameterItem* pSel = (DJ2Command.ListParameterItem*)AllocateMemory(92u);
                    try
                    {
                        item = (pSel != null) ? (DJ2Command.ParameterItemBase*)ConstructListParameterItem(pSel) : null;
                    }
                    catch
                    {
                        FreeMemory(pSel);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_SCALE:
                {
                    DJ2Command.ScaleParameterItem* pScale = (DJ2Command.ScaleParameterItem*)AllocateMemory(96u);
                    try
                    {
                        item = (pScale != null) ? (DJ2Command.ParameterItemBase*)ConstructScaleParameterItem(pScale) : null;
                    }
                    catch
                    {
                        FreeMemory(pScale);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_POINT:
                {
                    DJ2Command.PointParameterItem* pPnt = (DJ2Command.PointParameterItem*)AllocateMemory(80u);
                    try
                    {
                        item = (pPnt != null) ? (DJ2Command.ParameterItemBase*)ConstructPointParameterItem(pPnt) : null;
                    }
                    catch
                    {
                        FreeMemory(pPnt);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_POINT_ARRAY:
                {
                    DJ2Command.PointArrayParameterItem* pPntAray = (DJ2Command.PointArrayParameterItem*)AllocateMemory(104u);
                    try
                    {
                        item = (pPntAray != null) ? (DJ2Command.ParameterItemBase*)ConstructPointArrayParameterItem(pPntAray) : null;
                    }
                    catch
                    {
                        FreeMemory(pPntAray);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_FEATURE:
                {
                    DJ2Command.FeatureParameterItem* pFeature = (DJ2Command.FeatureParameterItem*)AllocateMemory(100u);
                    try
                    {
                        item = (pFeature != null) ? (DJ2Command.ParameterItemBase*)ConstructFeatureParameterItem(pFeature) : null;
                    }
                    catch
                    {
                        FreeMemory(pFeature);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_FEATURE_LIST:
                {
                    DJ2Command.FeatureListParameterItem* pFeatureList = (DJ2Command.FeatureListParameterItem*)AllocateMemory(128u);
                    try
                    {
                        item = (pFeatureList != null) ? (DJ2Command.ParameterItemBase*)ConstructFeatureListParameterItem(pFeatureList) : null;
                    }
                    catch
                    {
                        FreeMemory(pFeatureList);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_FEATURE_SEQ_LIST:
                {
                    DJ2Command.FeatureSequenceListParameterItem* pSeqList = (DJ2Command.FeatureSequenceListParameterItem*)AllocateMemory(96u);
                    try
                    {
                        item = (pSeqList != null) ? (DJ2Command.ParameterItemBase*)ConstructFeatureSequenceListParameterItem(pSeqList) : null;
                    }
                    catch
                    {
                        FreeMemory(pSeqList);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_FEATURE_SEQ:
                {
                    DJ2Command.FeatureSequenceParameterItem* pSeq = (DJ2Command.FeatureSequenceParameterItem*)AllocateMemory(124u);
                    try
                    {
                        item = (pSeq != null) ? (DJ2Command.ParameterItemBase*)ConstructFeatureSequenceParameterItem(pSeq) : null;
                    }
                    catch
                    {
                        FreeMemory(pSeq);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_FEATURE_GROUP:
                {
                    DJ2Command.FeatureGroupParameterItem* pFeatureGroup = (DJ2Command.FeatureGroupParameterItem*)AllocateMemory(128u);
                    try
                    {
                        item = (pFeatureGroup != null) ? (DJ2Command.ParameterItemBase*)ConstructFeatureGroupParameterItem(pFeatureGroup) : null;
                    }
                    catch
                    {
                        FreeMemory(pFeatureGroup);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_COLOR:
                {
                    DJ2Command.ColorParameterItem* pColor = (DJ2Command.ColorParameterItem*)AllocateMemory(76u);
                    try
                    {
                        item = (pColor != null) ? (DJ2Command.ParameterItemBase*)ConstructColorParameterItem(pColor) : null;
                    }
                    catch
                    {
                        FreeMemory(pColor);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_LINE_TYPE:
                {
                    DJ2Command.LineTypeParameterItem* pType = (DJ2Command.LineTypeParameterItem*)AllocateMemory(76u);
                    try
                    {
                        item = (pType != null) ? (DJ2Command.ParameterItemBase*)ConstructLineTypeParameterItem(pType) : null;
                    }
                    catch
                    {
                        FreeMemory(pType);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_LINE_WIDTH:
                {
                    DJ2Command.LineWidthParameterItem* pWidth = (DJ2Command.LineWidthParameterItem*)AllocateMemory(88u);
                    try
                    {
                        item = (pWidth != null) ? (DJ2Command.ParameterItemBase*)ConstructLineWidthParameterItem(pWidth) : null;
                    }
                    catch
                    {
                        FreeMemory(pWidth);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_LAYER:
                {
                    DJ2Command.LayerParameterItem* pLayer = (DJ2Command.LayerParameterItem*)AllocateMemory(76u);
                    try
                    {
                        item = (pLayer != null) ? (DJ2Command.ParameterItemBase*)ConstructLayerParameterItem(pLayer) : null;
                    }
                    catch
                    {
                        FreeMemory(pLayer);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_DRAWING:
                {
                    DJ2Command.DrawingParameterItem* pDraw = (DJ2Command.DrawingParameterItem*)AllocateMemory(80u);
                    try
                    {
                        item = (pDraw != null) ? (DJ2Command.ParameterItemBase*)ConstructDrawingParameterItem(pDraw) : null;
                    }
                    catch
                    {
                        FreeMemory(pDraw);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_SETTING:
                {
                    DJ2Command.SettingParameterItem* pSetting = (DJ2Command.SettingParameterItem*)AllocateMemory(72u);
                    try
                    {
                        item = (pSetting != null) ? (DJ2Command.ParameterItemBase*)ConstructSettingParameterItem(pSetting) : null;
                    }
                    catch
                    {
                        FreeMemory(pSetting);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_IMAGE_SETTING:
                {
                    DJ2Command.ImageSettingParameterItem* pImgSetting = (DJ2Command.ImageSettingParameterItem*)AllocateMemory(76u);
                    try
                    {
                        item = (pImgSetting != null) ? (DJ2Command.ParameterItemBase*)ConstructImageSettingParameterItem(pImgSetting) : null;
                    }
                    catch
                    {
                        FreeMemory(pImgSetting);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_DRAW_COMPONENT:
                {
                    DJ2Command.DrawComponentParameterItem* pCmpnt = (DJ2Command.DrawComponentParameterItem*)AllocateMemory(72u);
                    try
                    {
                        item = (pCmpnt != null) ? (DJ2Command.ParameterItemBase*)ConstructDrawComponentParameterItem(pCmpnt) : null;
                    }
                    catch
                    {
                        FreeMemory(pCmpnt);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_FILE_PATH:
                {
                    DJ2Command.FilePathParameterItem* pFile = (DJ2Command.FilePathParameterItem*)AllocateMemory(68u);
                    try
                    {
                        item = (pFile != null) ? (DJ2Command.ParameterItemBase*)ConstructFilePathParameterItem(pFile) : null;
                    }
                    catch
                    {
                        FreeMemory(pFile);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_PARAMS:
                {
                    // The multi-parameter item is by far the largest block this factory allocates.
                    DJ2Command.MultiParameterItem* pParam = (DJ2Command.MultiParameterItem*)AllocateMemory(344u);
                    try
                    {
                        item = (pParam != null) ? (DJ2Command.ParameterItemBase*)ConstructMultiParameterItem(pParam) : null;
                    }
                    catch
                    {
                        FreeMemory(pParam);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_TOLERANCE:
                {
                    DJ2Command.ToleranceParameterItem* pTol = (DJ2Command.ToleranceParameterItem*)AllocateMemory(76u);
                    try
                    {
                        item = (pTol != null) ? (DJ2Command.ParameterItemBase*)ConstructToleranceParameterItem(pTol) : null;
                    }
                    catch
                    {
                        FreeMemory(pTol);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_ATTRIBUTE:
                {
                    DJ2Command.AttributeParameterItem* pAttr = (DJ2Command.AttributeParameterItem*)AllocateMemory(104u);
                    try
                    {
                        item = (pAttr != null) ? (DJ2Command.ParameterItemBase*)ConstructAttributeParameterItem(pAttr) : null;
                    }
                    catch
                    {
                        FreeMemory(pAttr);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_GLOBAL_FONT:
                {
                    DJ2Command.FontParameterItem* pGlobalFont = (DJ2Command.FontParameterItem*)AllocateMemory(68u);
                    try
                    {
                        item = (pGlobalFont != null) ? (DJ2Command.ParameterItemBase*)ConstructFontParameterItem(pGlobalFont) : null;
                    }
                    catch
                    {
                        FreeMemory(pGlobalFont);
                        throw;
                    }
                    break;
                }
            case DJ2Command.CommandParameterType.PARAM_GLOBAL_TSETTING:
                {
                    DJ2Command.TextSettingParameterItem* pGlobalSetting = (DJ2Command.TextSettingParameterItem*)AllocateMemory(84u);
                    try
                    {
                        item = (pGlobalSetting != null) ? (DJ2Command.ParameterItemBase*)ConstructTextSettingParameterItem(pGlobalSetting) : null;
                    }
                    catch
                    {
                        FreeMemory(pGlobalSetting);
                        throw;
                    }
                    break;
                }
            // No memory is allocated for an unlisted type, so a null result can mean either an
            // unknown type or an out-of-memory condition.
            default:
                {
                    item = null;
                    break;
                }
        }

        return item;
    }

    /// <summary>
    /// A negative ID is rejected with 0 and the item is left untouched. Any other ID is stored
    /// after truncation to short, and the method returns 1. For example, 70000 is stored as 4464,
    /// because 70000 − 65536 = 4464. The item pointer is dereferenced on that path, so it must be
    /// valid whenever paramID is non-negative.
    /// </summary>
    internal unsafe static int SetParameterId(DJ2Command.ParameterItemBase* It, int paramID)
    {
        if (paramID < 0)
        {
            return 0;
        }
        else
        {
            (*It).ParamID = (short)paramID;
            return 1;
        }
    }

    internal unsafe static CRuntimeClass* GetParameterItemRuntimeClass2()
    {
        return GetRuntimeClassNative();
    }

    /// <summary>
    /// Only an index in the range 0 to m_paramCount − 1, or exactly −1, changes the selection, and
    /// −1 clears it. Any other value is ignored and the previous selection stays. With three
    /// parameters, for example, both 3 and −2 leave m_selectedParam unchanged.
    /// </summary>
    internal unsafe static void SetModifierParameterIndex(DJ2Command.ParameterModifierBase* _this, int paramIndex)
    {
        if ((paramIndex >= 0) && paramIndex < _this->m_paramCount)
        {
            _this->m_selectedParam = paramIndex;
        }
        else
        {
            if (paramIndex == -1)
            {
                _this->m_selectedParam = -1;
            }
        }
    }
    /// <summary>
    /// The walk climbs m_pParent links until it reaches a modifier whose m_pOwner is set, and
    /// returns that owner. If a child has no owner but its parent does, the parent's command is
    /// returned. If the chain runs out of parents before any owner is found, the result is null.
    /// </summary>
    internal unsafe static DJ2Command.CommandBase* GetModifierCommand(DJ2Command.ParameterModifierBase* _this)
    {
        DJ2Command.ParameterModifierBase* owner = _this;
        while (owner->m_pOwner == null)
        {
            if (owner->m_pParent == null)
            {
                return null;
            }
            owner = owner->m_pParent;
        }
        return owner->m_pOwner;
    }
    /// <summary>
    /// GetIndex returns −1 for an ID it cannot find. That case returns 0 without calling
    /// ChangeParameter. Every other result comes directly from ChangeParameter for the found index.
    /// </summary>
    internal unsafe static int SetModifierParameter(DJ2Command.ParameterModifierBase* _this, int paramID, DJ2Command.ParameterItemBase* paramItem)
    {
        int paramIndex = GetIndex(_this, paramID);
        if (paramIndex != -1)
        {
            return ChangeParameter(_this, paramIndex, paramItem);
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// The loop follows m_pSlaveModifier for as long as m_slaveIndex is not −1, and returns the
    /// first modifier whose slave index is −1. Any modifier with a slave index other than −1 must
    /// have a valid m_pSlaveModifier, or this walk dereferences a bad pointer.
    /// </summary>
    internal unsafe static DJ2Command.ParameterModifierBase* GetRootModifier(DJ2Command.ParameterModifierBase* _this)
    {
        while (_this->m_slaveIndex != -1)
        {
            _this = _this->m_pSlaveModifier;
        }
        return _this;
    }
    /// <summary>
    /// The array stores a duplicate of paramItem, so the caller keeps ownership of the item it
    /// passed in. The copy is inserted at the position given by the current m_paramCount, and this
    /// method leaves that field unchanged.
    /// </summary>
    internal unsafe static void AddModifierItem(DJ2Command.ParameterModifierBase* _this, DJ2Command.ParameterItemBase* paramItem)
    {
        DJ2Command.ParameterItemBase* pDupItem = DuplicateParameterItem(paramItem);
        ObArrayInsertAt(&_this->m_params, _this->m_paramCount, (CObject*)pDupItem);
    }
    /// <summary>
    /// The document and view transform are looked up from the modifier's editor ID. The line is
    /// drawn, and the jig updated, only when BeginJig returns non-zero. The method returns 1 in
    /// both cases, so callers cannot tell from the result whether anything was drawn.
    /// </summary>
    internal unsafe static int DrawModifierLine(DJ2Command.ParameterModifierBase* _this, NativePoint2d* point1, NativePoint2d* point2)
    {
        Draw2dDocument* pDoc = GetDocument(_this->m_editorID);
        AfxGetModuleState();
        if (BeginJig(_this->m_jigID, GetViewTransform(_this->m_editorID), pDoc) != 0)
        {
            DrawJigLine(_this->m_jigID, 65280u, point1, point2);
            UpdateJig(_this->m_jigID);
        }
        return 1;
    }
    /// <summary>
    /// Default validation hook: it reports 0 for every item, whatever the index or contents.
    /// </summary>
    internal unsafe static int ValidateModifierItem(DJ2Command.ParameterModifierBase* _this, DJ2Command.ParameterItemBase* paramItem)
    {
        return 0;
    }
    /// <summary>
    /// Default reset hook with no effect. It is listed with the other empty hooks that follow.
    /// </summary>
    internal unsafe static void OnModifierReset(DJ2Command.ParameterModifierBase* _this)
    {
    }
    internal unsafe static void OnModifierMouseMove(DJ2Command.ParameterModifierBase* _this, CPoint* mousePixelPoint, NativePoint2d* mouseWorldPoint, NativePoint2d* mouseLocalPoint, uint nFlags)
    {
    }
    /// <summary>
    /// Default acceptance hook: it returns 1 for every index and item, so nothing is refused at
    /// this level.
    /// </summary>
    internal unsafe static int CanModifierAccept(DJ2Command.ParameterModifierBase* _this, int paramIndex, DJ2Command.ParameterItemBase* paramItem)
    {
        return 1;
    }
    /// <summary>
    /// Default state hook: it always returns ST_CONTINUE, whatever the index or item.
    /// </summary>
    internal unsafe static DJ2Command.ModifierState GetModifierState(DJ2Command.ParameterModifierBase* _this, int paramIndex, DJ2Command.ParameterItemBase* paramItem)
    {
        return DJ2Command.ModifierState.ST_CONTINUE;
    }
    internal unsafe static void OnModifierCancel(DJ2Command.ParameterModifierBase* _this)
    {
    }
    /// <summary>
    /// The reset flag is stored exactly as given, with no normalisation, so any non-zero value is
    /// kept as it is.
    /// </summary>
    internal unsafe static void SetParameterReset(DJ2Command.ParameterItemBase* _this, int reset)
    {
        _this->m_bReset = reset;
    }
    /// <summary>
    /// When m_nDrawingOrder is 0, the method writes m_hDrawing to *drawing and returns 1. When it
    /// is non-zero, the method returns 0 and never writes *drawing, so a caller should initialise
    /// the out variable before the call.
    /// </summary>
    internal unsafe static int TryGetDrawingFeature(DJ2Command.DrawingParameterItem* _this, DrawingFeatureBase** drawing)
    {
        if (_this->m_nDrawingOrder != 0)
        {
            return 0;
        }
        else
        {
            *drawing = _this->m_hDrawing;
            return 1;
        }
    }

    internal unsafe static CRuntimeClass* GetPartLayoutRuntimeClass()
    {
        return GetPartLayout2dCommandClass();
    }

    /// <summary>
    /// Only the base-command constructor runs, through a cast of the pointer. The cast relies on
    /// the CommandBase part sitting at the start of PartLayout2dCommand.
    /// </summary>
    internal unsafe static void InitPartLayoutCommand(DJ2Command.PartLayout2dCommand* _this)
    {
        DJ2Command.CommandBase* pBase = (DJ2Command.CommandBase*)_this;
        ConstructCommandBase(pBase);
    }
    /// <summary>
    /// The document found for the command's editor ID is assigned to parameter item 0. That item
    /// must already exist, because the returned pointer is dereferenced directly. The method
    /// returns 1 in every case.
    /// </summary>
    internal unsafe static int SetPartLayoutDocument(DJ2Command.PartLayout2dCommand* _this)
    {
        GetCommandParameterItem((DJ2Command.CommandBase*)_this, 0)->m_pDocument = GetDocument(_this->m_editorID);
        return 1;
    }
    internal unsafe static CRuntimeClass* GetPartLayoutClass()
    {
        return GetDialogRuntimeClass();
    }
    /// <summary>
    /// Binds the owner-password and user-password edit controls to the ownerPassword and
    /// ownerUserPassword fields. The direction of the transfer is set by pDX.
    /// </summary>
    internal unsafe static void DoDataExchangePasswordDialog(CPdfConverterChkPasswdDialog* _this, CDataExchange* pDX)
    {
        DDX_Text(pDX, PdfConverterControlId.EditOwnerPassword, &_this->ownerPassword);
        DDX_Text(pDX, PdfConverterControlId.EditUserPassword, &_this->ownerUserPassword);
    }
    /// <summary>
    /// The base OnInitDialog runs first, so the controls exist before they are enabled or disabled.
    /// The owner-password edit is then enabled only when nameChk is non-zero, and the user-password
    /// edit only when passChk is non-zero. Returning 1 follows the MFC convention for OnInitDialog,
    /// in which a non-zero result lets the system set the initial focus.
    /// </summary>
    internal unsafe static int InitPasswordDialog(CPdfConverterChkPasswdDialog* _this)
    {
        CDialog_OnInitDialog((CDialog*)_this);
        int iNameChk;
        // Any non-zero flag becomes 1, so EnableControl receives exactly 0 or 1.
        if (_this->nameChk == 0)
            iNameChk = 0;
        else
            iNameChk = 1;
        EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditOwnerPassword), iNameChk);
        int iPassChk;
        if (_this->passChk == 0)
            iPassChk = 0;
        else
            iPassChk = 1;
        EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditUserPassword), iPassChk);
        return 1;
    }
    internal unsafe static CRuntimeClass* GetPasswordDialogRuntimeClass()
    {
        return GetPropertyPageRuntimeClass();
    }
    /// <summary>
    /// DDX_Control attaches each control object, and DDX_CBIndex stores the zero-based selection of
    /// a combo box. DDX_Radio stores the zero-based selection within a group that starts at the
    /// given ID, and DDX_Check stores the checkbox state. The DDV_Check range checks come after the
    /// text transfers: width and height must be between 2 and 635000, the border offset between 1
    /// and 800, and the place offsets between 0 and 1e15.
    /// </summary>
    internal unsafe static void DoDataExchangeSaveSettings(CPdfConverterSaveSettingPropertyPage* _this, CDataExchange* pDX)
    {
        DDX_Control(pDX, PdfConverterControlId.ComboFormat, (CWnd*)&_this->cFormatCtrl);
        DDX_CBIndex(pDX, PdfConverterControlId.ComboFormat, &_this->personal);
        DDX_Check(pDX, PdfConverterControlId.CheckColor, &_this->colorF);
        DDX_Check(pDX, PdfConverterControlId.CheckStop, &_this->stop);
        DDX_Check(pDX, PdfConverterControlId.CheckSide, &_this->nSide);
        DDX_Check(pDX, PdfConverterControlId.CheckMetafile, &_this->nMetaFile);
        DDX_Check(pDX, PdfConverterControlId.CheckPageDelete, &_this->pageDelete);
        DDX_Check(pDX, PdfConverterControlId.CheckOutputSize, &_this->nOutputSize);
        DDX_Check(pDX, PdfConverterControlId.CheckAttribute, &_this->nAttribute);
        DDX_Check(pDX, PdfConverterControlId.CheckTone, &_this->nTone);
        DDX_Check(pDX, PdfConverterControlId.CheckPrimitiveType, &_this->nPrimitiveType);
        DDX_Check(pDX, PdfConverterControlId.CheckPrimitiveOption, &_this->nPrimitiveOption);
        DDX_Control(pDX, PdfConverterControlId.ComboPaper, (CWnd*)&_this->cPaperCtrl);
        DDX_CBIndex(pDX, PdfConverterControlId.ComboPaper, &_this->cPaper);
        DDX_Radio(pDX, PdfConverterControlId.RadioVertical, &_this->cPaperOrient);
        DDX_Control(pDX, PdfConverterControlId.EditWidth, (CWnd*)&_this->cWidthCtrl);
        DDX_Control(pDX, PdfConverterControlId.SpinWidth, (CWnd*)&_this->cWidthSpinCtrl);
        DDX_Text(pDX, PdfConverterControlId.EditWidth, &_this->dWidth);
        DDX_Control(pDX, PdfConverterControlId.EditHeight, (CWnd*)&_this->cHeightCtrl);
        DDX_Control(pDX, PdfConverterControlId.SpinHeight, (CWnd*)&_this->cHeightSpinCtrl);
        DDX_Text(pDX, PdfConverterControlId.EditHeight, &_this->dHeight);
        // personalPlacedField is the index within the radio group that starts at
        // RadioPlaceSetting. UpdateSaveSettingsControls treats any value other than 0 as enabling
        // the border-offset controls.
        DDX_Radio(pDX, PdfConverterControlId.RadioPlaceSetting, &_this->personalPlacedField);
        DDX_Control(pDX, PdfConverterControlId.EditBorderOffsetX, (CWnd*)&_this->cBorderOffsetXCtrl);
        DDX_Control(pDX, PdfConverterControlId.SpinBorderOffsetX, (CWnd*)&_this->cBorderOffsetXSpinCtrl);
        DDX_Text(pDX, PdfConverterControlId.EditBorderOffsetX, &_this->dBorderOffsetX);
        // Width and height share one range, so a custom paper size may be anything from 2 to
        // 635000 in either direction.
        DDV_Check(pDX, PdfConverterControlId.EditWidth, &_this->dWidth, 2.0, 635000.0, 1, 1, 0);
        DDV_Check(pDX, PdfConverterControlId.EditHeight, &_this->dHeight, 2.0, 635000.0, 1, 1, 0);
        DDV_Check(pDX, PdfConverterControlId.EditBorderOffsetX, &_this->dBorderOffsetX, 1.0, 800.0, 1, 1, 0);
        // cPlacedField is the zero-based selection of the placement combo box. It is read together
        // with the place-offset values that follow.
        DDX_CBIndex(pDX, PdfConverterControlId.ComboPlace, &_this->cPlacedField);
        DDX_Control(pDX, PdfConverterControlId.EditPlaceOffsetX, (CWnd*)&_this->cPlaceOffsetXCtrl);
        DDX_Control(pDX, PdfConverterControlId.SpinPlaceOffsetX, (CWnd*)&_this->cPlaceOffsetXSpinCtrl);
        DDX_Text(pDX, PdfConverterControlId.EditPlaceOffsetX, &_this->dPlaceOffsetX);
        DDX_Control(pDX, PdfConverterControlId.EditPlaceOffsetY, (CWnd*)&_this->cPlaceOffsetYCtrl);
        DDX_Control(pDX, PdfConverterControlId.SpinPlaceOffsetY, (CWnd*)&_this->cPlaceOffsetYSpinCtrl);
        DDX_Text(pDX, PdfConverterControlId.EditPlaceOffsetY, &_this->dPlaceOffsetY);
        DDV_Check(pDX, PdfConverterControlId.EditPlaceOffsetX, &_this->dPlaceOffsetX, 0.0, 1e+15, 1, 1, 0);
        DDV_Check(pDX, PdfConverterControlId.EditPlaceOffsetY, &_this->dPlaceOffsetY, 0.0, 1e+15, 1, 1, 0);
    }
    internal unsafe static AFX_MSGMAP* GetSaveSettingsMessageMap(CPdfConverterSaveSettingPropertyPage* _this)
    {
        return GetThisMessageMap();
    }
    /// <summary>
    /// Enabling is computed only from fields already on the page, so a caller must read the control
    /// values into those fields first, as RefreshSaveSettingsState does. The color and stop
    /// checkboxes are enabled only while pageDelete is 0. The paper selection decides whether the
    /// orientation radios or the custom width and height controls are active. The border-offset
    /// edit and spin are enabled when personalPlacedField is non-zero.
    /// </summary>
    internal unsafe static void UpdateSaveSettingsControls(CPdfConverterSaveSettingPropertyPage* _this)
    {
        int iColorFlg;
        if (_this->pageDelete == 0)
            iColorFlg = 1;
        else
            iColorFlg = 0;
        EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.CheckColor), iColorFlg);
        int iStopFlg;
        if (_this->pageDelete == 0)
            iStopFlg = 1;
        else
            iStopFlg = 0;
        EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.CheckStop), iStopFlg);
        // Paper index 5 is the only value that enables the width and height edits and spins and
        // disables both orientation radios. Every other index, including any unexpected one, takes
        // the default branch, which does the reverse.
        switch (_this->cPaper)
        {
            default:
                {
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.RadioVertical), 1);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.RadioHorizontal), 1);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditWidth), 0);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditHeight), 0);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.SpinWidth), 0);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.SpinHeight), 0);
                    break;
                }
            case 5:
                {
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.RadioVertical), 0);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.RadioHorizontal), 0);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditWidth), 1);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditHeight), 1);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.SpinWidth), 1);
                    EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.SpinHeight), 1);
                    break;
                }
        }
        int iPersonalFlg;
        if (_this->personalPlacedField != 0)
            iPersonalFlg = 1;
        else
            iPersonalFlg = 0;
        EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.EditBorderOffsetX), iPersonalFlg);
        int iPersonalSpinFlg;
        if (_this->personalPlacedField != 0)
            iPersonalSpinFlg = 1;
        else
            iPersonalSpinFlg = 0;
        EnableControl(GetDialogItem((CWnd*)_this, PdfConverterControlId.SpinBorderOffsetX), iPersonalSpinFlg);
    }
    /// <summary>
    /// The dialog closes only when UpdateDataState returns non-zero. If the read fails, for example
    /// because a value is outside a DDV_Check range, the page stays open.
    /// </summary>
    internal unsafe static void OnSaveSettingsApply(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            CloseDialog((CDialog*)_this);
        }
    }
    /// <summary>
    /// The control states are refreshed only after a successful read, so the enabling logic always
    /// works from the values just read from the controls.
    /// </summary>
    internal unsafe static void RefreshSaveSettingsState(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            UpdateSaveSettingsControls(_this);
        }
    }
    /// <summary>
    /// For any paper index other than 5, CreatePaperSize overwrites dWidth and dHeight using the
    /// selected size and orientation. The cast to PaperSizeType assumes that the combo order
    /// matches that enum. For index 5, the width and height the user typed are kept as they are.
    /// </summary>
    internal unsafe static void CommitPaperSize(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            int iPaperSize;
            iPaperSize = _this->cPaper;
            if (iPaperSize != 5)
            {
                CreatePaperSize((PaperSizeType)iPaperSize, (PaperOrientType)_this->cPaperOrient, &_this->dWidth, &_this->dHeight);
            }
            // The values are written back to the controls so the computed width and height appear
            // in the edits, and then the enabled states are refreshed for the new paper index.
            UpdateDataState((CWnd*)_this, 0);
            UpdateSaveSettingsControls(_this);
        }
    }
    /// <summary>
    /// The dimensions are swapped so that they agree with the orientation: orientation 0 gets width
    /// ≤ height and orientation 1 gets height ≤ width. For example, orientation 0 with 297 × 210
    /// becomes 210 × 297. Equal sides, or sides that already agree, are left alone.
    /// </summary>
    internal unsafe static void NormalizePaperSizeRange(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            if (_this->cPaperOrient == 0 && _this->dWidth > _this->dHeight)
            {
                var _dTemp = _this->dWidth;
                _this->dWidth = _this->dHeight;
                _this->dHeight = _dTemp;
            }
            else
            {
                if (_this->cPaperOrient == 1 && _this->dHeight > _this->dWidth)
                {
                    var _dTemp = _this->dWidth;
                    _this->dWidth = _this->dHeight;
                    _this->dHeight = _dTemp;
                }
            }
            UpdateDataState((CWnd*)_this, 0);
        }
    }
    /// <summary>
    /// This is the reverse of NormalizePaperSizeRange: the sizes stay as they are and the
    /// orientation is changed to match them. For example, orientation 0 with a width of 297 and a
    /// height of 210 becomes orientation 1. Equal sides never change the orientation.
    /// </summary>
    internal unsafe static void AdjustPaperOrientation(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            int iOrient = _this->cPaperOrient;
            if (iOrient == 0 && _this->dWidth > _this->dHeight)
            {
                _this->cPaperOrient = 1;
            }
            else
            {
                if (iOrient == 1 && _this->dHeight > _this->dWidth)
                {
                    _this->cPaperOrient = 0;
                }
            }
            UpdateDataState((CWnd*)_this, 0);
        }
    }
    /// <summary>
    /// Uses the same rule as AdjustPaperOrientation: the orientation flips to match the larger
    /// side, and the new value is written back to the radios.
    /// </summary>
    internal unsafe static void AdjustPaperOrientationOnChange(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            int iOrient = _this->cPaperOrient;
            if (iOrient == 0 && _this->dWidth > _this->dHeight)
            {
                _this->cPaperOrient = 1;
            }
            else
            {
                if (iOrient == 1 && _this->dHeight > _this->dWidth)
                {
                    _this->cPaperOrient = 0;
                }
            }
            UpdateDataState((CWnd*)_this, 0);
        }
    }
    /// <summary>
    /// Uses the same sequence as RefreshSaveSettingsState: the values are read first, and the
    /// control states are refreshed only if the read succeeds.
    /// </summary>
    internal unsafe static void OnSaveSettingsChangeRefresh(CPdfConverterSaveSettingPropertyPage* _this)
    {
        if (UpdateDataState((CWnd*)_this, 1) != 0)
        {
            UpdateSaveSettingsControls(_this);
        }
    }
    /// <summary>
    /// The up-down notification is passed to the width edit, which applies the step itself. A
    /// result of 0 tells the spin control to go ahead with the change.
    /// </summary>
    internal unsafe static void OnSpinWidthEditUpDown(CPdfConverterSaveSettingPropertyPage* _this, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditDeltaPos((CDJ2DoubleEdit*)&_this->cWidthCtrl, (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    internal unsafe static void OnSpinHeightEditUpDown(CPdfConverterSaveSettingPropertyPage* _this, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditDeltaPos((CDJ2DoubleEdit*)&_this->cHeightCtrl, (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// Despite its name, this handler steps the border-offset X edit, the control that
    /// SpinBorderOffsetX is bound next to.
    /// </summary>
    internal unsafe static void OnSpinScaleEditUpDown(CPdfConverterSaveSettingPropertyPage* _this, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditDeltaPos((CDJ2DoubleEdit*)&_this->cBorderOffsetXCtrl, (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
    /// <summary>
    /// This handler steps only the place-offset X edit, in the same way as the width and height
    /// handlers.
    /// </summary>
    internal unsafe static void OnSpinOffsetEditUpDown(CPdfConverterSaveSettingPropertyPage* _this, tagNMHDR* pNMHDR, int* pResult)
    {
        DoubleEditDeltaPos((CDJ2DoubleEdit*)&_this->cPlaceOffsetXCtrl, (_NM_UPDOWN*)pNMHDR);
        *pResult = 0;
    }
}
