/*
 * Carries four save-converter settings that can each be read and written: a SxfFileVersion enum
 * and three bool Explode flags. Each getter and setter is bound to the same-named host property
 * under Instance | Public. The class has no fields, and every body throws NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SxfSaveConverterSettings")]
    public abstract class SxfSaveConverterSettings : System.MarshalByRefObject
    {
        /// <summary>
        /// The property and its type share the name SxfFileVersion, and the type is spelled fully
        /// qualified, which keeps the reference unambiguous.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.SxfFileVersion SxfFileVersion
        {
            [HostMember("SxfFileVersion", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("SxfFileVersion", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ExplodeLead, ExplodeBalloon and ExplodeDimension are independent bools with their own
        /// host members; this class holds no fields, so setting one does nothing to the others
        /// here.
        /// </summary>
        public virtual bool ExplodeLead
        {
            [HostMember("ExplodeLead", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeLead", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ExplodeBalloon
        {
            [HostMember("ExplodeBalloon", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeBalloon", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ExplodeDimension
        {
            [HostMember("ExplodeDimension", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeDimension", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
