/*
 * Exposes a native toolbar button, reached through a raw pointer, as a managed toolbar button item
 * whose state reads and writes go straight to that native object. Every native-backed member first
 * calls EnsureObject, which throws ObjectDisposedException unless the owning ToolBarClass is set
 * and its native button list still holds the pointer. Items whose ID falls outside 36049–37049
 * count as built-in: their enabled and checked state comes from the native toolbar's button style
 * bits, and writes to them are ignored. ToolBarButtonItemClass adds checked and check-on-click
 * state on top of the shared base.
 */
using System;
using ObleTia.WelnoRex.UI;

namespace RcLibraryClass
{
    internal abstract partial class NativeToolBarButtonItemBase : ObleTia.WelnoRex.UI.ToolBarButtonItem, IToolBarItemClassAdaptor
    {
        /// <summary>
        /// The owning toolbar; EnsureObject treats null here as disposed.
        /// </summary>
        unsafe protected ToolBarClass toolbar;
        /// <summary>
        /// Points into native memory not owned by this wrapper; it is only used after EnsureObject
        /// finds it in the toolbar's button list.
        /// </summary>
        unsafe protected CBCGPToolbarButton* nativeButton;

        unsafe public NativeToolBarButtonItemBase(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton)
        {
            this.toolbar = toolbar;
            this.nativeButton = nativeButton;
        }

        /// <summary>
        /// Text, Name, ToolTipText and CommandName are plain auto-properties held only in this
        /// managed object; setting them does not touch the native button.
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

                // Example: m_nID 36500 lies in the inclusive range 36049–37049, so BuiltIn is
                // false; 36048 or 37050 gives true.
                return !(nativeButton->m_nID >= 36049 && nativeButton->m_nID <= 37049);
            }
        }

        /// <summary>
        /// Position in the owning toolbar's managed Items collection, found by reference, not a
        /// native index.
        /// </summary>
        unsafe public override int Index
        {
            get
            {
                this.EnsureObject();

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
                return ToolBarItemClass.GetToolBarItemType(nativeButton);
            }
        }

        unsafe public override bool Enabled
        {
            get
            {
                this.EnsureObject();
                // Non-built-in buttons keep their own enabled flag, read through the native type
                // that matches the item type; any other type reports disabled.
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
                    // Built-in buttons are read from the native toolbar's button at the managed
                    // Index, using bit 18 of its style.
                    CBCGPToolBar* barObject;
                    int index = this.Index;
                    barObject = this.GetNativeToolbar();
                    barObject->CommandToIndex(index);
                    // Example: style 0x40000 has bit 18 set, so Enabled is false; style 0 gives
                    // true.
                    return !((barObject->GetButton(index)->m_nStyle >> 18 & 1) != 0);
                }
            }

            set
            {
                this.EnsureObject();
                // Writes reach only non-built-in command or control items; every other case
                // returns without changing or refreshing anything.
                if (!this.BuiltIn) {
                    ToolBarItemType itemType = ToolBarItemClass.GetToolBarItemType(nativeButton);
                    if (itemType == ToolBarItemType.CommandItem) {
                        ((CRcToolbarCustomButton*)nativeButton)->m_bEnabled = value ? 1 : 0;
                    } else if (itemType == ToolBarItemType.ControlItem) {
                        ((CRcPropertiesToolbarButtonEx*)nativeButton)->m_bEnabled = value ? 1 : 0;
                    } else {
                        return;
                    }

                    // After a flag change the native toolbar is called with the item's Index.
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
                    // Only command items derive a style from the two native flags: both set gives
                    // IconAndText, only m_bShowResizeOnMove gives Default, otherwise NoText.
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
        /// Hands out the stored pointer without calling EnsureObject, so callers must validate it
        /// themselves before use.
        /// </summary>
        unsafe public virtual CBCGPToolbarButton* GetNativeToolbarButton() { return nativeButton; }

        unsafe public virtual void EnsureObject()
        {
            if (toolbar == null) {
                throw new System.ObjectDisposedException("");
            }
            toolbar.EnsureObject();

            // Searches the native toolbar's full button list by pointer identity, so a button
            // removed natively is detected even while this managed wrapper still exists.
            void* position = toolbar.GetNativeToolBar()->GetAllButtons()->Find((CObject*)nativeButton, null);

            if (position == null) {
                throw new System.ObjectDisposedException("");
            }
        }
    }

    /// <summary>
    /// Concrete button item that adds checked and check-on-click state, stored on the native custom
    /// button type.
    /// </summary>
    internal class ToolBarButtonItemClass : NativeToolBarButtonItemBase
    {
        unsafe public ToolBarButtonItemClass(ToolBarClass toolbar, CBCGPToolbarButton* nativeButton)
            : base(toolbar, nativeButton)
        {
        }

        unsafe public override bool Checked
        {
            get
            {
                this.EnsureObject();

                CRcToolbarCustomButton* customButtonPtr;
                // If the native object is of the custom button class its stored checked flag is
                // used; otherwise the native style bits are read.
                customButtonPtr = (CRcToolbarCustomButton*)NativeMethods.AfxDynamicDownCast(CRcToolbarCustomButton.GetThisClass(), (CObject*)nativeButton);
                if (customButtonPtr != null) {
                    return customButtonPtr->m_CheckedElementBinaryState != 0;
                } else {
                    int index = this.Index;
                    CBCGPToolBar* barObject = this.GetNativeToolbar();
                    barObject->CommandToIndex(index);

                    // 196608 is 0x30000, so either bit 16 or bit 17 of the style makes the button
                    // report checked.
                    return (barObject->GetButton(index)->m_nStyle & 196608) != 0;
                }
            }
            set
            {
                this.EnsureObject();

                // Built-in buttons ignore the write and raise no CheckedChanged event; others
                // store the flag, call the native toolbar with Index, then raise the event.
                if (!this.BuiltIn) {
                    ((CRcToolbarCustomButton*)nativeButton)->m_CheckedElementBinaryState = value ? 1 : 0;
                    this.GetNativeToolbar()->CommandToIndex(this.Index);
                    OnCheckedChanged(new System.EventArgs());
                }
            }
        }

        unsafe public override bool CheckOnClick
        {
            get
            {
                this.EnsureObject();

                // Built-in buttons never check on click; the flag is read only from custom
                // buttons.
                if (this.BuiltIn) {
                    return false;
                }

                return ((CRcToolbarCustomButton*)nativeButton)->m_bAutoCheckButton != 0;
            }
            set
            {
                this.EnsureObject();

                if (!this.BuiltIn) {
                    ((CRcToolbarCustomButton*)nativeButton)->m_bAutoCheckButton = value ? 1 : 0;
                }
            }
        }
    }
}
