/*
 * Gives read-only, index-based access to a region's shapes: Count and the int indexer are getters
 * alone, and no add or remove members exist.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.RegionShapeItemCollection")]
    public abstract class RegionShapeItemCollection : System.MarshalByRefObject
    {
        public virtual int Count
        {
            [HostMember("Count", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The host member is named Item, which is the default name C# gives an indexer property;
        /// nothing here checks the index against Count.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.Shape this[int index]
        {
            [HostMember("Item", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }
    }
}
