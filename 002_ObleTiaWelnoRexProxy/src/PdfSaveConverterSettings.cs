/*
 * Read-write settings proxy for saving to PDF. It covers print flags, a drawing convert mode,
 * layer and print-range options, font embedding choices, part-drawing paper size, scale, base
 * point and margins, and whether a security settings dialog is shown. Every property has both a
 * getter and a setter. Each accessor is bound by HostMember, with GetProperty or SetProperty
 * flags, to the host member of the same name. The local bodies only throw NotImplementedException.
 * This code checks no ranges or combinations of values and imposes no order in which the settings
 * must be set.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.PdfSaveConverterSettings")]
    public abstract class PdfSaveConverterSettings : System.MarshalByRefObject
    {
        /// <summary>
        /// BitmapPrint and the three Print flags after it are plain booleans, each bound to a
        /// separate host property. Setting one does nothing to the others in this code.
        /// </summary>
        public virtual bool BitmapPrint
        {
            [HostMember("BitmapPrint", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("BitmapPrint", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool PrintBlackAndWhite
        {
            [HostMember("PrintBlackAndWhite", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PrintBlackAndWhite", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool PrintLinewidth
        {
            [HostMember("PrintLinewidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PrintLinewidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual bool PrintPointMarker
        {
            [HostMember("PrintPointMarker", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PrintPointMarker", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// DrawingConvertMode takes a PdfDrawingConvertMode value rather than a bool, unlike the
        /// flags around it.
        /// </summary>
        public virtual ObleTia.WelnoRex.Proxy.PdfDrawingConvertMode DrawingConvertMode
        {
            [HostMember("DrawingConvertMode", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("DrawingConvertMode", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ConvertLayer is an independent bool with the same get/set binding pattern as the print
        /// flags.
        /// </summary>
        public virtual bool ConvertLayer
        {
            [HostMember("ConvertLayer", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ConvertLayer", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// EmbeddedAllTrueTypeFont is a bool, while AlwaysEmbeddedFonts and ExclusionEmbeddedFonts
        /// are string arrays. All three are independent host properties, and this code states no
        /// precedence between them.
        /// </summary>
        public virtual bool EmbeddedAllTrueTypeFont
        {
            [HostMember("EmbeddedAllTrueTypeFont", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EmbeddedAllTrueTypeFont", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The font name array is exchanged whole through the getter and setter bindings. Nothing
        /// here checks for null, empty or duplicate names.
        /// </summary>
        public virtual string[] AlwaysEmbeddedFonts
        {
            [HostMember("AlwaysEmbeddedFonts", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("AlwaysEmbeddedFonts", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// Same string-array binding as AlwaysEmbeddedFonts; a name appearing in both lists is not
        /// detected by this code.
        /// </summary>
        public virtual string[] ExclusionEmbeddedFonts
        {
            [HostMember("ExclusionEmbeddedFonts", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ExclusionEmbeddedFonts", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// EmbeddedWelnoRexDrawingFile is a bool bound like the other flags.
        /// </summary>
        public virtual bool EmbeddedWelnoRexDrawingFile
        {
            [HostMember("EmbeddedWelnoRexDrawingFile", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("EmbeddedWelnoRexDrawingFile", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ConvertPrintRange is a bool; the paper size, scale and margin values that follow are
        /// separate properties with no link to it in this code.
        /// </summary>
        public virtual bool ConvertPrintRange
        {
            [HostMember("ConvertPrintRange", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ConvertPrintRange", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// PartDrawingPaperHeight, Width, Scale and the two margins are floats, not doubles like
        /// the shape geometry elsewhere. This code gives no units or limits, so a value such as 0
        /// or a negative margin passes through this proxy unchecked.
        /// </summary>
        public virtual float PartDrawingPaperHeight
        {
            [HostMember("PartDrawingPaperHeight", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartDrawingPaperHeight", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual float PartDrawingPaperWidth
        {
            [HostMember("PartDrawingPaperWidth", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartDrawingPaperWidth", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The scale is a float like the paper sizes; a scale of 0 is not rejected here.
        /// </summary>
        public virtual float PartDrawingPaperScale
        {
            [HostMember("PartDrawingPaperScale", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartDrawingPaperScale", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// BasePointCenter sits among the paper float properties but is a bool.
        /// </summary>
        public virtual bool BasePointCenter
        {
            [HostMember("BasePointCenter", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("BasePointCenter", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// The X and Y margins are bound as two separate float properties, so setting one leaves
        /// the other unchanged in this code.
        /// </summary>
        public virtual float PartDrawingPaperMarginX
        {
            [HostMember("PartDrawingPaperMarginX", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartDrawingPaperMarginX", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        public virtual float PartDrawingPaperMarginY
        {
            [HostMember("PartDrawingPaperMarginY", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("PartDrawingPaperMarginY", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }

        /// <summary>
        /// ShowSecuritySettingDialogBox is a bool bound the same way as the other settings.
        /// </summary>
        public virtual bool ShowSecuritySettingDialogBox
        {
            [HostMember("ShowSecuritySettingDialogBox", BindingFlags=BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public)]
            get { throw new System.NotImplementedException(); }
            [HostMember("ShowSecuritySettingDialogBox", BindingFlags=BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public)]
            set { throw new System.NotImplementedException(); }
        }
    }
}
