using System;

namespace ObleTia.WelnoRex.Command
{
    /// <summary>
    /// Represents a group of parameter items of which one is currently enabled.
    /// </summary>
    public abstract class CommandParameterGroup
    {
        /// <summary>
        /// Get the command interface that owns the parameter group.
        /// </summary>
        public abstract Command Command { get; }

        /// <summary>
        /// <para>Gets or sets the index of the currently enabled parameter item in the parameter item collection of the parameter group.</para>
        /// <para>The index is the value of this parameter group.</para>
        /// </summary>
        public abstract int CurrentIndex { get; set; }

        /// <summary>
        /// Gets or sets the currently enabled parameter.
        /// To set a parameter, you must specify the parameter owned by the parameter group.
        /// </summary>
        public abstract ParameterItem CurrentItem { get; set; }

        /// <summary>
        /// Get the parameter item collection.
        /// </summary>
        public abstract ParameterItemCollection Items { get; }

        /// <summary>
        /// <para>Gets the index of this parameter group in the parent command.</para>
        /// </summary>
        public abstract int Index { get; }

        /// <summary>
        /// Only derived types can construct a group. Its value is CurrentIndex, a position in
        /// Items, so CurrentIndex and CurrentItem describe the same choice. CurrentItem may only be
        /// set to an item owned by this group. Index is the group's position in the parent command
        /// and is separate from CurrentIndex.
        /// </summary>
        protected CommandParameterGroup()
        {
        }
    }
}
