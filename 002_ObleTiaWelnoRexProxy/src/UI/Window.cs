using System;
using System.Reflection;
using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.Windows;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy;

namespace ObleTia.WelnoRex.Proxy.UI
{
    /// <summary>
    /// The Window class represents one window on the display of the CAD
    /// system.  Each Window has one Document and is used to view and edit
    /// the Drawings in the Document.  Each Window holds its TabViews.
    /// </summary>
    [HostType( "ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.Window" )]
    public abstract class Window : MarshalByRefObject
    {
        // ********************************************************************
        // Instance properties
        // ********************************************************************

        /// <summary>
        /// Gets Instance Property Caption.
        /// </summary>
        /// <value>The Caption Instance Property.</value>
        public virtual string Caption
        {
            // Caption is read-only here. There is no SetProperty binding for it.
            [ HostMember( "Caption", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property Document.
        /// </summary>
        /// <value>The Document Instance Property.</value>
        public virtual Document Document
        {
            // The Document getter returns the window's single Document, as stated in the class
            // summary.
            [ HostMember( "Document", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property TabViews.
        /// </summary>
        /// <value>The TabViews Instance Property.</value>
        public virtual TabViewCollection TabViews
        {
            // The TabViews collection is returned as a host object. Its Document getter is a
            // separate host call from this window's Document.
            [ HostMember( "TabViews", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets/Sets Instance Property ActiveTabIndex.
        /// </summary>
        /// <value>The ActiveTabIndex Instance Property.</value>
        public virtual int ActiveTabIndex
        {
            // ActiveTabIndex and ActiveTabView are two routes to the same state. Setting one is
            // expected to be reflected by the other, but only the host enforces that.
            [ HostMember( "ActiveTabIndex", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
            // The index is sent unchecked. An index outside TabViews.Count is left for the host to
            // reject.
            [ HostMember( "ActiveTabIndex", BindingFlags =
                BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            set
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets/Sets Instance Property ActiveTabView.
        /// </summary>
        /// <value>The ActiveTabView Instance Property.</value>
        public virtual TabView ActiveTabView
        {
            [ HostMember( "ActiveTabView", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
            // The setter takes a TabView host reference. Passing a view from another window is not
            // checked here.
            [ HostMember( "ActiveTabView", BindingFlags =
                BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            set
            {
                throw new NotImplementedException();
            }
        }

        // ********************************************************************
        // Instance methods
        // ********************************************************************

        /// <summary>
        /// Instance method Activate.
        /// </summary>
        [ HostMember( "Activate", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void Activate()
        {
            // Window.Activate binds to the same host member name as TabView.Activate. They are
            // separated only by the HostType of each class.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method Close.
        /// </summary>
        [ HostMember( "Close", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void Close()
        {
            // The window's Close is distinct from a tab's Close. Each is bound under its own host
            // type.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method NewWindow.
        /// </summary>
        [ HostMember( "NewWindow", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void NewWindow()
        {
            // NewWindow returns void, so the new window is not handed back. Callers must find it
            // afterwards through a WindowCollection.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method ShowDrawingView.
        /// </summary>
        /// <param name="drawing"></param>
        [ HostMember( "ShowDrawingView", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void ShowDrawingView(Drawing drawing)
        {
            // The drawing is passed as a host reference. Whether an existing view is reused or a
            // new one is opened is decided by the host.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method ShowLayerView.
        /// </summary>
        [ HostMember( "ShowLayerView", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void ShowLayerView()
        {
            // ShowLayerView takes no argument. The layers come from the window's own Document.
            throw new NotImplementedException();
        }
    }
}
