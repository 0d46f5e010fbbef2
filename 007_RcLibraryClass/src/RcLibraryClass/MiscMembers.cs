namespace RcLibraryClass
{
    /// <summary>
    /// A colour as the program stores it (0x00BBGGRR), read out in the ARGB form scripts get.
    /// </summary>
    internal struct ArgbColor
    {
        public int Value;

        public int ArgbFormat
        {
            get { return System.Drawing.ColorTranslator.FromWin32(Value).ToArgb(); }
        }
    }

    internal partial class ToolBarItemClass
    {
        /// <summary>
        /// The item kind of a native toolbar button, told by its runtime class: the program's
        /// own control buttons, combo boxes, separators, and buttons (the program's custom
        /// buttons among them, which the button wrapper checks and unchecks).
        /// </summary>
        public static unsafe ObleTia.WelnoRex.UI.ToolBarItemType GetToolBarItemType(CBCGPToolbarButton* button)
        {
            if (button == null)
            {
                return ObleTia.WelnoRex.UI.ToolBarItemType.Unknown;
            }
            if (Module1.IsToolbarSeparator(button) != 0)
            {
                return ObleTia.WelnoRex.UI.ToolBarItemType.Separator;
            }
            if (NativeMethods.AfxDynamicDownCast(CRcPropertiesToolbarButtonEx.GetThisClass(), (CObject*)button) != null)
            {
                return ObleTia.WelnoRex.UI.ToolBarItemType.ControlItem;
            }
            if (NativeMethods.AfxDynamicDownCast(CBCGPToolbarComboBoxButton.GetThisClass(), (CObject*)button) != null)
            {
                return ObleTia.WelnoRex.UI.ToolBarItemType.ComboBox;
            }
            return ObleTia.WelnoRex.UI.ToolBarItemType.Button;
        }
    }

    internal partial class CommandParameterGroupClass
    {
        protected unsafe DJ2Command.CommandBase* GetNativeCommand()
        {
            return command.GetNativeCommand();
        }
    }
}
