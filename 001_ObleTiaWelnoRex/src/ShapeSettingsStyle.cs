namespace ObleTia.WelnoRex
{
    /// <summary>
    /// <para>Represents the style of the shape settings.</para>
    /// </summary>
    public abstract class ShapeSettingsStyle
    {
        /// <summary>
        /// <para>Gets the name of the style.</para>
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// <para>Gets or sets the items in the style.</para>
        /// </summary>
        public abstract ShapeSettings Settings { get; set; }

        /// <summary>
        /// <para>Gets the document for the target style.</para>
        /// </summary>
        public abstract Document Document { get; }

        /// <summary>
        /// <para>Selects this style as the current style.</para>
        /// </summary>
        public abstract void Select();

        /// <summary>
        /// Name and Document are read-only, so a style keeps its name and its document. Settings
        /// can be replaced. Select makes this style the current one for its Document.
        /// </summary>
        protected ShapeSettingsStyle()
        {
        }
    }
}
