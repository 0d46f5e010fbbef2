/*
 * Wraps a toolbar by its collection and numeric ID rather than by a held native pointer. Each
 * property calls EnsureObject first and then looks the native toolbar up again. The lookup walks
 * the application's template list, passes each entry to OpenDocumentTemplate, and accepts a result
 * whose dialog control ID equals the stored ID.
 */
namespace RcLibraryClass
{
    using System;
    using ObleTia.WelnoRex.UI;
    internal class ToolBarClass : ToolBar
    {
        protected ToolBarCollectionClass toolbars;
        protected int toolbarID;
        protected ToolBarItemCollectionClass toolbarItems;

        public ToolBarClass(ToolBarCollectionClass toolbars, int id)
        {
            this.toolbars = toolbars;
            toolbarID = id;
        }

        public unsafe override bool BuiltIn
        {
            get
            {
                EnsureObject();
                // A zero from IsUserDefined means built in, and any nonzero value yields false.
                return GetNativeToolBar()->IsUserDefined() == 0;
            }
        }

        public unsafe override bool Visible
        {
            get
            {
                EnsureObject();

                // Tests the Win32 WS_VISIBLE bit (0x10000000) of the native style.
                return 0 != (GetNativeToolBar()->GetStyle() & 0x10000000U);
            }
        }

        public override int Index
        {
            get
            {
                EnsureObject();
                // The position is searched in the owning collection on every read, not stored.
                return toolbars.IndexOf(this);
            }
        }

        public override ToolBarItemCollection Items
        {
            get
            {
                EnsureObject();
                // The item collection is created on first read and reused afterwards.
                if (toolbarItems == null)
                    toolbarItems = new ToolBarItemCollectionClass(this);
                return toolbarItems;
            }
        }

        public unsafe CBCGPToolBar* GetNativeToolBar()
        {
                CBCGPToolBar* pCBCGPToolBar = default(CBCGPToolBar*);
                __POSITION* pos = Module1.theApp.m_templateList->GetHeadPosition();
                while (pos != null)
                {
                    CObList.CNode* pOldNode = (CObList.CNode*)pos;
                    if(pos == null)
                        Module1.AfxThrowInvalidArgException();
                    // The cursor advances before the node's data is read, so pOldNode keeps the
                    // node being examined.
                    pos = (__POSITION*)((CObList.CNode*)pos)->pNext;
                    CObject* pObj = ((CObList.CNode*)pOldNode)->data;
                    pCBCGPToolBar = (CBCGPToolBar*)(((CDJ2App*)Module1.AfxGetApp())->OpenDocumentTemplate((CDocTemplate*)pObj));
                    if (pCBCGPToolBar != null && pCBCGPToolBar->GetDlgCtrlID() == toolbarID)
                        return pCBCGPToolBar;
                }
                // If nothing matches, null is returned, and EnsureObject turns that into
                // ObjectDisposedException.
                return default(CBCGPToolBar*);
        }

        public unsafe void EnsureObject()
        {
            ToolBarCollectionClass t = toolbars;
            // A null collection reference counts as disposed, and the collection is checked before
            // the toolbar itself.
            if (t == null)
                throw new ObjectDisposedException("");
            t.EnsureObject();
            if (GetNativeToolBar() == null)
                throw new ObjectDisposedException("");
        }
    }
}
