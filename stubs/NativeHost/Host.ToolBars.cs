// Stand-in for the CAD program's main frame toolbars (BCGP CBCGPToolBar and its buttons) as the
// module reads them: the application's template list (theApp.m_templateList, a CObList of nodes)
// holds the main frame's toolbars, and OpenDocumentTemplate hands each entry back as its toolbar.
// Kept per application object (AfxGetApp()): the standard toolbar (AFX_IDW_TOOLBAR) with built-in
// buttons, a separator and a line type combo box, and a user-defined toolbar with a custom button
// and a custom combo box (IDs in the custom command range 36049-37049). A button's ID sits at 0
// and its style at 4 (CBCGPToolbarButton); the program's own buttons keep their fields after it
// (Types.Host.cs). MFC runtime classes: one block per class, the object's class in the model.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    internal const int StandardToolBarId = 59392;
    internal const int UserToolBarId = 59393;
    private const int WS_VISIBLE = 0x10000000;
    private const int TBBS_SEPARATOR = 0x0001;
    private static readonly Dictionary<string, IntPtr> runtimeClasses = new Dictionary<string, IntPtr>();

    /// <summary>The application object as the module reads it: its template list holds the main frame's toolbars.</summary>
    internal static CDJ2App theApp
    {
        get
        {
            void* app = AfxGetApp();
            return new CDJ2App { m_templateList = (CBCGPToolBar.m_ButtonsData*)NativeModel.Child(app, "mainFrameToolBars", () => (IntPtr)NewMainFrameToolBars()) };
        }
    }

    /// <summary>The runtime class of the name: one block per class.</summary>
    internal static CRuntimeClass* RuntimeClassOf(string name)
    {
        lock (runtimeClasses)
        {
            IntPtr rc;
            if (!runtimeClasses.TryGetValue(name, out rc))
            {
                runtimeClasses[name] = rc = (IntPtr)NativeModel.New("runtimeClass");
            }
            return (CRuntimeClass*)rc;
        }
    }

    /// <summary>The object when it is of the runtime class; null otherwise.</summary>
    internal static unsafe CObject* DynamicDownCast(CRuntimeClass* p0, CObject* p1)
    {
        return p1 != null && NativeModel.Get<IntPtr>(p1, "class") == (IntPtr)p0 ? p1 : null;
    }

    private static CBCGPToolBar.m_ButtonsData* NewMainFrameToolBars()
    {
        var list = (CBCGPToolBar.m_ButtonsData*)NativeModel.New("toolBarList");
        CBCGPToolBar* standard = NewToolBar(list, StandardToolBarId, false, true);
        NewButton(standard, "CBCGPToolbarButton", 57600, 0);
        NewButton(standard, "CBCGPToolbarButton", 57601, 0x40000);
        NewButton(standard, "CBCGPToolbarButton", 0, TBBS_SEPARATOR);
        CBCGPToolbarButton* lineTypes = NewButton(standard, "CBCGPToolbarComboBoxButton", 32900, 0);
        AddComboItems(lineTypes, "Solid", "Dashed", "Dotted");
        CBCGPToolBar* comboBox = (CBCGPToolBar*)NativeModel.New("comboBox", 32u);
        comboBox->m_hWnd = (HWND__*)comboBox;
        NativeModel.Set(comboBox, "style", 3u);
        NativeModel.Set(lineTypes, "comboBox", (IntPtr)comboBox);
        NativeModel.Set(lineTypes, "selected", 0);

        CBCGPToolBar* user = NewToolBar(list, UserToolBarId, true, false);
        var custom = (CRcToolbarCustomButton*)NewButton(user, "CRcToolbarCustomButton", 37048, 0);
        custom->m_bEnabled = 1;
        ((CBCGPToolbarButton*)custom)->m_bImage = 1;
        ((CBCGPToolbarButton*)custom)->m_bText = 1;
        AddComboItems(NewButton(user, "CBCGPToolbarComboBoxButton", 37049, 0), "A4", "A3");
        return list;
    }

    private static CBCGPToolBar* NewToolBar(CBCGPToolBar.m_ButtonsData* list, int id, bool userDefined, bool visible)
    {
        CBCGPToolBar* toolbar = (CBCGPToolBar*)NativeModel.New("toolBar", 64u);
        NativeModel.Set(toolbar, "id", id);
        NativeModel.Set(toolbar, "userDefined", userDefined ? 1 : 0);
        NativeModel.Set(toolbar, "style", visible ? (uint)WS_VISIBLE : 0u);
        list->AddTail((CObject*)toolbar);
        return toolbar;
    }

    private static CBCGPToolbarButton* NewButton(CBCGPToolBar* toolbar, string className, int id, int style)
    {
        CBCGPToolbarButton* button = (CBCGPToolbarButton*)NativeModel.New("toolBarButton", 64u);
        NativeModel.Set(button, "class", (IntPtr)RuntimeClassOf(className));
        button->m_nID = id;
        button->m_nStyle = style;
        toolbar->m_Buttons.AddTail((CObject*)button);
        return button;
    }

    private static void AddComboItems(CBCGPToolbarButton* button, params string[] items)
    {
        foreach (string item in items)
        {
            NativeModel.Children(button, "items").Add((int)NativeModel.NativeText(item));
        }
        NativeModel.Set(button, "selected", -1);
    }

    /// <summary>The toolbar's position among the main frame's toolbars; -1 when it is not there.</summary>
    internal static unsafe int GetToolBarIndex(CBCGPToolBar* p0)
    {
        return theApp.m_templateList->IndexOf((CObject*)p0);
    }

    internal static unsafe int IsToolbarSeparator(CBCGPToolbarButton* p0)
    {
        return (p0->m_nStyle & TBBS_SEPARATOR) != 0 ? 1 : 0;
    }

    /// <summary>Takes the button at the index off the toolbar; 0 when there is none.</summary>
    internal static unsafe int RemoveToolbarButton(CBCGPToolBar* p0, int p1)
    {
        CBCGPToolbarButton* button = p0->GetButton(p1);
        return button != null && p0->m_Buttons.Remove((CObject*)button) ? 1 : 0;
    }
}

internal unsafe partial struct CObject
{
    internal int IsKindOf(CRuntimeClass* p0)
    {
        fixed (CObject* self = &this)
        {
            return Module1.DynamicDownCast(p0, self) != null ? 1 : 0;
        }
    }
}

internal unsafe partial struct CDJ2App
{
    /// <summary>The template list holds the toolbars themselves: the entry is the toolbar.</summary>
    internal CBCGPToolBar* OpenDocumentTemplate(CDocTemplate* p0)
    {
        return (CBCGPToolBar*)p0;
    }
}

internal unsafe partial struct CBCGPToolBar
{
    internal void CommandToIndex(int p0)
    {
    }

    /// <summary>The button at the index of the toolbar's button list; null past its end.</summary>
    internal CBCGPToolbarButton* GetButton(int p0)
    {
        CObList.CNode* node = m_Buttons.m_pNodeHead;
        for (int i = 0; node != null && i < p0; i++)
        {
            node = (CObList.CNode*)node->pNext;
        }
        return p0 < 0 || node == null ? null : (CBCGPToolbarButton*)node->data;
    }

    internal CBCGPToolBar.m_ButtonsData* GetAllButtons()
    {
        fixed (CBCGPToolBar.m_ButtonsData* buttons = &m_Buttons)
        {
            return buttons;
        }
    }

    internal int IsUserDefined()
    {
        fixed (CBCGPToolBar* self = &this)
        {
            return NativeModel.Get<int>(self, "userDefined");
        }
    }

    /// <summary>The window style: WS_VISIBLE for a shown toolbar, the CBS_ style for a combo box.</summary>
    internal uint GetStyle()
    {
        fixed (CBCGPToolBar* self = &this)
        {
            return NativeModel.Get<uint>(self, "style");
        }
    }

    internal int GetDlgCtrlID()
    {
        fixed (CBCGPToolBar* self = &this)
        {
            return NativeModel.Get<int>(self, "id");
        }
    }

    internal void UpdateButton(int p0)
    {
    }

    internal uint GetButtonStyle(int p0)
    {
        CBCGPToolbarButton* button = GetButton(p0);
        return button == null ? 0u : (uint)button->m_nStyle;
    }

    internal unsafe partial struct m_ButtonsData
    {
        internal __POSITION* GetHeadPosition()
        {
            return (__POSITION*)m_pNodeHead;
        }

        /// <summary>The node holding the object, searched from the head; null when it is not listed.</summary>
        internal void* Find(CObject* p0, void* p1)
        {
            for (CObList.CNode* node = m_pNodeHead; node != null; node = (CObList.CNode*)node->pNext)
            {
                if (node->data == p0)
                {
                    return node;
                }
            }
            return null;
        }

        internal int IndexOf(CObject* obj)
        {
            int index = 0;
            for (CObList.CNode* node = m_pNodeHead; node != null; node = (CObList.CNode*)node->pNext, index++)
            {
                if (node->data == obj)
                {
                    return index;
                }
            }
            return -1;
        }

        internal void AddTail(CObject* obj)
        {
            CObList.CNode* added = (CObList.CNode*)NativeModel.New("listNode", (uint)sizeof(CObList.CNode));
            added->data = obj;
            fixed (CObList.CNode** head = &m_pNodeHead)
            {
                CObList.CNode** next = head;
                while (*next != null)
                {
                    next = (CObList.CNode**)&(*next)->pNext;
                }
                *next = added;
            }
        }

        internal bool Remove(CObject* obj)
        {
            fixed (CObList.CNode** head = &m_pNodeHead)
            {
                CObList.CNode** next = head;
                while (*next != null && (*next)->data != obj)
                {
                    next = (CObList.CNode**)&(*next)->pNext;
                }
                if (*next == null)
                {
                    return false;
                }
                *next = (CObList.CNode*)(*next)->pNext;
                return true;
            }
        }
    }
}

internal unsafe partial struct CBCGPToolbarComboBoxButton
{
    internal static CRuntimeClass* GetThisClass()
    {
        return Module1.RuntimeClassOf("CBCGPToolbarComboBoxButton");
    }

    /// <summary>The combo box window; null while it is not created.</summary>
    internal CBCGPToolBar* GetComboBox()
    {
        fixed (CBCGPToolbarComboBoxButton* self = &this)
        {
            return (CBCGPToolBar*)NativeModel.Get<IntPtr>(self, "comboBox");
        }
    }

    internal int GetCurSel()
    {
        fixed (CBCGPToolbarComboBoxButton* self = &this)
        {
            return NativeModel.Get<int>(self, "selected", -1);
        }
    }

    internal int GetCount()
    {
        fixed (CBCGPToolbarComboBoxButton* self = &this)
        {
            return NativeModel.Children(self, "items").Count;
        }
    }

    internal void SelectItem(int p0, int p1)
    {
        fixed (CBCGPToolbarComboBoxButton* self = &this)
        {
            NativeModel.Set(self, "selected", p0);
        }
    }

    internal char* GetItem(int p0)
    {
        fixed (CBCGPToolbarComboBoxButton* self = &this)
        {
            return (char*)NativeModel.Children(self, "items")[p0];
        }
    }
}

internal unsafe partial struct CBCGPToolbarSpecButton
{
    internal static CRuntimeClass* GetThisClass()
    {
        return Module1.RuntimeClassOf("CBCGPToolbarSpecButton");
    }
}

internal unsafe partial struct CRcToolbarCustomButton
{
    internal static CRuntimeClass* GetThisClass()
    {
        return Module1.RuntimeClassOf("CRcToolbarCustomButton");
    }
}

internal unsafe partial struct CRcPropertiesToolbarButtonEx
{
    internal static CRuntimeClass* GetThisClass()
    {
        return Module1.RuntimeClassOf("CRcPropertiesToolbarButtonEx");
    }
}
