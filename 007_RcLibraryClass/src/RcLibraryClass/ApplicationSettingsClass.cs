/*
 * Exposes settings that live in the host application's native memory through managed property
 * overrides. These cover application-wide display, snap, selection, nudge and file-saving options,
 * a collection of single-character constant-value variables, and DXF import converter options.
 * Each accessor first calls EnsureObject, which throws ObjectDisposedException when the native
 * pointer cannot be obtained, then looks the pointer up again and either reads or writes a field
 * or calls a NativeMethods helper on it. The application settings and the variable collection find
 * SystemEnvironment through the current MFC module state's application object, so nothing native
 * is cached on the managed side and each read sees the current native value. The DXF converter
 * setters check ranges and throw before writing an out-of-range value.
 */
using System;
using ObleTia.WelnoRex;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.XPath;
using ObleTia.WelnoRex.UI;
using ObleTia.WelnoRex.Command;

namespace RcLibraryClass
{
    // クラス定義
    internal class ApplicationSettingsClass :
        ObleTia.WelnoRex.ApplicationSettings
    {
        /// <summary>
        /// The Variables getter creates this wrapper lazily and then reuses it; the wrapper keeps
        /// no native data of its own, so holding one instance for the object's lifetime is enough.
        /// </summary>
        private VariableCollectionClass variables;

        public ApplicationSettingsClass()
        {
            // Starts with no collection, so creating a settings object never touches native
            // memory; the first read of Variables creates the collection.
            variables = null;
        }

        // 紙の色　若しくは　ペン色255の色
        public override int PaperColor
        {
            // Colour getters share one pattern: the raw native colour value is loaded into an
            // ArgbColor and its ArgbFormat is returned, so callers never see the native encoding.
            // PaperBackColor1, PaperBackColor2, PartBackColor,
            // EditingMasterDrawComponentBackColor, SelectedShapeColor, ThumbnailBackColor,
            // CursorColor and SnapMarkerColor work the same way.
            get
            {
                unsafe
                {
                    // Throws ObjectDisposedException when either the application object or its
                    // SystemEnvironment is missing. The pointer is then fetched a second time for
                    // the actual read.
                    EnsureObject();
                    // The pointer refers to memory owned by the native application; this getter
                    // only reads through it and keeps it in a local, never in a field.
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    // default(ArgbColor) gives a zeroed struct, and its Value is then overwritten
                    // with the native field before the conversion.
                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->PaperColor;
                    return color.ArgbFormat;
                }
            }
        }

        // 紙の背景色１
        public override int PaperBackColor1
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->PaperBackColor1;
                    return color.ArgbFormat;
                }
            }
        }

        // 紙の背景色２
        public override int PaperBackColor2
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->PaperBackColor2;
                    return color.ArgbFormat;
                }
            }
        }

        // 部品の背景色
        public override int PartBackColor
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->PartBackColor;
                    return color.ArgbFormat;
                }
            }
        }

        // 部品の編集時の背景色
        public override int EditingMasterDrawComponentBackColor
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->EditingMasterDrawComponentBackColor;
                    return color.ArgbFormat;
                }
            }
        }

        // 選択図形の色
        public override int SelectedShapeColor
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->SelectedShapeColor;
                    return color.ArgbFormat;
                }
            }
        }

        // パレットのサムネイルの背景色
        public override int ThumbnailBackColor
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->ThumbnailBackColor;
                    return color.ArgbFormat;
                }
            }
        }

        // 見た目
        public override VisualStyle VisualStyle
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Casting an int to an enum does not validate it, so a native value with no
                    // matching VisualStyle member is returned unchanged as that number.
                    return(VisualStyle)pSet->VisualStyle;
                }
            }
        }

        // アンチエイリアス
        public override bool AntiAliased
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Only a stored 1 counts as on. Any other nonzero value, such as 2, reads as
                    // false here, unlike the != 0 tests used by most flags in this class.
                    return (pSet->AntiAliased == 1);
                }
            }
        }

        // レイアウトの外を薄い色で表示する
        public override bool ShowLayoutRegion
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Any nonzero native value reads as true.
                    return (pSet->ShowLayoutRegion != 0);
                }
            }
        }

        // グレイ表示する文字の大きさ
        public override int GreekTextSize
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Returned exactly as stored, with no scaling or range check.
                    return pSet->GreekTextSize;
                }
            }
        }

        // カーソルの色
        public override int CursorColor
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->CursorColor;
                    return color.ArgbFormat;
                }
            }
        }

        // スナップボックスのサイズ
        public override int SnapBoxSize
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Passed through as stored; this getter applies no lower or upper bound.
                    return pSet->SnapBoxSize;
                }
            }
        }

        // スナップボックスを表示する
        public override bool ShowSnapBox
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return (pSet->ShowSnapBox != 0);
                }
            }
        }

        /// <summary>
        /// Same pattern as the other flags: EnsureObject, a fresh pointer lookup, then nonzero
        /// means enabled.
        /// </summary>
        public override bool EnableShapeSnap
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return (pSet->EnableShapeSnap != 0);
                }
            }
        }

        public override ShapeSnapTypes ShapeSnapTypes
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // -1 is treated as meaning every snap type. The eight flags are ORed together
                    // so callers receive exactly these members rather than the raw -1.
                    if (pSet->ShapeSnapTypes == -1)
                    {
                        return (ShapeSnapTypes)(
                                        ShapeSnapTypes.ORIGIN |
                                        ShapeSnapTypes.CROSS |
                                        ShapeSnapTypes.END |
                                        ShapeSnapTypes.QUADRANT |
                                        ShapeSnapTypes.MID |
                                        ShapeSnapTypes.PERPENDICULAR |
                                        ShapeSnapTypes.TANGENT |
                                        ShapeSnapTypes.INDEX);
                    }
                    // Any other value is cast as a bit mask, with no check on which bits
                    // correspond to defined members.
                    return (ShapeSnapTypes)pSet->ShapeSnapTypes;
                }
            }
        }

        public override int DivisionSnapCount
        {
            get {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Returned unchanged; no check here keeps the count positive.
                    return pSet->DivisionSnapCount;
                }
            }
        }

        public override bool SnapToVisibleOnlyShape
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Nonzero means snapping considers only visible shapes, as the property name
                    // states; this code only converts the int flag to bool.
                    return(pSet->SnapToVisibleOnlyShape != 0);
                }
            }
        }

        public override bool EnableAngularSnap
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return(pSet->EnableAngularSnap != 0);
                }
            }
        }

        public override double AngularSnapAngle
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Returned as the native double without unit conversion or rounding.
                    return(pSet->AngularSnapAngle);
                }
            }
        }

        public override bool ShowSnapMarker
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Marker visibility, size and colour are three separate native fields, each
                    // read independently.
                    return(pSet->ShowSnapMarker != 0);
                }
            }
        }

        public override int SnapMarkerColor
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    ArgbColor color = default(ArgbColor);
                    color.Value = pSet->SnapMarkerColor;
                    // Same ArgbColor conversion as PaperColor.
                    return color.ArgbFormat;
                }
            }
        }

        public override int SnapMarkerSize
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return pSet->SnapMarkerSize;
                }
            }
        }

        public override bool ShowSnapTooltip
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return(pSet->ShowSnapTooltip != 0);
                }
            }
        }

        public override SelectionTypes SelectionType
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();

                    // Maps the native select-shape mode onto SelectionTypes. Any mode not listed
                    // falls back to WINDOW, so the getter always returns one of these five
                    // members.
                    switch(pSet->SelectShapeMode)
                    {
                        case (int)FeatureSelectShapeMode.FEATURE_SELECT_SHAPE_WINDOW:       return SelectionTypes.WINDOW;
                        case (int)FeatureSelectShapeMode.FEATURE_SELECT_SHAPE_LASSO:        return SelectionTypes.LASSO;
                        case (int)FeatureSelectShapeMode.FEATURE_SELECT_SHAPE_POINT_FIRST:  return SelectionTypes.POINT_FIRST;
                        case (int)FeatureSelectShapeMode.FEATURE_SELECT_SHAPE_MODELESS:     return SelectionTypes.MODELESS;                        
                        case (int)FeatureSelectShapeMode.FEATURE_SELECT_SHAPE_SECTION:      return SelectionTypes.SECTION;
                        // Reached both for unknown values and for a stored WINDOW mode; in either
                        // case the result is WINDOW.
                        default:                                                            return SelectionTypes.WINDOW;
                    }
                }
            }
        }

        public override bool SelectInsideOfWindow
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // As with AntiAliased, only an exact 1 is true here; any other nonzero value
                    // reads as false.
                    return (pSet->SelectInsideOfWindow == 1);
                }
            }
        }

        public override bool SelectVisibleOnlyShape
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return (pSet->SelectVisibleOnlyShape != 0);
                }
            }
        }

        public override bool EnableNudge
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Nonzero is true; NudgeMode and NudgeSteps are read separately and are not
                    // checked against this flag.
                    return (pSet->EnableNudge != 0);
                }
            }
        }

        public override NudgeMode NudgeMode
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Unchecked int-to-enum cast, so an unmapped native value passes through as a
                    // number.
                    return(NudgeMode)pSet->NudgeMode;
                }
            }
        }

        public override double NudgeSteps
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Returned as the stored double, unchanged.
                    return pSet->NudgeSteps;
                }
            }
        }

        public override bool SaveCommandParameter
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Each save-related flag is an independent native int where nonzero means on.
                    return (pSet->SaveCommandParameter != 0);
                }
            }
        }

        public override bool SaveImeMode
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return (pSet->SaveImeMode != 0);
                }
            }
        }

        // 定数値変数
        public override VariableCollection Variables
        {
            get
            {
                // Created on first access and reused afterwards. Creation does not touch native
                // memory, so this getter does not call EnsureObject and does not throw when the
                // native settings are missing; the collection's own members make that check when
                // they are used.
                if (variables == null)
                {
                    variables = new VariableCollectionClass();
                }
                return variables;
            }
        }

        public override bool SavePreview
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Nonzero native value means true.
                    return (pSet->SavePreview != 0);
                }
            }
        }

        public override bool CreateBackup
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    return (pSet->CreateBackup != 0);
                }
            }
        }

        public override bool AutoRecover
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // AutoRecover and AutoRecoverInterval are read separately; the interval is
                    // returned even when the flag is off.
                    return (pSet->AutoRecover != 0);
                }
            }
        }

        public override int AutoRecoverInterval
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    SystemEnvironment* pSet = GetNativeSystemEnvironment();
                    // Returned as the raw stored int, with no unit conversion here.
                    return pSet->AutoRecoverInterval;
                }
            }
        } 

        #region 内部メソッド
        //-------------------------
        // 内部メソッド
        //

        // オブジェクトを呼び出し可能な状態にしているかどうかを確認し、スローします。
        unsafe private void EnsureObject()
        {
            // A missing application object and a missing SystemEnvironment both produce null, so
            // either case throws. The exception carries an empty message.
            if( GetNativeSystemEnvironment() == null )
            {
                throw new System.ObjectDisposedException("");
            }
        }

        // ネイティブポインタを取得する
        unsafe private SystemEnvironment* GetNativeSystemEnvironment()
        {
            // AfxGetModuleState returns the current MFC module state. Its m_pCurrentWinApp is
            // reinterpreted as CDJ2App to reach the settings pointer, so this cast depends on the
            // running application object being a CDJ2App.
            CDJ2App* pCDJ2App = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;

            if( pCDJ2App != null )
            {   
                return pCDJ2App->m_pSystemEnvironment;
            }
            // This null is what EnsureObject turns into ObjectDisposedException.
            return null;
        }

        // ネイティブポインタを登録する
        unsafe private void UpdateNativeSystemEnvironment(SystemEnvironment* systenEnv)
        {
            // Hands a new SystemEnvironment pointer to the native setter. When there is no
            // application object, the call does nothing and reports no error.
            CDJ2App* pCDJ2App = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;

            if (pCDJ2App != null)
            {
                NativeMethods.SetSystemEnvironment(pCDJ2App, systenEnv);
            }
        }
        #endregion
    }

    //----------------------------------------------------------------
    // 定数値変数コレクションクラス
    internal class VariableCollectionClass : 
        ObleTia.WelnoRex.Command.VariableCollection
    {
        /// <summary>
        /// The collection has no fields. Every member looks up the native constant-value array
        /// again, so it always reflects the SystemEnvironment that is current at the time of the
        /// call.
        /// </summary>
        public VariableCollectionClass()
        {
        }

        // 数取得
        public override int Count
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    // The count comes from the native helper applied to the constant-value array,
                    // not from any managed list.
                    return NativeMethods.GetConstValueCount(GetNativeConstValueArray());
                }
            }
        }

        public override bool Contains(char name)
        {
            // Relies on IndexOf returning -1 for a missing name. Any other result means present,
            // including 0 for the first entry.
            return (IndexOf(name) != -1);
        }

        public override int IndexOf(char name)
        {
            unsafe
            {
                EnsureObject();
                // Names are single characters. The native helper does the search, and its result
                // is returned unchanged.
                return NativeMethods.IndexOfConstValue(GetNativeConstValueArray(), name);
            }
        }

        #region 内部メソッド
        //-------------------------
        // 内部メソッド
        //

        // オブジェクトを呼び出し可能な状態にしているかどうかを確認し、スローします。
        unsafe public void EnsureObject()
        {
            // Null when either the application object or its SystemEnvironment is missing, which
            // gives the same empty-message ObjectDisposedException as the settings class.
            if( GetNativeConstValueArray() == null )
            {
                throw new System.ObjectDisposedException("");
            }
        }

        // システム環境ネイティブポインタを取得する
        unsafe public SystemEnvironment* GetNativeSystemEnvironment()
        {
            // Repeats the lookup in ApplicationSettingsClass because that class's version is
            // private.
            CDJ2App* pCDJ2App = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;
            if( pCDJ2App != null )
            {   
                return pCDJ2App->m_pSystemEnvironment; 
            }       
            return null;
        }

        // 定数値ネイティブポインタを取得する
        unsafe public InputConstValue* GetNativeConstValueArray()
        {
            SystemEnvironment* pSystemEnv = GetNativeSystemEnvironment();
            if( pSystemEnv != null )
            {
                // The constant-value array is found by adding a fixed byte offset of 204 to the
                // start of SystemEnvironment and reinterpreting that address as InputConstValue.
                // The cast to byte* makes the addition count bytes rather than whole structures,
                // and the offset has to match the native structure layout.
                return (InputConstValue*)((byte*)(pSystemEnv) + 204);
            }
            return null;
        }

        // ポインタを登録する
        unsafe public void UpdateNativeSystemEnvironment(SystemEnvironment* systenEnv)
        {
            CDJ2App* pCDJ2App = (CDJ2App*)NativeMethods.AfxGetModuleState()->m_pCurrentWinApp;

            if (pCDJ2App != null)
            {
                // Same behaviour as the settings class's setter: with no application object,
                // nothing is changed and no error is raised.
                NativeMethods.SetSystemEnvironment(pCDJ2App, systenEnv);
            }
        }
        #endregion
    }

    //----------------------------------------------------------------
    // クラス定義
    internal partial class DxfLoadConverterSettingsClass :
        ObleTia.WelnoRex.DxfLoadConverterSettings
    {
        /// <summary>
        /// The DXF converter settings hold no managed fields. Every property reaches the native
        /// converter settings through GetNativeACadConvSetting, and EnsureObject throws when that
        /// pointer is null.
        /// </summary>
        public DxfLoadConverterSettingsClass()
        {
        }

        // 不明なデフォルトの線幅番号
        public override int DefaultLinewidthNumber
        {
            get
            {
                unsafe{ 
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    // The native getter returns a line width, LinewidthToNumber turns it into the
                    // public number, and the result is cast to int.
                    return (int)NativeMethods.LinewidthToNumber(NativeMethods.GetDefaultLinewidth(pDxfSet));
                }
            }
            set
            {
                unsafe{
                    EnsureObject();

                    // Only numbers 1 through 9 inclusive are accepted. For example, 5 is narrowed
                    // to short and converted back with NumberToLinewidth, while 0 or 10 throws
                    // ArgumentOutOfRangeException without changing the setting. EnsureObject runs
                    // first, so a missing pointer throws ObjectDisposedException even for a bad
                    // value.
                    if( value >= 1 && value <= 9 )
                    {
                        ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                        NativeMethods.SetDefaultLinewidth(pDxfConverterSetting, NativeMethods.NumberToLinewidth((short)value));
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
            } 
        }
        
        // 白指定で読み込んだとき黒として解釈する
        public override bool ConvertWhiteToBlack
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    // Native flags are ints: any nonzero value reads as true, and the setter
                    // stores exactly 1 or 0.
                    return (NativeMethods.GetConvertWhiteToBlack(pDxfSet) != 0);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // The bool is turned into 1 or 0 before it is passed to the native setter; the
                    // other bool setters in this class do the same.
                    int nVlue = (int)(value ? 1:0);;
                    NativeMethods.SetConvertWhiteToBlack(pDxfConverterSetting,nVlue);
                }
            }
        }


        // マルチ文字をバラバラに展開して読み込む
        public override bool ExplodeMultiText
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    // Same flag convention: nonzero reads as true.
                    return (NativeMethods.GetExplodeMultiText(pDxfSet) != 0);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    int nVlue = (int)(value ? 1:0);;
                    NativeMethods.SetExplodeMultiText(pDxfConverterSetting,nVlue);
                }
            }
        }
    
        // リードをバラバラに展開して読み込む
        public override bool ExplodeLead
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    return (NativeMethods.GetExplodeLead(pDxfSet) != 0);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    int nVlue = (int)(value ? 1:0);;
                    NativeMethods.SetExplodeLead(pDxfConverterSetting,nVlue);
                }
            }
        }

        // ポリラインの線幅からハッチングに変換する
        public override bool ConvertPolylineWidthToHatch
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    // Nonzero reads as true; the setter below writes 1 or 0.
                    return (NativeMethods.GetConvertPolylineWidthToHatch(pDxfSet) != 0);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    int nVlue = (int)(value ? 1:0);;
                    NativeMethods.SetConvertPolylineWidthToHatch(pDxfConverterSetting,nVlue);
                }
            }
        }


        // 寸法要素をバラバラに展開して読み込む
        public override bool ExplodeDimension
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    return (NativeMethods.GetExplodeDimension(pDxfSet) != 0);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    int nVlue = (int)(value ? 1:0);;
                    NativeMethods.SetExplodeDimension(pDxfConverterSetting,nVlue);
                }
            }
        }

        // ソリッドハッチの透明度	
        public override int SolidHatchTransparency
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    // Returned unchanged from the native getter; the setter is what limits the
                    // range.
                    return NativeMethods.GetSolidHatchTransparency(pDxfSet);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // Accepts 0 through 100 inclusive. For example, 50 is written as is, while -1
                    // or 101 throws ArgumentException. The pointer is fetched before this check,
                    // but nothing is written when the value is rejected.
                    if( value >= 0 && value <= 100 )
                    {
                        NativeMethods.SetSolidHatchTransparency(pDxfConverterSetting,value);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
        }

        // 文字サイズの調整
        public override ObleTia.WelnoRex.TextHeightAdjustMode TextHeightAdjustMode
        {
            get
            {
                unsafe
                {
                    EnsureObject();

                    ACadConvSetting* pDxfSet = GetNativeACadConvSetting();

                    // 自動調整するかどうか
                    int nIsAutomatic = NativeMethods.GetTextHeightAutomatic(pDxfSet);
                    // 自動調整ならTrueが出力される
                    int nIso = NativeMethods.GetTextHeightIso(pDxfSet);

                    // Two native flags encode three modes. Automatic with ISO set gives AutoSmall,
                    // automatic without ISO gives AutoLarge, and not automatic gives Scale
                    // whatever the ISO flag holds; for example (1,1) gives AutoSmall, (1,0) gives
                    // AutoLarge and (0,1) gives Scale.
                    if ( nIsAutomatic != 0)
                    {
                        if (nIso != 0)
                        {
                            return ObleTia.WelnoRex.TextHeightAdjustMode.AutoSmall;
                        }
                        else
                        {
                            return ObleTia.WelnoRex.TextHeightAdjustMode.AutoLarge;
                        }
                    }
                    return ObleTia.WelnoRex.TextHeightAdjustMode.Scale;
                }
            }
            set
            {
                unsafe
                {
                    EnsureObject();
                    int bIsAutomatic;
                    int bIso;
                    ACadConvSetting* pDxfSet = GetNativeACadConvSetting();

                    // Each mode is written as both flags, so a later get returns the same mode.
                    // Any enum value outside the three named members is stored like Scale, as
                    // (0,0).
                    switch (value)
                    {
                        case ObleTia.WelnoRex.TextHeightAdjustMode.AutoSmall:
                            bIsAutomatic = 1;
                            bIso = 1;
                            break;
                        case ObleTia.WelnoRex.TextHeightAdjustMode.AutoLarge:
                            bIsAutomatic = 1;
                            bIso = 0;
                            break;
                        case ObleTia.WelnoRex.TextHeightAdjustMode.Scale:
                            bIsAutomatic = 0;
                            bIso = 0;
                            break;
                        default:
                            bIsAutomatic = 0;
                            bIso = 0;
                            break;
                    }
                    // 自動調整するかどうか
                    NativeMethods.SetTextHeightAutomatic(pDxfSet, bIsAutomatic);
                    // 自動調整ならTrueが出力される
                    NativeMethods.SetTextHeightIso(pDxfSet, bIso);
                }
            }
        }

        // 文字の手動倍率
        public override double TextHeightScale
        {
            get
            {
                unsafe{
                    EnsureObject();
                    ACadConvSetting* pDxfSet =  GetNativeACadConvSetting();
                    return NativeMethods.GetTextHeightScale(pDxfSet);
                }
            }
            set
            {
                unsafe{
                    EnsureObject();
                    // Runs before the range test. Every comparison with NaN is false, so a NaN
                    // would also fail the range test below and throw ArgumentException.
                    ApiUtility.EnsureFiniteValue(value);
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // Accepts 0.5 to 2.0 inclusive. For example, 1.5 is stored, while 0.49 or 2.01
                    // throws ArgumentException and leaves the setting unchanged.
                    if( value >= 0.5 && value <= 2.0 )
                    {
                        NativeMethods.SetTextHeightScale(pDxfConverterSetting, value);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
        }

        // モデル空間のみ読み込む
        public override bool ModelSpaceOnly
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    ACadConvSetting* pDxfSet = GetNativeACadConvSetting();

                    // Nonzero reads as true; the setter stores 1 or 0.
                    return (NativeMethods.GetModelSpaceOnly(pDxfSet) != 0);
                }
            }
            set
            {
                unsafe
                {
                    EnsureObject();
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    int nVlue = (int)(value ? 1 : 0); ;
                    NativeMethods.SetModelSpaceOnly(pDxfConverterSetting, nVlue);
                }
            }
        }


        
        /// <summary>
        /// 紙サイズ。用紙の種類
        /// </summary>
        public override ObleTia.WelnoRex.PaperType PaperType
        {
            // Reads and writes the PaperType field directly as an int, with no check that the
            // value names a PaperType member.
            get { unsafe { EnsureObject(); return (ObleTia.WelnoRex.PaperType)GetNativeACadConvSetting()->PaperType; } }
            set { unsafe { EnsureObject(); GetNativeACadConvSetting()->PaperType = (int)value; } }
        }


        /// <summary>
        /// 紙サイズ。横向きかどうか
        /// プロパティダイアログと逆転しているので注意
        /// </summary>
        public override bool Landscape
        {
            get { unsafe { EnsureObject(); 
                        // The native orientation is inverted relative to this property. True is
                        // reported only when the stored value is VERTICAL, so HORIZONTAL or any
                        // unexpected value reads as false.
                        return (GetNativeACadConvSetting()->Landscape == (int)PaperOrientType.VERTICAL); } //(横＝レイアウト表示時に縦)
                       }
            set
            {
                // Writing true stores VERTICAL and false stores HORIZONTAL. This matches the
                // inverted getter, so a value that is written reads back the same.
                unsafe { EnsureObject(); GetNativeACadConvSetting()->Landscape = (int)(value ? PaperOrientType.VERTICAL : PaperOrientType.HORIZONTAL); } //(横＝レイアウト表示時に縦)
            }
        }

        //    /// <summary>
        //    /// 紙サイズの高さ
        //    /// </summary>
        public override double PaperHeight
        {
            // The getter reads the native double directly; only the setter checks limits.
            get { unsafe { EnsureObject(); return GetNativeACadConvSetting()->PaperHeight; } }
            set
            {
                unsafe
                {
                    EnsureObject();
                    ApiUtility.EnsureFiniteValue(value);
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // Accepts 1.0 to 1e15 inclusive. For example, 297.0 is stored, while 0.5 or
                    // NaN throws ArgumentException and the field keeps its old value.
                    if (value >= 1.0 && value <= 1e15)
                    {
                        pDxfConverterSetting->PaperHeight = value;
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
        }

        // 紙サイズの幅
        public override double PaperWidth
        {
            get { unsafe { EnsureObject(); return GetNativeACadConvSetting()->PaperWidth; } }
            set
            {
                unsafe
                {
                    EnsureObject();
                    ApiUtility.EnsureFiniteValue(value);
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // Same limits as PaperHeight, so width and height cannot be set to zero or
                    // negative through these setters.
                    if (value >= 1.0 && value <= 1e15)
                    {
                        pDxfConverterSetting->PaperWidth = value;
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }
            }
        }

        /// <summary>
        /// 紙に収まるように縮小する
        /// </summary>
        public override bool AutoLayoutScale
        {
            get { unsafe { EnsureObject(); return (GetNativeACadConvSetting()->AutoLayoutScale != 0); } }
            // Stores exactly 1 or 0, and the getter treats any nonzero value as true.
            set { unsafe { EnsureObject(); GetNativeACadConvSetting()->AutoLayoutScale = (int)(value ? 1 : 0); } }
        }

        //    /// <summary>
        //    /// 独自に指定したレイアウトスケールの分母
        //    /// </summary>
        public override double LayoutScaleDenominator
        {
            get { unsafe { EnsureObject(); return GetNativeACadConvSetting()->LayoutScaleDenominator; } }
            set
            {
                unsafe {
                    EnsureObject();
                    ApiUtility.EnsureFiniteValue(value);
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // The denominator cannot be set below 1.0 here, so zero and negative values
                    // are rejected with ArgumentException before the field is written.
                    if (value >= 1.0 && value <= 1e15)
                    {
                        pDxfConverterSetting->LayoutScaleDenominator = value;
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }            
            }
        }

        //    /// <summary>
        //    /// 独自に指定したレイアウトスケールの分子
        //    /// </summary>
        public override double LayoutScaleNumerator
        {
            get { unsafe { EnsureObject(); return GetNativeACadConvSetting()->LayoutScaleNumerator; } }
            set
            { 
                unsafe {
                    EnsureObject();
                    ApiUtility.EnsureFiniteValue(value);
                    ACadConvSetting* pDxfConverterSetting = GetNativeACadConvSetting();
                    // Same 1.0 to 1e15 limits as the denominator; for example, a numerator of 1
                    // with a denominator of 100 is accepted on both sides.
                    if (value >= 1.0 && value <= 1e15)
                    {
                        pDxfConverterSetting->LayoutScaleNumerator = value;
                    }
                    else
                    {
                        throw new ArgumentException();
                    }
                }            
            }
        }
        //    /// <summary>
        //    /// レイアウトの原点位置
        //    /// </summary>
        public override ObleTia.WelnoRex.LayoutOriginMode LayoutOriginMode
        {
            // Conversion between the native field and LayoutOriginMode is left to the struct's own
            // GetLayoutOriginMode and SetLayoutOriginMode methods.
            get { unsafe { EnsureObject(); return GetNativeACadConvSetting()->GetLayoutOriginMode(); } }
            set { unsafe { EnsureObject(); GetNativeACadConvSetting()->SetLayoutOriginMode(value); } }
        }

        #region 内部メソッド
        //-------------------------
        // 内部メソッド
        //

        // オブジェクトを呼び出し可能な状態にしているかどうかを確認し、スローします。
        unsafe private void EnsureObject()
        {
            // Every getter and setter above calls this guard first. Callers see an empty-message
            // ObjectDisposedException whenever no converter settings pointer is available.
            if( GetNativeACadConvSetting() == null )
            {
                throw new System.ObjectDisposedException("");
            }
        }

        #endregion
    }
}
