namespace ObleTia.WelnoRex
{
    /// <summary>
    /// Represents the basic shape configuration of the drawing tools.
    /// </summary>
    public abstract class BasicShapeSettings : ShapeSettings
    {
        /// <summary>
        /// <para>Gets or sets the color of the shape.</para>
        /// </summary>
        public abstract ColorItem Color { get; set; }

        /// <summary>
        /// <para>Gets or sets the item for editing the line type.</para>
        /// </summary>
        public abstract LinetypeItem Linetype { get; set; }

        /// <summary>
        /// <para>Gets or sets the item for editing the line width.</para>
        /// </summary>
        public abstract LinewidthItem Linewidth { get; set; }

        /// <summary>
        /// Color, Linetype and Linewidth are item objects rather than raw values, and each one is
        /// replaced as a whole through its setter.
        /// </summary>
        protected BasicShapeSettings()
        {
        }
    }
}
