// Stand-in for the BCGP user-interface library classes compiled into this module: declarations only.
using System;
using System.Runtime.InteropServices;

internal unsafe struct CBCGPBaseControlBar
{
}
internal unsafe struct CBCGPBaseRibbonElement
{
}
internal unsafe struct CBCGPControlBar
{
}
internal unsafe struct CBCGPDockingControlBar
{
}
internal unsafe struct CBCGPEditListBox
{
}
internal unsafe struct CBCGPFrameImpl
{
}
internal unsafe struct CBCGPMDIChildWnd
{
}
internal unsafe struct CBCGPMDIFrameWnd
{
}
internal unsafe struct CBCGPMenuBar
{
}
internal unsafe struct CBCGPPopupMenu
{
}
internal unsafe struct CBCGPPopupMenuBar
{
}
internal unsafe struct CBCGPRibbonButton
{
}
internal unsafe struct CBCGPRibbonProgressBar
{
}
internal unsafe struct CBCGPRibbonStatusBar
{
}
internal unsafe struct CBCGPRibbonStatusBarPane
{
}
internal unsafe struct CBCGPToolBar
{
    internal HWND__* m_hWnd;
    internal CBCGPToolBar.m_ButtonsData m_Buttons;
    internal void CommandToIndex(int p0) { }
    internal CBCGPToolbarButton* GetButton(int p0) { return null; }
    internal CBCGPToolBar.m_ButtonsData* GetAllButtons() { return null; }
    internal int IsUserDefined() { return 0; }
    internal uint GetStyle() { return 0; }
    internal int GetDlgCtrlID() { return 0; }
    internal void UpdateButton(int p0) { }
    internal uint GetButtonStyle(int p0) { return 0; }
    internal unsafe struct m_ButtonsData
    {
        internal void* Find(CObject* p0, void* p1) { return null; }
        internal __POSITION* GetHeadPosition() { return null; }
    }
}
internal unsafe struct CBCGPToolbarButton
{
    internal int m_nID;
    internal int m_nStyle;
    internal int m_bShowResizeOnMove;
    internal int m_bShowClippedText;
    internal int m_bImage;
    internal int m_bText;
}
internal unsafe struct CBCGPToolbarComboBoxButton
{
    internal static CRuntimeClass* GetThisClass() { return null; }
    internal CBCGPToolBar* GetComboBox() { return null; }
    internal int GetCurSel() { return 0; }
    internal int GetCount() { return 0; }
    internal void SelectItem(int p0, int p1) { }
    internal char* GetItem(int p0) { return null; }
}
internal unsafe struct CBCGPToolbarCustomize
{
}
internal unsafe struct CBCGPToolbarMenuButton
{
}
internal unsafe struct CBCGPToolbarSpecButton
{
    internal static CRuntimeClass* GetThisClass() { return null; }
}
internal unsafe struct CBCGPVisualManager2007
{
    internal enum Style
    {
        VS2007_LunaBlue,
        VS2007_ObsidianBlack,
        VS2007_Aqua,
        VS2007_Silver,
    }
}
internal unsafe struct CBCGPVisualManager2010
{
    internal enum Style
    {
        VS2010_Blue,
        VS2010_Black,
        VS2010_Silver,
    }
}
internal unsafe struct CBCGPWorkspace
{
}
