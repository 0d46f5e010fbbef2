namespace ObleTia.WelnoRex.Command
{
    /// <summary>
    /// This is the management object of the command execution.
    /// </summary>
    public abstract class CommandManager
    {
        /// <summary>
        /// Get the list of available commands.
        /// </summary>
        public abstract CommandCollection Commands { get; }

        /// <summary>
        /// Get the object for the command currently being executed.
        /// </summary>
        public abstract Command CurrentCommand { get; }

        /// <summary>
        /// Add a command.
        /// </summary>
        /// <param name="uniqueName">Unique command name.</param>
        /// <param name="name">The name of the character displayed in the menu item.</param>
        public abstract Command AddCommand(string uniqueName, string name);

        /// <summary>
        /// Add a command. (The command name when displaying the menu item will be the same as the unique name)
        /// </summary>
        public abstract Command AddCommand(string uniqueName);

        /// <summary>
        /// Remove the command. (After this, the command function is disabled)
        /// </summary>
        public abstract void RemoveCommand(string uniqueName);

        /// <summary>
        /// Execute a command.
        /// </summary>
        public abstract void ExecuteCommand(string uniqueName);

        /// <summary>
        /// Add a macro command.
        /// </summary>
        public abstract void AddMacroCommand(string commandName, MacroCommandCallback macro);

        /// <summary>
        /// Removes a macro command.
        /// </summary>
        public abstract void RemoveMacroCommand(MacroCommandCallback macro);

        /// <summary>
        /// Cancels the current command.
        /// </summary>
        public abstract void CancelCurrentCommand();

        /// <summary>
        /// Add a macro command.
        /// </summary>
        /// <param name="parentMenus">Parent menu name of the menu item</param>
        /// <param name="commandName">The name of the command to start.</param>
        /// <param name="macro">macro</param>
        public abstract void AddMacroCommand(string[] parentMenus, string commandName, MacroCommandCallback macro);

        /// <summary>
        /// Only derived types can construct a command manager. Commands are keyed by their unique
        /// name for AddCommand, RemoveCommand and ExecuteCommand. Macro commands are removed by
        /// their callback, not by name, so the same delegate instance passed to AddMacroCommand has
        /// to be kept to remove it later. The single-name AddCommand overload uses the unique name
        /// as the menu text.
        /// </summary>
        protected CommandManager()
        {
        }
    }
}
