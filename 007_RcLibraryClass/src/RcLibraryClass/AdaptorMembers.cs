/*
 * Gives each parameter-item adaptor a way to reach the native command behind its managed command,
 * each toolbar item adaptor its native toolbar, and each view adaptor the native tab view of the
 * window that holds it. The parameter-item and toolbar members share one pattern: when the managed
 * owner field is null they return a null pointer instead of throwing. Callers must therefore check
 * the result before dereferencing it. The view members take a different path: they cast the owning
 * collection's Window to WindowClass and ask it for the tab view, with no null fallback.
 */
namespace RcLibraryClass
{
    // Adaptor members the wrappers call and implement through their owner.

    unsafe partial class AngleParameterItemAdaptor
    {
        /// <summary>
        /// Returns null while no command is attached; otherwise the pointer comes from the managed
        /// command. It is virtual, so a derived adaptor can supply another native command, and
        /// every parameter-item class below repeats this same body.
        /// </summary>
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class DoubleParameterItemAdaptor
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class IntegerParameterItemAdaptor
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class ScaleParameterItemAdaptor
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class ListParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class NativeLengthParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class NativeParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class NativePointParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class PointListParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class TextParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class CommandParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class ShapeGroupParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class MultipleParameterItemBase
    {
        public virtual DJ2Command.CommandBase* GetNativeCommand() => command == null ? null : command.GetNativeCommand();
    }

    unsafe partial class NativeToolBarButtonItemBase
    {
        /// <summary>
        /// A null toolbar field gives a null pointer rather than an exception; each toolbar item
        /// class below uses the same body, so a change here should be made in all four.
        /// </summary>
        public virtual CBCGPToolBar* GetNativeToolbar() => toolbar == null ? null : toolbar.GetNativeToolBar();
    }

    unsafe partial class NativeSeparatorItemBase
    {
        public virtual CBCGPToolBar* GetNativeToolbar() => toolbar == null ? null : toolbar.GetNativeToolBar();
    }

    unsafe partial class NativeToolBarComboBoxItemBase
    {
        public virtual CBCGPToolBar* GetNativeToolbar() => toolbar == null ? null : toolbar.GetNativeToolBar();
    }

    unsafe partial class NativeToolBarItemBase
    {
        public virtual CBCGPToolBar* GetNativeToolbar() => toolbar == null ? null : toolbar.GetNativeToolBar();
    }

    unsafe partial class TabViewBase
    {
        /// <summary>
        /// Nothing guards this call: a null tabviews field throws NullReferenceException, and a
        /// Window that is not a WindowClass throws InvalidCastException. The two view classes below
        /// share the same body.
        /// </summary>
        public virtual CDJ2TabView* GetNativeTabView() => ((WindowClass)tabviews.Window).GetNativeTabView();
    }

    unsafe partial class DrawingViewBase
    {
        public virtual CDJ2TabView* GetNativeTabView() => ((WindowClass)tabviews.Window).GetNativeTabView();
    }

    unsafe partial class LayerViewBase
    {
        public virtual CDJ2TabView* GetNativeTabView() => ((WindowClass)tabviews.Window).GetNativeTabView();
    }
}
