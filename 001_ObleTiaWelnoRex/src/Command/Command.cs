// Add-in API types: members as the proxies of ObleTia.WelnoRex.LibraryProxy.v5 name them and
// RcLibraryClass implements and calls them.
using System;
using ObleTia.WelnoRex.Geometry;
using ObleTia.WelnoRex.UI;

namespace ObleTia.WelnoRex.Command
{
    /// <summary>
    /// Abstract command model. A Command owns an ordered, indexable collection of parameter groups,
    /// tracks which group is current and which parameter item is current, and can fetch an item by
    /// integer ID. The enums and delegates describe parameter kinds, how long parameter values are
    /// kept, the command's result states and the command events, whose argument classes carry no
    /// data of their own.
    /// </summary>
    public abstract class Command
    {
        public abstract CommandParameterGroupCollection ParameterGroups { get; }
        /// <summary>
        /// The current group can be set either by position or by object, through two separate
        /// settable properties.
        /// </summary>
        public abstract int CurrentParameterGroupIndex { get; set; }
        public abstract CommandParameterGroup CurrentParameterGroup { get; set; }
        public abstract ParameterItem CurrentParameterItem { get; }
        public abstract bool BuiltIn { get; }
        public abstract ParameterItem GetParameterItemByID(int paramId);
    }

    public abstract class CommandParameterGroupCollection
    {
        public abstract int Count { get; }
        public abstract ObleTia.WelnoRex.Command.Command Command { get; }
        /// <summary>
        /// Add appends and Insert places at a given index; both take the item type, an integer ID
        /// and a name, and return the group they create.
        /// </summary>
        public abstract CommandParameterGroup Add(ParameterItemType paramType, int paramID, string paramName);
        public abstract void Remove(CommandParameterGroup paramGroup);
        public abstract int IndexOf(CommandParameterGroup paramGroup);
        public abstract CommandParameterGroup this[int index] { get; }
        public abstract CommandParameterGroup Insert(int index, ParameterItemType paramType, int paramID, string paramName);
        public abstract void RemoveAt(int index);
    }

    public abstract class ParameterItemCollection
    {
        public abstract int Count { get; }
        public abstract ObleTia.WelnoRex.Command.Command Command { get; }
        public abstract ParameterItem this[int index] { get; }
    }

    public enum ParameterItemType
    {
        Nothing,
        Point,
        PointList,
        Length,
        Angle,
        Double,
        Integer,
        Scale,
        Text,
        List,
        Shape,
        ShapeGroup,
        Multiple,
        /// <summary>
        /// Real is an alias with the same value as Double (5, counting Nothing as 0), so the two
        /// cannot be told apart at run time, and formatting the value 5 may yield either name.
        /// </summary>
        Real = Double,
    }

    public enum ParameterValueSaveMode
    {
        OneTime,
        InCommand,
        Always,
    }

    public enum PointParameterCoordinates
    {
        Absolute,
        Relative,
    }

    public delegate void CommandMouseMoveEventHandler(object sender, CommandMouseMoveEventArgs e);

    public delegate void CommandParameterChangedEventHandler(object sender, CommandParameterChangedEventArgs e);

    public delegate void CommandBeginEventHandler(object sender, CommandBeginEventArgs e);

    public delegate void CommandParameterGroupCurrentIndexChangedEventHandler(object sender, CommandParameterGroupCurrentIndexChangedEventArgs e);

    /// <summary>
    /// End is the first member and so has value 0, which means default(CommandState) and any unset
    /// field read as End.
    /// </summary>
    public enum CommandState
    {
        End,
        Execute,
        Continue,
        ParameterError,
        CommandError,
    }

    /// <summary>
    /// None of the event argument classes adds a member, so handlers receive nothing beyond the
    /// sender.
    /// </summary>
    public class CommandParameterChangedEventArgs : EventArgs
    {
    }

    public class CommandMouseMoveEventArgs : EventArgs
    {
    }

    public class CommandBeginEventArgs : EventArgs
    {
    }

    public class CommandParameterGroupCurrentIndexChangedEventArgs : EventArgs
    {
    }

    public abstract class VariableCollection
    {
        public abstract int Count { get; }
        /// <summary>
        /// Variables are named by a single char, so lookups take a character rather than a string.
        /// </summary>
        public abstract bool Contains(char name);
        public abstract int IndexOf(char name);
    }

    public delegate void MacroCommandCallback();

    public abstract class CommandCollection
    {
        public abstract ObleTia.WelnoRex.Command.Command Add(string uniqueName, string name);
    }
}
