/*
 * Proxy for a host object with a read-only ID, a settable Name, a shape collection, an attribute
 * collection, its Document and an IsInUse flag. Editing is exposed through two calls: BeginEdit,
 * which returns an EditingMasterDrawComponent, the same type as DrawingInEdit, and EndEdit, which
 * takes no arguments. A thumbnail call returns a raw pointer-sized value. Each member is bound by
 * HostMember to the same-named host member, and each local body only throws
 * NotImplementedException.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.MasterDrawComponent")]
    public abstract class MasterDrawComponent : System.MarshalByRefObject
    {
        /// <summary>
        /// ID is read-only. MasterDrawComponentCollection.IndexOfID takes an int id to find an
        /// entry in that collection.
        /// </summary>
        public virtual int ID
        {
            [HostMember("ID", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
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
        /// Shapes returns a MasterDrawComponentShapeItemCollection, whose indexer and GetNextShape
        /// overloads yield Shape proxies.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.MasterDrawComponentShapeItemCollection Shapes
        {
            [HostMember("Shapes", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.ShapeAttributeCollection Attributes
        {
            [HostMember("Attributes", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.Document Document
        {
            [HostMember("Document", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        public virtual bool IsInUse
        {
            [HostMember("IsInUse", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// DrawingInEdit has the same type that BeginEdit returns; it has no setter here.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.EditingMasterDrawComponent DrawingInEdit
        {
            [HostMember("DrawingInEdit", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// AttributePrompt and Name are the only settable properties on this proxy.
        /// </summary>
        public virtual bool AttributePrompt
        {
            [HostMember("AttributePrompt", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AttributePrompt", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Returns a System.IntPtr rather than a managed image object, so the caller receives a raw
        /// pointer-sized value. The width, height and backColor arguments are all plain ints passed
        /// to the host member.
        /// </summary>
        [HostMember("GetThumbnailHBitmap", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual System.IntPtr GetThumbnailHBitmap(int width, int height, int backColor)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// BeginEdit and EndEdit are separate host calls. EndEdit takes no argument, so it is not
        /// handed the object that BeginEdit returned.
        /// </summary>
        [HostMember("BeginEdit", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual ObleTia.WelnoRex.Proxy.EditingMasterDrawComponent BeginEdit()
        {
            throw new System.NotImplementedException();
        }

        [HostMember("EndEdit", BindingFlags=BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public)]
        public virtual void EndEdit()
        {
            throw new System.NotImplementedException();
        }
    }
}
