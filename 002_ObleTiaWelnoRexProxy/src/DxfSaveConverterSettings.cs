/*
 * Declares an abstract proxy for the host's DXF save settings: read-write enum, bool and double
 * properties, each bound by name to a host member through paired GetProperty and SetProperty
 * attributes. It follows the same pattern as the load settings class and shares three property
 * names with it: ExplodeDimension, TextHeightAdjustMode and TextHeightScale. Each class binds to
 * its own host type through its own HostType string, and nothing in this code links a value set on
 * one object to the other. The bodies throw NotImplementedException if run.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// Like the load settings class, this derives from MarshalByRefObject, so cross-domain callers
    /// work on a reference to one object rather than a serialized copy.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DxfSaveConverterSettings")]
    public abstract class DxfSaveConverterSettings : System.MarshalByRefObject
    {
        /// <summary>
        /// DrawingConvertMode and DxfFileVersion are both proxy enum types, so callers pick members
        /// of those enums rather than passing integers.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.DrawingConvertMode DrawingConvertMode
        {
            [HostMember("DrawingConvertMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DrawingConvertMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual ObleTia.WelnoRex.Proxy.DxfFileVersion DxfFileVersion
        {
            [HostMember("DxfFileVersion", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DxfFileVersion", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ConvertBlackToWhite here and ConvertWhiteToBlack in the load settings are distinct
        /// members on distinct host types, and this code does not relate them.
        /// </summary>
        public virtual bool ConvertBlackToWhite
        {
            [HostMember("ConvertBlackToWhite", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ConvertBlackToWhite", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The attribute string matches the load settings class, but it is resolved against this
        /// class's host type, so the two bindings are independent.
        /// </summary>
        public virtual bool ExplodeDimension
        {
            [HostMember("ExplodeDimension", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeDimension", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// This flag is a bool declared apart from the text height settings below, and no accessor
        /// here reads or changes them.
        /// </summary>
        public virtual bool HorizontalTextToTrueTypeFont
        {
            [HostMember("HorizontalTextToTrueTypeFont", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("HorizontalTextToTrueTypeFont", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// As in the load settings, the property shares its name with its type, and the fully
        /// qualified name keeps the type reference unambiguous.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextHeightAdjustMode TextHeightAdjustMode
        {
            [HostMember("TextHeightAdjustMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextHeightAdjustMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// TextHeightScale is a double with no range enforced in the proxy, so zero or negative
        /// values are not rejected at this layer.
        /// </summary>
        public virtual double TextHeightScale
        {
            [HostMember("TextHeightScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextHeightScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ImageFileFormat is an enum-typed setting with its own accessor pair, bound independently
        /// of DxfFileVersion.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.ImageFileFormat ImageFileFormat
        {
            [HostMember("ImageFileFormat", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ImageFileFormat", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// TextLocateAlignmentBaseline is the last setting. It is a bool bound by name like the
        /// others, with no dependency on any other property.
        /// </summary>
        public virtual bool TextLocateAlignmentBaseline
        {
            [HostMember("TextLocateAlignmentBaseline", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextLocateAlignmentBaseline", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
