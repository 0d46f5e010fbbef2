/*
 * Proxy for the collection type returned by MasterDrawComponent.Shapes. It offers Count, an
 * indexer bound to host member Item, and two GetNextShape overloads that each take a Shape and
 * return a Shape. HostMember attributes carry the host member names; the local bodies throw
 * NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponentShapeItemCollection")]
    public abstract class MasterDrawComponentShapeItemCollection : System.MarshalByRefObject
    {
        public virtual int Count
        {
            [HostMember("Count", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Shape this[int index]
        {
            [HostMember("Item", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Both overloads bind to the same host member name, GetNextShape. They differ only in
        /// whether a ShapeTypeFilters argument is passed along with the starting Shape.
        /// </summary>
        [HostMember("GetNextShape", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Shape GetNextShape(ObleTia.WelnoRex.Proxy.Shape shape, ObleTia.WelnoRex.Proxy.ShapeTypeFilters filters)
        {
            throw new System.NotImplementedException();
        }

        [HostMember("GetNextShape", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.Shape GetNextShape(ObleTia.WelnoRex.Proxy.Shape shape)
        {
            throw new System.NotImplementedException();
        }
    }
}
