/*
 * Wraps a native toolbar button as a generic toolbar item rather than a button item, using the
 * same raw-pointer storage, EnsureObject validation against the native button list, 36049–37049
 * built-in rule and style-bit reads as the button wrapper. ToolBarItemClass is the concrete type
 * and adds no members of its own.
 */
using System;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal abstract partial class NativeToolBarItemBase : ObleTia.WelnoRex.UI.ToolBarItem, IToolBarItemClassAdaptor
    {
        /// <summary>
        /// Null here makes EnsureObject throw ObjectDisposedException.
        /// </summary>
        unsafe protected ToolBarClass toolbar;
        /// <summary>
        /// Not owned by this wrapper; the native toolbar's button list decides whether it is still
        /// valid.
        /// </summary>
        unsafe protected CBCGPToolbarButton* nativeButton;

        unsafe public NativeToolBarItemBase(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton)
        {
            this.toolbar = toolbar;
            this.nativeButton = nativeButton;
        }

        /// <summary>
        /// Text, Name, ToolTipText and CommandName live only in this managed object and never reach
        /// the native button.
        /// </summary>
        unsafe public override string Text
        {
            get;
            set;
        }

        unsafe public override string Name
        {
            get;
            set;
        }

        unsafe public override string ToolTipText
        {
            get;
            set;
        }

        unsafe public override bool BuiltIn
        {
            get
            {
                this.EnsureObject();

                // An ID of exactly 36049 or 37049 is inside the range, so such an item is not
                // built-in.
                return !(nativeButton->m_nID >= 36049 && nativeButton->m_nID <= 37049);
            }
        }

        unsafe public override int Index
        {
            get  
            {
                this.EnsureObject();

                // Looked up by reference in the owning toolbar's managed Items collection.
                return toolbar.Items.IndexOf(this);
            }
        }

        unsafe public override int ID
        {
            get
            {
                this.EnsureObject();

                return nativeButton->m_nID;
            }
        }

        unsafe public override ToolBarItemType ItemType
        {
            get
            {
                this.EnsureObject();
                // Classification is shared with the button wrapper through
                // ToolBarItemClass.GetToolBarItemType.
                return ToolBarItemClass.GetToolBarItemType(nativeButton);
            }
        }
        unsafe public override bool Enabled
        {
            get
            {
                this.EnsureObject();   
                // Custom items keep their own enabled flag, read through the native type that
                // matches the item type; other types report false.
                if (!this.BuiltIn) {
                    ToolBarItemType itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);
                    if (itemType == ToolBarItemType.CommandItem) {
                        return ((CRcToolbarCustomButton*)nativeButton)->m_bEnabled != 0;
                    } else if (itemType == ToolBarItemType.ControlItem) {
                        return ((CRcPropertiesToolbarButtonEx*)nativeButton)->m_bEnabled != 0;
                    } else {
                        return false;
                    }
                } else {
                    CBCGPToolBar* barObject;
                    int index = this.Index;
                    barObject = this.GetNativeToolbar();
                    barObject->CommandToIndex(index);
                    // Example: a style of 0x40004 has bit 18 set, so Enabled is false.
                    return !((barObject->GetButton(index)->m_nStyle >> 18 & 1) != 0);
                }
            }

            set
            {
                this.EnsureObject();
                // Setting Enabled on a built-in item does nothing and raises no error.
                if (!this.BuiltIn) {
                    ToolBarItemType itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);
                    if (itemType == ToolBarItemType.CommandItem) {
                        ((CRcToolbarCustomButton*)nativeButton)->m_bEnabled = value ? 1 : 0;
                    } else if (itemType == ToolBarItemType.ControlItem) {
                        ((CRcPropertiesToolbarButtonEx*)nativeButton)->m_bEnabled = value ? 1 : 0;
                    } else {
                        return;
                    }

                    // Only reached when a flag was actually written.
                    this.GetNativeToolbar()->CommandToIndex(Index);
                }
            }
        }

        unsafe public override ToolBarItemDisplayStyle DisplayStyle
        {
            get
            {
                this.EnsureObject();
                if (ToolBarItemClass.GetToolBarItemType(nativeButton) == ToolBarItemType.CommandItem) {
                    // Non-command items fall through to NoText whatever these flags hold.
                    if (nativeButton->m_bShowResizeOnMove != 0 && nativeButton->m_bShowClippedText != 0) {
                        return ToolBarItemDisplayStyle.IconAndText;
                    } else if (nativeButton->m_bShowResizeOnMove != 0) {
                        return ToolBarItemDisplayStyle.Default;
                    } else {
                        return ToolBarItemDisplayStyle.NoText;
                    }
                }
                return ToolBarItemDisplayStyle.NoText;
            }
        }

        unsafe public override String CommandName
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the stored pointer with no EnsureObject check.
        /// </summary>
        unsafe public virtual CBCGPToolbarButton* GetNativeToolbarButton() { return nativeButton; }

        unsafe public virtual void EnsureObject()
        {
            if (toolbar == null) {
                throw new System.ObjectDisposedException("");
            }
            // Validates the toolbar itself first, so a disposed toolbar fails before the native
            // list is touched.
            toolbar.EnsureObject();

            // A null position means the pointer is no longer among the toolbar's buttons.
            void* position = toolbar.GetNativeToolBar()->GetAllButtons()->Find((CObject*)nativeButton, null);

            if (position == null) {
                throw new System.ObjectDisposedException("");
            }
        }
    }

    internal partial class ToolBarItemClass : NativeToolBarItemBase
    {
        /// <summary>
        /// Only forwards to the base constructor.
        /// </summary>
        unsafe public ToolBarItemClass(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton)
            : base(toolbar, nativeButton)
        {
        }
    }
}
