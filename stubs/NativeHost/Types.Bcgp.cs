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
internal unsafe partial struct CBCGPToolBar
{
    internal HWND__* m_hWnd;
    internal CBCGPToolBar.m_ButtonsData m_Buttons;
    /// <summary>A CObList: its first node.</summary>
    internal unsafe partial struct m_ButtonsData
    {
        internal CObList.CNode* m_pNodeHead;
    }
}
/// <summary>
/// These six ints fill 24 bytes with m_nID at offset 0. The library class instead starts with a
/// vtable pointer and holds many more members, such as its text strings.
/// </summary>
internal unsafe struct CBCGPToolbarButton
{
    internal int m_nID;
    internal int m_nStyle;
    internal int m_bShowResizeOnMove;
    internal int m_bShowClippedText;
    internal int m_bImage;
    internal int m_bText;
}
internal unsafe partial struct CBCGPToolbarComboBoxButton
{
}
internal unsafe struct CBCGPToolbarCustomize
{
}
internal unsafe struct CBCGPToolbarMenuButton
{
}
internal unsafe partial struct CBCGPToolbarSpecButton
{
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
