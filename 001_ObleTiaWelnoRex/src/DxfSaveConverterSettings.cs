namespace ObleTia.WelnoRex
{
    /// <summary>
    /// <para>Represents the settings related to the conversion when saving in the DXF file.</para>
    /// </summary>
    public abstract class DxfSaveConverterSettings
    {
        /// <summary>
        /// <para>Gets or sets the conversion method of the figure when saving in the DXF file.</para>
        /// </summary>
        public abstract DrawingConvertMode DrawingConvertMode { get; set; }

        /// <summary>
        /// <para>Gets or sets the file version when saving in the DXF file.</para>
        /// </summary>
        public abstract DxfFileVersion DxfFileVersion { get; set; }

        /// <summary>
        /// <para>Gets or sets whether to convert black to white when saving in the DXF file.</para>
        /// </summary>
        public abstract bool ConvertBlackToWhite { get; set; }

        /// <summary>
        /// <para>Gets or sets whether to decompose dimensions when saving in the DXF file.</para>
        /// </summary>
        public abstract bool ExplodeDimension { get; set; }

        /// <summary>
        /// <para>Gets or sets whether to convert only horizontal characters to truetype fonts when saving in the DXF file.</para>
        /// </summary>
        public abstract bool HorizontalTextToTrueTypeFont { get; set; }

        /// <summary>
        /// <para>Gets or sets the character height adjustment method when saving in the DXF file.</para>
        /// </summary>
        public abstract TextHeightAdjustMode TextHeightAdjustMode { get; set; }

        /// <summary>
        /// <para>Gets and sets the character height adjustment factor when saving as a DXF file.</para>
        /// </summary>
        public abstract double TextHeightScale { get; set; }

        /// <summary>
        /// <para>Gets and sets the image file format when saving as a DXF file.</para>
        /// </summary>
        public abstract ImageFileFormat ImageFileFormat { get; set; }

        /// <summary>
        /// <para>Gets or sets whether to adjust the text position by aligning the base line when saving in the DXF file.</para>
        /// </summary>
        public abstract bool TextLocateAlignmentBaseline { get; set; }

        /// <summary>
        /// Only derived types can construct these settings. Each property is abstract with no
        /// default, so any value, including TextHeightScale and the flags, comes from the
        /// implementing class. A derived class must override every property, and the base class
        /// never checks a value such as a zero or negative TextHeightScale.
        /// </summary>
        protected DxfSaveConverterSettings()
        {
        }
    }
}
