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
    /// Abstract base class that defines the common members of the
    /// DrawingView and LayerView.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.TabView")]
    public abstract class TabView : MarshalByRefObject
    {
        // ********************************************************************
        // Instance properties
        // ********************************************************************

        /// <summary>
        /// Gets Instance Property Document.
        /// </summary>
        /// <value>The Document Instance Property.</value>
        public virtual Document Document
        {
            // The getter is bound to the host member named here, with GetProperty, Public and
            // Instance flags. Renaming the C# property does not change that binding, but changing
            // this string or these flags does.
            [ HostMember( "Document", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                // The call is forwarded to the host, so this body is not the real implementation.
                // If it is reached without forwarding, it throws instead of returning a null
                // Document.
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets/Sets Instance Property TabIndex.
        /// </summary>
        /// <value>The TabIndex Instance Property.</value>
        public virtual int TabIndex
        {
            // The getter and setter each carry their own HostMember attribute. Both name
            // "TabIndex" and differ only in GetProperty versus SetProperty, which tells the host
            // whether this is a read or a write.
            [ HostMember( "TabIndex", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
            {
                throw new NotImplementedException();
            }
            // The write is bound with the SetProperty flag. Dropping this attribute would leave
            // the setter without a host binding while the getter still has one.
            [ HostMember( "TabIndex", BindingFlags =
                BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            set
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gets Instance Property WindowHandle.
        /// </summary>
        /// <value>The WindowHandle Instance Property.</value>
        public virtual System.IntPtr WindowHandle
        {
            // The handle is returned as an IntPtr of the host's window. Its width follows the
            // process bitness, so add-ins should not store it as an int.
            [ HostMember( "WindowHandle", BindingFlags =
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance ) ]
            get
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
            // The virtual methods have no body that does work. Derived proxies exist only so the
            // host type named in HostType can be reached through them.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Instance method Close.
        /// </summary>
        [ HostMember( "Close", BindingFlags =
            BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance ) ]
        public virtual void Close()
        {
            throw new NotImplementedException();
        }
    }
}
