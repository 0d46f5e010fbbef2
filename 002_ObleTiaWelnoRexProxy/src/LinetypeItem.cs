/*
 * Proxy for one linetype entry, used by reference across a domain boundary as a
 * MarshalByRefObject. Number, Document and the two Is flags are read-only; Name, Index and Pitches
 * can also be set. Each accessor's HostMember attribute names the host member and whether the call
 * is GetProperty or SetProperty. The accessor bodies only throw NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LinetypeItem")]
    public abstract class LinetypeItem : System.MarshalByRefObject
    {
        /// <summary>
        /// Number has no setter, unlike Index, so the two are separate properties. Changing Index
        /// through this proxy does not go through Number.
        /// </summary>
        public virtual int Number
        {
            [HostMember("Number", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual string Name
        {
            [HostMember("Name", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Name", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Index is settable, unlike Number; both are ints bound to distinct host members.
        /// </summary>
        public virtual int Index
        {
            [HostMember("Index", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Index", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Both flags are read-only, so this proxy offers no way to change them.
        /// </summary>
        public virtual bool IsSystemLinetype
        {
            [HostMember("IsSystemLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool IsLayerLinetype
        {
            [HostMember("IsLayerLinetype", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// A double array exchanged as a whole through separate get and set bindings. Nothing here
        /// checks it for null or empty input.
        /// </summary>
        public virtual double[] Pitches
        {
            [HostMember("Pitches", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Pitches", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
