/*
 * Declares an abstract proxy for a host settings object used when loading DXF data. It consists
 * only of read-write, virtual int, bool, double and enum properties. Each getter and setter is
 * bound through HostMember to the host property of the same name, with GetProperty for reads and
 * SetProperty for writes. The class holds no fields and no accessor refers to another property, so
 * setting one value does nothing here to any other. The bodies throw NotImplementedException if
 * executed, and the attributes carry the mapping.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    /// <summary>
    /// This class derives directly from MarshalByRefObject rather than Shape, so a caller in
    /// another application domain holds a reference to one object instead of a serialized copy.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.DxfLoadConverterSettings")]
    public abstract class DxfLoadConverterSettings : System.MarshalByRefObject
    {
        /// <summary>
        /// The value is typed as an int, and the proxy accepts any int, zero and negative included,
        /// with no range check at this layer.
        /// </summary>
        public virtual int DefaultLinewidthNumber
        {
            // The string in each HostMember is what binds the accessor, not the C# property name.
            // Renaming the property without editing the attribute leaves it bound to the old host
            // name, and this holds for every property in the class.
            [HostMember("DefaultLinewidthNumber", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DefaultLinewidthNumber", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// This flag and the three flags whose names start with Explode are independent booleans.
        /// Each has its own accessor pair, with nothing combining them.
        /// </summary>
        public virtual bool ConvertWhiteToBlack
        {
            [HostMember("ConvertWhiteToBlack", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ConvertWhiteToBlack", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ExplodeMultiText, ExplodeLead and ExplodeDimension are separate host members. Setting
        /// one through this proxy performs no call on the others.
        /// </summary>
        public virtual bool ExplodeMultiText
        {
            [HostMember("ExplodeMultiText", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeMultiText", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ExplodeLead
        {
            [HostMember("ExplodeLead", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeLead", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ConvertPolylineWidthToHatch
        {
            [HostMember("ConvertPolylineWidthToHatch", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ConvertPolylineWidthToHatch", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ExplodeDimension
        {
            [HostMember("ExplodeDimension", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExplodeDimension", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// SolidHatchTransparency is an int with no bounds enforced in the proxy, so out-of-range
        /// numbers are not caught here.
        /// </summary>
        public virtual int SolidHatchTransparency
        {
            [HostMember("SolidHatchTransparency", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("SolidHatchTransparency", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The property and its type share a name, and the fully qualified type name makes clear
        /// that the type is meant. PaperType and LayoutOriginMode below follow the same pattern.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.TextHeightAdjustMode TextHeightAdjustMode
        {
            [HostMember("TextHeightAdjustMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextHeightAdjustMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// TextHeightScale is a double declared apart from TextHeightAdjustMode, and no accessor
        /// here makes one depend on the other.
        /// </summary>
        public virtual double TextHeightScale
        {
            [HostMember("TextHeightScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("TextHeightScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool ModelSpaceOnly
        {
            [HostMember("ModelSpaceOnly", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ModelSpaceOnly", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// PaperType, Landscape, PaperHeight and PaperWidth are four separate properties. Nothing
        /// in this class derives the height or width from the paper type or swaps them for
        /// Landscape.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.PaperType PaperType
        {
            [HostMember("PaperType", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PaperType", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool Landscape
        {
            [HostMember("Landscape", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("Landscape", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// PaperHeight and PaperWidth are doubles with no unit or minimum fixed by the proxy, and
        /// zero is accepted like any other value.
        /// </summary>
        public virtual double PaperHeight
        {
            [HostMember("PaperHeight", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PaperHeight", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double PaperWidth
        {
            [HostMember("PaperWidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PaperWidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// AutoLayoutScale is a bool beside the two scale doubles. No accessor here clears or
        /// ignores the numerator or denominator based on it.
        /// </summary>
        public virtual bool AutoLayoutScale
        {
            [HostMember("AutoLayoutScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AutoLayoutScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The denominator is declared before the numerator, but declaration order has no effect on
        /// binding because each accessor is matched by its HostMember name. A zero value is
        /// accepted here like any other double.
        /// </summary>
        public virtual double LayoutScaleDenominator
        {
            [HostMember("LayoutScaleDenominator", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LayoutScaleDenominator", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual double LayoutScaleNumerator
        {
            [HostMember("LayoutScaleNumerator", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LayoutScaleNumerator", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// LayoutOriginMode is enum-typed, so a caller chooses from that proxy enum's members
        /// rather than passing a raw number.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.LayoutOriginMode LayoutOriginMode
        {
            [HostMember("LayoutOriginMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("LayoutOriginMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
