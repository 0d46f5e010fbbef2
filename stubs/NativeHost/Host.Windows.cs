// Stand-in for the CAD program's MDI windows, tab views and drawing views, over NativeModel. A
// window's handle (HWND) is the address of its own block, which holds it at offset 32 (CWnd's
// m_hWnd); value "parent" is the parent's handle. Blocks:
// - "MDIChildWnd" (a document window): values "doc" (CDJ2Doc), "tabView"; every open document gets
//   one (NewDocumentNamed), NewDocumentWindow another. The frame's parent is the one "MDIClient".
// - "TabView" (CDJ2TabView, the window's active view): children "tabs" (view handles), value "active".
// - "DrawingView" / "LayerView" (CDJ2BaseView / CDJ2View): the document at 84, the closable flag
//   at 88, the zoom target at 92 and CDJ2View.m_layout (both the view's own address); values
//   "drawing" (DrawingFeatureBase), "cx"/"cy" (world point at the centre of the view), "scale"
//   (pixels per unit; the client area is 800 x 600 pixels, y upwards in the world, down on screen).
// A document's papers get tabs (not closable), a part gets one when shown (closable), the layer tab
// when shown. Drawings added or removed update the tabs of their document's windows.
// Runtime classes as Host.ToolBars.cs keeps them (value "class" of the object): windows are of
// "CMDIChildWnd", tab views of "CDJ2TabView", both view kinds of "CDJ2BaseView", documents of "CDJ2Doc".
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    private static readonly List<IntPtr> documentWindows = new List<IntPtr>();
    private static IntPtr activeWindow;
    private static IntPtr mdiClient;
    private const double ViewWidth = 800.0, ViewHeight = 600.0;

    /// <summary>A window object of the kind and runtime class whose handle is its own address, under the parent handle.</summary>
    private static byte* NewWindowObject(string kind, string className, uint size, void* parent)
    {
        byte* wnd = (byte*)NativeModel.New(kind, size);
        NativeModel.Set(wnd, "class", (IntPtr)RuntimeClassOf(className));
        *(int*)(wnd + 32) = (int)wnd;
        NativeModel.Set(wnd, "parent", (IntPtr)parent);
        return wnd;
    }

    /// <summary>A new window on the document, with the document's papers in tabs; it becomes active.</summary>
    private static HWND__* OpenDocumentWindow(CDJ2Doc* doc)
    {
        if (mdiClient == IntPtr.Zero)
        {
            mdiClient = (IntPtr)NewWindowObject("MDIClient", "CMDIClient", 64u, null);
        }
        byte* frame = NewWindowObject("MDIChildWnd", "CMDIChildWnd", 64u, (void*)mdiClient);
        byte* tabView = NewWindowObject("TabView", "CDJ2TabView", 64u, frame);
        NativeModel.Set(frame, "doc", (IntPtr)doc);
        NativeModel.Set(frame, "tabView", (IntPtr)tabView);
        Draw2dDocument* drawDoc = *(Draw2dDocument**)((byte*)doc + 244);
        foreach (int drawing in NativeModel.Children(drawDoc, "drawings"))
        {
            if (IsPaperFeature((DrawingFeatureBase*)drawing) != 0)
            {
                AddPaperFeatureTab((CDJ2TabView*)tabView, (Paper2dFeature*)drawing);
            }
        }
        documentWindows.Add((IntPtr)frame);
        activeWindow = (IntPtr)frame;
        return (HWND__*)frame;
    }

    /// <summary>The tab views of the windows on the document.</summary>
    private static List<IntPtr> DocumentTabViews(Draw2dDocument* drawDoc)
    {
        IntPtr doc = NativeModel.Get<IntPtr>(drawDoc, "doc");
        return documentWindows.FindAll(w => NativeModel.Get<IntPtr>((void*)w, "doc") == doc).ConvertAll(w => NativeModel.Get<IntPtr>((void*)w, "tabView"));
    }

    /// <summary>Closes the window; the last window of a document closes the document.</summary>
    private static void CloseDocumentWindow(IntPtr frame)
    {
        documentWindows.Remove(frame);
        IntPtr doc = NativeModel.Get<IntPtr>((void*)frame, "doc");
        CDJ2TabView* tabView = (CDJ2TabView*)NativeModel.Get<IntPtr>((void*)frame, "tabView");
        while (GetTabCount(tabView) > 0)
        {
            CloseTab(tabView, 0);
        }
        NativeModel.Free(tabView);
        NativeModel.Free((void*)frame);
        if (!documentWindows.Exists(w => NativeModel.Get<IntPtr>((void*)w, "doc") == doc))
        {
            openDocuments.Remove(doc);
            *(int*)((byte*)doc + 244) = 0;
        }
        if (activeWindow == frame)
        {
            activeWindow = documentWindows.Count > 0 ? documentWindows[documentWindows.Count - 1] : IntPtr.Zero;
        }
    }

    internal static unsafe int GetDocumentWindowCount()
    {
        return documentWindows.Count;
    }

    internal static unsafe int GetDocumentWindowAt(int p0)
    {
        return (int)documentWindows[p0];
    }

    internal static unsafe HWND__* GetActiveDocumentWindow()
    {
        return (HWND__*)activeWindow;
    }

    internal static unsafe HWND__* NewDocumentWindow(CBCGPMDIChildWnd* p0)
    {
        return p0 == null ? null : OpenDocumentWindow((CDJ2Doc*)NativeModel.Get<IntPtr>(p0, "doc"));
    }

    /// <summary>The caption: the name of the window's document.</summary>
    internal static unsafe char* GetWindowCaption(HWND__* p0)
    {
        return GetCStringText((ATL.ComponentNameView*)((byte*)NativeModel.Get<IntPtr>(p0, "doc") + 32));
    }

    internal static unsafe CDocument* GetActiveDocument(CFrameWnd* p0)
    {
        return (CDocument*)NativeModel.Get<IntPtr>(p0, "doc");
    }

    internal static unsafe CView* GetActiveView(CFrameWnd* p0)
    {
        return (CView*)NativeModel.Get<IntPtr>(p0, "tabView");
    }

    /// <summary>The window object of the handle; null when there is none.</summary>
    public static unsafe CWnd* FromHandle(HWND__* hWnd)
    {
        return NativeModel.Exists(hWnd) && *(HWND__**)((byte*)hWnd + 32) == hWnd ? (CWnd*)hWnd : null;
    }

    public static unsafe HWND__* GetParent(HWND__* hWnd)
    {
        return FromHandle(hWnd) == null ? null : (HWND__*)NativeModel.Get<IntPtr>(hWnd, "parent");
    }

    /// <summary>WM_MDIACTIVATE (546) to the MDI client activates the window in wParam; WM_CLOSE (16)
    /// closes a document window. Other messages are not handled (0).</summary>
    public static unsafe int SendMessageW(HWND__* hWnd, uint message, uint wParam, int lParam)
    {
        if (message == 546u && (IntPtr)hWnd == mdiClient && documentWindows.Contains((IntPtr)wParam))
        {
            activeWindow = (IntPtr)wParam;
        }
        else if (message == 16u && documentWindows.Contains((IntPtr)hWnd))
        {
            CloseDocumentWindow((IntPtr)hWnd);
        }
        return 0;
    }

    public static unsafe int IsKindOf(CObject* obj, CRuntimeClass* runtimeClass)
    {
        return DynamicDownCast(runtimeClass, obj) != null ? 1 : 0;
    }

    internal static unsafe CDJ2Doc* DynamicDownCast(int p0, CObject* p1)
    {
        return (CDJ2Doc*)DynamicDownCast((CRuntimeClass*)p0, p1);
    }

    internal static unsafe int GetMDIChildWndClass() { return (int)RuntimeClassOf("CMDIChildWnd"); }
    internal static unsafe int GetDocClass() { return (int)RuntimeClassOf("CDJ2Doc"); }
    internal static unsafe CRuntimeClass* GetTabViewClass() { return RuntimeClassOf("CDJ2TabView"); }
    internal static unsafe CRuntimeClass* GetBaseViewClass() { return RuntimeClassOf("CDJ2BaseView"); }

    internal static unsafe int IsPaperFeature(DrawingFeatureBase* p0) { return GetDrawingType(p0) == DrawingType.Paper ? 1 : 0; }
    internal static unsafe int IsPartDrawingFeature(DrawingFeatureBase* p0) { return GetDrawingType(p0) == DrawingType.Part ? 1 : 0; }

    /// <summary>A new tab at the end of the tab view: a drawing's view, or the layer view (drawing null).</summary>
    private static int AddTab(CDJ2TabView* tabView, DrawingFeatureBase* drawing, int closable)
    {
        byte* view = NewWindowObject(drawing == null ? "LayerView" : "DrawingView", "CDJ2BaseView", 128u, tabView);
        void* frame = (void*)NativeModel.Get<IntPtr>(tabView, "parent");
        *(int*)(view + 84) = (int)NativeModel.Get<IntPtr>(frame, "doc");
        *(int*)(view + 88) = closable;
        *(int*)(view + 92) = (int)view;
        ((CDJ2View*)view)->m_layout = (int)view;
        NativeModel.Set(view, "drawing", (IntPtr)drawing);
        NativeModel.Children(tabView, "tabs").Add((int)view);
        return 1;
    }

    internal static unsafe int AddPaperFeatureTab(CDJ2TabView* p0, Paper2dFeature* p1)
    {
        return AddTab(p0, (DrawingFeatureBase*)p1, 0);
    }

    internal static unsafe int AddPartDrawingTab(CDJ2TabView* p0, PartDrawing2dFeature* p1)
    {
        return AddTab(p0, (DrawingFeatureBase*)p1, 1);
    }

    /// <summary>Shows the layer tab, adding it when the tab view has none.</summary>
    internal static unsafe void ShowLayerTab(CDJ2TabView* p0)
    {
        int index = NativeModel.Children(p0, "tabs").FindIndex(v => NativeModel.Kind((void*)v) == "LayerView");
        if (index < 0)
        {
            AddTab(p0, null, 1);
            index = GetTabCount(p0) - 1;
        }
        SetActiveTabIndex(p0, index);
    }

    internal static unsafe int FindFeatureTabIndex(CDJ2TabView* p0, DrawingFeatureBase* p1)
    {
        return NativeModel.Children(p0, "tabs").FindIndex(v => NativeModel.Get<IntPtr>((void*)v, "drawing") == (IntPtr)p1);
    }

    internal static unsafe void RemoveDrawingFeature(CDJ2TabView* p0, DrawingFeatureBase* p1)
    {
        int index = FindFeatureTabIndex(p0, p1);
        if (index >= 0)
        {
            CloseTab(p0, index);
        }
    }

    internal static unsafe int GetTabCount(CDJ2TabView* p0)
    {
        return NativeModel.Children(p0, "tabs").Count;
    }

    internal static unsafe HWND__* GetTabViewHWnd(CDJ2TabView* p0, int p1)
    {
        return (HWND__*)NativeModel.Children(p0, "tabs")[p1];
    }

    internal static unsafe int IsLayerTab(CDJ2TabView* p0, int p1)
    {
        return NativeModel.Kind((void*)NativeModel.Children(p0, "tabs")[p1]) == "LayerView" ? 1 : 0;
    }

    internal static unsafe int GetActiveTabIndex(CDJ2TabView* p0)
    {
        return Math.Min(NativeModel.Get<int>(p0, "active"), GetTabCount(p0) - 1);
    }

    internal static unsafe void SetActiveTabIndex(CDJ2TabView* p0, int p1)
    {
        NativeModel.Set(p0, "active", p1);
    }

    internal static unsafe void SetActiveTab(CRcBCGPTabView* p0, int p1)
    {
        SetActiveTabIndex((CDJ2TabView*)p0, p1);
    }

    /// <summary>Moves the tab p1 to the position p2; the active tab stays active.</summary>
    internal static unsafe void MoveTab(CDJ2TabView* p0, int p1, int p2)
    {
        List<int> tabs = NativeModel.Children(p0, "tabs");
        int active = tabs[GetActiveTabIndex(p0)];
        int view = tabs[p1];
        tabs.RemoveAt(p1);
        tabs.Insert(p2, view);
        SetActiveTabIndex(p0, tabs.IndexOf(active));
    }

    /// <summary>Closes the tab p1 and its view; the active tab stays active when it remains.</summary>
    internal static unsafe void CloseTab(CDJ2TabView* p0, int p1)
    {
        List<int> tabs = NativeModel.Children(p0, "tabs");
        int active = GetActiveTabIndex(p0);
        int view = tabs[p1];
        tabs.RemoveAt(p1);
        SetActiveTabIndex(p0, Math.Max(0, active > p1 ? active - 1 : Math.Min(active, tabs.Count - 1)));
        NativeModel.Free((void*)view);
    }

    /// <summary>The drawing the view (the layout object held in CDJ2View.m_layout) shows.</summary>
    internal static unsafe DrawingFeatureBase* LayoutGetDrawing(int p0)
    {
        return (DrawingFeatureBase*)NativeModel.Get<IntPtr>((void*)p0, "drawing");
    }

    internal static unsafe void LayoutSetDrawing(int p0, DrawingFeatureBase* p1)
    {
        NativeModel.Set((void*)p0, "drawing", (IntPtr)p1);
    }

    /// <summary>The zoom target of a view's zoom handle: the view itself.</summary>
    internal static unsafe int GetZoomTarget(int p0)
    {
        return p0;
    }

    internal static unsafe double GetZoomScale(int p0)
    {
        return NativeModel.Get<double>((void*)p0, "scale", 1.0);
    }

    internal static unsafe int SetZoomScale(int p0, double p1)
    {
        NativeModel.Set((void*)p0, "scale", p1);
        return 1;
    }

    /// <summary>Shows the whole sheet of a paper (a part: its origin at scale 1).</summary>
    internal static unsafe void ZoomAll(int p0)
    {
        DrawingFeatureBase* drawing = LayoutGetDrawing(p0);
        if (drawing != null && IsPaperFeature(drawing) != 0)
        {
            ZoomWindow(p0, 0, 0, GetPaperPaperWidth((Paper2dFeature*)drawing), GetPaperPaperHeight((Paper2dFeature*)drawing));
            return;
        }
        ScrollTo(p0, 0, 0);
        SetZoomScale(p0, 1.0);
    }

    /// <summary>Fits the rectangle into the view; 0 for an empty one.</summary>
    internal static unsafe int ZoomWindow(int p0, double p1, double p2, double p3, double p4)
    {
        if (p1 == p3 || p2 == p4)
        {
            return 0;
        }
        ScrollTo(p0, (p1 + p3) / 2, (p2 + p4) / 2);
        return SetZoomScale(p0, Math.Min(ViewWidth / Math.Abs(p3 - p1), ViewHeight / Math.Abs(p4 - p2)));
    }

    /// <summary>Centres the view on the point.</summary>
    internal static unsafe void ScrollTo(int p0, double p1, double p2)
    {
        NativeModel.Set((void*)p0, "cx", p1);
        NativeModel.Set((void*)p0, "cy", p2);
    }

    internal static unsafe void GetViewBottomLeft(int p0, double* p1, double* p2)
    {
        TransformScreenToWorld(p0, 0, ViewHeight, p1, p2);
    }

    internal static unsafe void GetViewTopRight(int p0, double* p1, double* p2)
    {
        TransformScreenToWorld(p0, ViewWidth, 0, p1, p2);
    }

    internal static unsafe void TransformWorldToScreen(int p0, double p1, double p2, double* p3, double* p4)
    {
        double scale = GetZoomScale(p0);
        *p3 = (p1 - NativeModel.Get<double>((void*)p0, "cx")) * scale + ViewWidth / 2;
        *p4 = ViewHeight / 2 - (p2 - NativeModel.Get<double>((void*)p0, "cy")) * scale;
    }

    internal static unsafe void TransformScreenToWorld(int p0, double p1, double p2, double* p3, double* p4)
    {
        double scale = GetZoomScale(p0);
        *p3 = NativeModel.Get<double>((void*)p0, "cx") + (p1 - ViewWidth / 2) / scale;
        *p4 = NativeModel.Get<double>((void*)p0, "cy") + (ViewHeight / 2 - p2) / scale;
    }
}
