/*
 * Exposes native toolbar buttons of separator and combo-box kind as managed toolbar items by
 * reading and writing fields through a stored native button pointer. Each wrapper keeps its owning
 * ToolBarClass and that pointer. Every property first calls EnsureObject, which throws unless the
 * toolbar is live and the pointer is still in the toolbar's native button list. IDs from 36049
 * through 37049 count as custom items, whose enabled state lives in a command field; any other ID
 * is built in, and its state comes from the native button style. The combo-box class adds
 * selection, style and item-list access on top of its base.
 */
using System;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal abstract partial class NativeSeparatorItemBase : ToolBarSeparatorItem, IToolBarItemClassAdaptor
    {
        /// <summary>
        /// Bit of the value from GetButtonStyle that marks a built-in button as disabled; only the
        /// Enabled getter tests it.
        /// </summary>
        private const System.UInt32 TBBS_DISABLED = 0x00040000;

        protected ToolBarClass toolbar;
        /// <summary>
        /// Pointer into native memory that this wrapper does not own; EnsureObject checks it
        /// against the toolbar's button list before each use.
        /// </summary>
        protected unsafe CBCGPToolbarButton* nativeButton;
        public unsafe NativeSeparatorItemBase(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton)
        {
            this.toolbar = toolbar;
            this.nativeButton = nativeButton;
        }
        public override System.String Text { get; set; }
        public override System.String Name { get; set; }
        public override System.String ToolTipText { get; set; }
        public override unsafe System.Boolean BuiltIn { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                EnsureObject();

                // Inclusive range check: an ID of 36049 or 37049 gives false (custom), while 36048
                // or 37050 gives true (built in).
                return (nativeButton->m_nID < 36049) || (nativeButton->m_nID > 37049);
            } }
        public override System.Int32 Index { get
            {
                EnsureObject();

                // The position is not stored; the collection finds it by matching this item's
                // native pointer against the toolbar's buttons, so it follows any reordering.
                return toolbar.Items.IndexOf(this);
            } }
        public override unsafe System.Int32 ID { get
            {
                EnsureObject();

                return nativeButton->m_nID;
            } }
        public override unsafe ToolBarItemType ItemType { get
            {
                EnsureObject();

                return ToolBarItemClass.GetToolBarItemType(nativeButton);
            } }
        public override unsafe System.Boolean Enabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                EnsureObject();

                // For built-in buttons the button is updated at its index before its style is
                // read, and the item counts as enabled when the disabled bit is clear.
                if (BuiltIn) {
                    var index = Index;
                    var nativeToolbar = GetNativeToolbar();

                    nativeToolbar->UpdateButton(index);

                    return (nativeToolbar->GetButtonStyle(index) & TBBS_DISABLED) == 0;
                } else {
                    // Custom items keep their state in a command field whose place depends on the
                    // concrete native type, so the pointer is cast by item type; any other type
                    // reads as disabled.
                    var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);

                    if (itemType == ToolBarItemType.Button) {
                        return ((CRcToolbarCustomButton*)nativeButton)->command != 0;
                    } else if (itemType == ToolBarItemType.ComboBox) {
                        return ((CRcToolbarCustomComboBoxButton*)nativeButton)->command != 0;
                    } else {
                        return false;
                    }
                }
            } [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set
            {
                EnsureObject();

                // Built-in items ignore the setter, because their state is only ever read from the
                // native style.
                if (!(BuiltIn)) {
                    var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);

                    if (itemType == ToolBarItemType.Button) {
                        ((CRcToolbarCustomButton*)nativeButton)->command = ((value) ? 1 : 0);
                    } else if (itemType == ToolBarItemType.ComboBox) {
                        ((CRcToolbarCustomComboBoxButton*)nativeButton)->command = ((value) ? 1 : 0);
                    } else {
                        // Returns without updating the button when the item type has no command
                        // field.
                        return;
                    }

                    // Updates the native button at this item's current index after the command
                    // field is written.
                    GetNativeToolbar()->UpdateButton(Index);
                }
            } }
        public override unsafe ToolBarItemDisplayStyle DisplayStyle { get
            {
                EnsureObject();

                var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);

                // Only Button items map the image and text flags; every other type reports
                // TextOnly.
                if (itemType == ToolBarItemType.Button) {
                    var showImage = nativeButton->m_bImage;
                    var showText = nativeButton->m_bText;

                    if (showImage != 0 && showText != 0) {
                        return ToolBarItemDisplayStyle.TextAndImage;
                    } else if (showImage == 0) {
                        return ToolBarItemDisplayStyle.TextOnly;
                    } else {
                        return ToolBarItemDisplayStyle.ImageOnly;
                    }
                } else {
                    return ToolBarItemDisplayStyle.TextOnly;
                }
            } }
        public override System.String CommandName { get; set; }
        public virtual unsafe CBCGPToolbarButton* GetNativeToolbarButton()
        {
            return nativeButton;
        }
        /// <summary>
        /// Throws ObjectDisposedException when the toolbar reference is null, when the toolbar's
        /// own check fails, or when Find no longer locates this pointer in the native list. This
        /// stops later dereferences of a button that has been removed.
        /// </summary>
        public virtual unsafe void EnsureObject()
        {
            if (toolbar == null) {
                throw new ObjectDisposedException("");
            }

            toolbar.EnsureObject();

            if (toolbar.GetNativeToolBar()->m_Buttons.Find((CObject*)nativeButton, null) == null) {
                throw new ObjectDisposedException("");
            }
        }
    }

    /// <summary>
    /// Adds nothing to its base; it is the concrete type the item collection creates for Separator
    /// items.
    /// </summary>
    internal class ToolBarSeparatorItemClass : NativeSeparatorItemBase
    {
        public unsafe ToolBarSeparatorItemClass(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton): base(toolbar, nativeButton)
        {
        }
    }

    /// <summary>
    /// Combo-box item whose stored pointer is reinterpreted as a native combo-box button for
    /// selection, style and item access.
    /// </summary>
    internal class ToolBarComboBoxItemClass : NativeToolBarComboBoxItemBase
    {
        private const System.UInt32 CBS_DROPDOWN = 0x0002;
        /// <summary>
        /// CBS_DROPDOWNLIST sets both low bits, so the style test below compares the masked value
        /// with the whole constant.
        /// </summary>
        private const System.UInt32 CBS_DROPDOWNLIST = 0x0003;

        public unsafe ToolBarComboBoxItemClass(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton): base(toolbar, nativeButton)
        {
        }
        public override unsafe ComboBoxStyle DropDownStyle { get
            {
                EnsureObject();

                var nativeComboBox = ((CBCGPToolbarComboBoxButton*)nativeButton)->GetComboBox();

                if ((nativeComboBox != null) && nativeComboBox->m_hWnd != null) {
                    // Masked compare: low bits 0x3 give DropDownList, while 0x2 gives 0x2 & 0x3 =
                    // 0x2, which is not 0x3, so the result is DropDown.
                    return ((nativeComboBox->GetStyle() & CBS_DROPDOWNLIST) == CBS_DROPDOWNLIST) ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                } else {
                    // When there is no native combo box, or it has no window handle yet, DropDown
                    // is reported.
                    return ComboBoxStyle.DropDown;
                }
            } }
        public override unsafe System.Int32 SelectedIndex { get
            {
                EnsureObject();

                // Read straight from the native button; unlike the setter, there is no built-in
                // check.
                return ((CBCGPToolbarComboBoxButton*)(nativeButton))->GetCurSel();
            } set
            {
                EnsureObject();

                // Built-in combo boxes ignore selection changes without throwing.
                if (!(BuiltIn)) {
                    var nativeButton = (CRcToolbarCustomComboBoxButton*)(this.nativeButton);
                    var itemCount = ((CBCGPToolbarComboBoxButton*)nativeButton)->GetCount();

                    // Accepts -1 through count-1. With 3 items, -1, 0, 1 and 2 are passed to
                    // SelectItem, and 3 throws.
                    if (value >= -1 && value < itemCount) {
                        ((CBCGPToolbarComboBoxButton*)nativeButton)->SelectItem(value, 0);
                    } else {
                        throw new ArgumentOutOfRangeException();
                    }
                }
            } }
        public override unsafe System.String[] GetItems()
        {
            EnsureObject();

            var nativeButton = ((CBCGPToolbarComboBoxButton*)(this.nativeButton));
            var itemCount = nativeButton->GetCount();
            // The array is sized from the native count, so an empty combo box returns an empty
            // array.
            var items = new System.String[itemCount];

            for (var i = 0; i < itemCount; ++i) {
                // Each native item is copied into a new managed string.
                items[i] = new System.String(nativeButton->GetItem(i));
            }

            return items;
        }
    }

    internal abstract partial class NativeToolBarComboBoxItemBase : ToolBarComboBoxItem, IToolBarItemClassAdaptor
    {
        private const System.UInt32 TBBS_DISABLED = 0x00040000;

        /// <summary>
        /// Same contract as the separator base: the toolbar reference is null-checked and the
        /// pointer is validated in EnsureObject before any read.
        /// </summary>
        protected ToolBarClass toolbar;
        protected unsafe CBCGPToolbarButton* nativeButton;
        public unsafe NativeToolBarComboBoxItemBase(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton)
        {
            this.toolbar = toolbar;
            this.nativeButton = nativeButton;
        }
        public override System.String Text { get; set; }
        public override System.String Name { get; set; }
        public override System.String ToolTipText { get; set; }
        public override unsafe System.Boolean BuiltIn { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                EnsureObject();

                // Same inclusive range as the separator base; IDs 36049 through 37049 are custom.
                return (nativeButton->m_nID < 36049) || (nativeButton->m_nID > 37049);
            } }
        public override System.Int32 Index { get
            {
                EnsureObject();

                return toolbar.Items.IndexOf(this);
            } }
        public override unsafe System.Int32 ID { get
            {
                EnsureObject();

                return nativeButton->m_nID;
            } }
        public override unsafe ToolBarItemType ItemType { get
            {
                EnsureObject();

                return ToolBarItemClass.GetToolBarItemType(nativeButton);
            } }
        public override unsafe System.Boolean Enabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                EnsureObject();

                if (BuiltIn) {
                    var index = Index;
                    var nativeToolbar = GetNativeToolbar();

                    nativeToolbar->UpdateButton(index);

                    // Built-in enabled state is the inverse of the disabled bit in the style read
                    // just after the update.
                    return (nativeToolbar->GetButtonStyle(index) & TBBS_DISABLED) == 0;
                } else {
                    var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);

                    if (itemType == ToolBarItemType.Button) {
                        return ((CRcToolbarCustomButton*)nativeButton)->command != 0;
                    } else if (itemType == ToolBarItemType.ComboBox) {
                        return ((CRcToolbarCustomComboBoxButton*)nativeButton)->command != 0;
                    } else {
                        return false;
                    }
                }
            } [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] set
            {
                EnsureObject();

                // Only custom combo boxes and buttons store a settable state; built-in ones leave
                // the setter with no effect.
                if (!(BuiltIn)) {
                    var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);

                    if (itemType == ToolBarItemType.Button) {
                        ((CRcToolbarCustomButton*)nativeButton)->command = ((value) ? 1 : 0);
                    } else if (itemType == ToolBarItemType.ComboBox) {
                        ((CRcToolbarCustomComboBoxButton*)nativeButton)->command = ((value) ? 1 : 0);
                    } else {
                        return;
                    }

                    // Updates the button at the index found now, after the write, so the native
                    // toolbar sees the new command value.
                    GetNativeToolbar()->UpdateButton(Index);
                }
            } }
        public override unsafe ToolBarItemDisplayStyle DisplayStyle { get
            {
                EnsureObject();

                var itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);

                if (itemType == ToolBarItemType.Button) {
                    var showImage = nativeButton->m_bImage;
                    var showText = nativeButton->m_bText;

                    if (showImage != 0 && showText != 0) {
                        return ToolBarItemDisplayStyle.TextAndImage;
                    } else if (showImage == 0) {
                        return ToolBarItemDisplayStyle.TextOnly;
                    } else {
                        return ToolBarItemDisplayStyle.ImageOnly;
                    }
                } else {
                    return ToolBarItemDisplayStyle.TextOnly;
                }
            } }
        public override System.String CommandName { get; set; }
        public virtual unsafe CBCGPToolbarButton* GetNativeToolbarButton()
        {
            return nativeButton;
        }
        public virtual unsafe void EnsureObject()
        {
            if (toolbar == null) {
                throw new ObjectDisposedException("");
            }

            toolbar.EnsureObject();

            // Searching the toolbar's live button list guards every later dereference of the
            // stored pointer.
            if (toolbar.GetNativeToolBar()->m_Buttons.Find((CObject*)nativeButton, null) == null) {
                throw new ObjectDisposedException("");
            }
        }
    }

}
