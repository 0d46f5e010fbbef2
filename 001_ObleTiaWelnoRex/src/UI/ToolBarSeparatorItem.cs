namespace ObleTia.WelnoRex.UI
{
    /// <summary>
    /// <para>Defines a separator in a toolbar.</para>
    /// </summary>
    public abstract class ToolBarSeparatorItem : ToolBarItem
    {
        /// <summary>
        /// The constructor is protected, so only derived types can create a separator and add-ins
        /// receive instances rather than construct them.
        /// </summary>
        protected ToolBarSeparatorItem()
        {
        }
    }
}
