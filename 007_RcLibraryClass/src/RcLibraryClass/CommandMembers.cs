/*
 * Manages commands and their parameter groups on the managed side by wrapping native command and
 * parameter pointers. CommandManagerClass and CommandParameterGroupCollectionClass each keep a
 * dictionary keyed by native pointer, filled lazily on first lookup, so the same native object
 * always yields the same wrapper. Adding a command first takes a free custom ID, registers the
 * command natively, then records the ID; removing one frees the ID natively and then drops it from
 * the records. Inserting or removing a parameter group refreshes the command window through
 * CommandClass.UpdateCurrentCommandWindow.
 */
using System;
using System.Collections.Generic;
using ObleTia.WelnoRex;
using ObleTia.WelnoRex.Command;

namespace RcLibraryClass
{
    internal partial class CommandManagerClass
    {
        /// <summary>
        /// Maps each native command pointer to its single wrapper; GetCommand only adds entries to
        /// it and never removes them.
        /// </summary>
        protected Dictionary<IntPtr, CommandClass> commandList;

        /// <summary>
        /// The command running now; null when none runs.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Command.Command CurrentCommand
        {
            get
            {
                EnsureObject();
                // When no command is running, the native pointer is null and GetCommand returns
                // null.
                return GetCommand(Module1.GetCurrentCommand());
            }
        }

        /// <summary>
        /// Registers a custom command under a free custom command ID.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Command.Command AddCommand(string uniqueName, string name)
        {
            EnsureObject();
            if (uniqueName == null || name == null)
            {
                throw new ArgumentNullException();
            }
            // A -1 from GetNewCustomCommandID throws before any native command is created.
            int id = GetNewCustomCommandID();
            if (id == -1)
            {
                throw new InvalidOperationException();
            }
            DJ2Command.CommandBase* command;
            fixed (char* unique = uniqueName)
            fixed (char* display = name)
            {
                command = Module1.AddCustomCommand(id, unique, display);
            }
            // A null native command throws ArgumentException, and the ID is recorded with
            // AddCustomCommandID only after the native add has succeeded.
            if (command == null)
            {
                throw new ArgumentException();
            }
            AddCustomCommandID(id);
            return GetCommand(command);
        }

        public override ObleTia.WelnoRex.Command.Command AddCommand(string uniqueName)
        {
            // The unique name doubles as the display name.
            return AddCommand(uniqueName, uniqueName);
        }

        public override unsafe void RemoveCommand(string uniqueName)
        {
            EnsureObject();
            if (uniqueName == null)
            {
                throw new ArgumentNullException();
            }
            int id;
            fixed (char* unique = uniqueName)
            {
                // The native call returns the freed ID, or -1, which throws ArgumentException;
                // only a real ID is dropped from the custom ID records.
                id = Module1.RemoveCustomCommand(unique);
            }
            if (id == -1)
            {
                throw new ArgumentException();
            }
            RemoveCustomCommandID(id);
        }

        public override unsafe void ExecuteCommand(string uniqueName)
        {
            EnsureObject();
            if (uniqueName == null)
            {
                throw new ArgumentNullException();
            }
            fixed (char* unique = uniqueName)
            {
                // A 0 result from the native execute is reported as ArgumentException.
                if (Module1.ExecuteCommand(unique) == 0)
                {
                    throw new ArgumentException();
                }
            }
        }

        public override void RemoveMacroCommand(MacroCommandCallback macro)
        {
            EnsureObject();
            if (macro == null)
            {
                throw new ArgumentNullException();
            }
            if (macroCommands != null)
            {
                // Removes every entry registered with an equal delegate; a null list or no match
                // does nothing.
                macroCommands.RemoveAll(info => info.macro == macro);
            }
        }

        public override unsafe void CancelCurrentCommand()
        {
            EnsureObject();
            Module1.CancelCurrentCommand();
        }

        /// <summary>
        /// One wrapper per native command, kept for the manager's life.
        /// </summary>
        public unsafe CommandClass GetCommand(DJ2Command.CommandBase* command)
        {
            if (command == null)
            {
                return null;
            }
            if (commandList == null)
            {
                commandList = new Dictionary<IntPtr, CommandClass>();
            }
            // The pointer value is the key, so two lookups of the same native command return the
            // same CommandClass.
            IntPtr key = new IntPtr(command);
            CommandClass wrapper;
            if (!commandList.TryGetValue(key, out wrapper))
            {
                wrapper = new CommandClass(command);
                commandList.Add(key, wrapper);
            }
            return wrapper;
        }

        public unsafe void EnsureObject()
        {
            // Fails once the current module state has no application object, so calls made after
            // that point throw ObjectDisposedException.
            if (NativeMethods.AfxGetModuleState()->m_pCurrentWinApp == null)
            {
                throw new ObjectDisposedException("");
            }
        }
    }

    internal partial class CommandClass
    {
        /// <summary>
        /// The document the command works on.
        /// </summary>
        public unsafe DocumentClass Document
        {
            get
            {
                EnsureObject();
                // A command with no document gives null; otherwise the managed document is created
                // if needed and then fetched.
                CDJ2Doc* doc = Module1.GetCommandDocument(nativeCommand);
                if (doc == null)
                {
                    return null;
                }
                Module1.EnsureManagedDocument(doc);
                return (DocumentClass)Module1.GetManagedDocument(doc);
            }
        }

        /// <summary>
        /// Redraws the command window for the given parameter group.
        /// </summary>
        public unsafe void UpdateCurrentCommandWindow(int groupIndex)
        {
            // No EnsureObject check is made here; both callers in this file run one first.
            Module1.UpdateCommandWindow(nativeCommand, groupIndex);
        }
    }

    internal partial class CommandParameterGroupCollectionClass
    {
        /// <summary>
        /// Caches group wrappers keyed by native parameter pointer; RemoveAt drops the removed
        /// group's entry.
        /// </summary>
        protected Dictionary<IntPtr, CommandParameterGroup> groupList;

        public override unsafe CommandParameterGroup this[int index]
        {
            get
            {
                EnsureObject();
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                return GetGroup(Module1.GetCommandParameterAt(GetNativeCommand(), index));
            }
        }

        /// <summary>
        /// Built-in commands keep their parameters, as Add and Remove check too.
        /// </summary>
        public override unsafe CommandParameterGroup Insert(int index, ParameterItemType paramType, int paramID, string paramName)
        {
            EnsureObject();
            DJ2Command.CommandBase* nativeCommand = GetNativeCommand();
            // Reads an int at a fixed offset of the native command; a non-zero value blocks the
            // edit with NotSupportedException, as RemoveAt does too.
            if (*(int*)((byte*)nativeCommand + 40) != 0)
            {
                throw new NotSupportedException();
            }
            // index may equal Count, which appends the new group after the last one.
            if (index < 0 || index > Count)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (paramName == null)
            {
                throw new ArgumentNullException();
            }
            // IDs must be non-negative and not yet used by any parameter item of the command.
            if (paramID < 0 || Module1.FindParameterItemById(nativeCommand, paramID) != null)
            {
                throw new ArgumentException();
            }
            DJ2Command.CommandParameter* parameter;
            fixed (char* name = paramName)
            {
                parameter = Module1.InsertCommandParameter(nativeCommand, index, ParameterItemClass.ConvertParameterItemType(paramType), paramID, name);
            }
            if (parameter == null)
            {
                throw new InvalidOperationException();
            }
            // The window refresh is given the insert position as its group index.
            command.UpdateCurrentCommandWindow(index);
            return GetGroup(parameter);
        }

        public override unsafe void RemoveAt(int index)
        {
            EnsureObject();
            DJ2Command.CommandBase* nativeCommand = GetNativeCommand();
            if (*(int*)((byte*)nativeCommand + 40) != 0)
            {
                throw new NotSupportedException();
            }
            if (index < 0 || index >= Count)
            {
                throw new ArgumentOutOfRangeException();
            }
            // The pointer is taken before removal so that the cached wrapper can afterwards be
            // dropped by its key.
            DJ2Command.CommandParameter* parameter = Module1.GetCommandParameterAt(nativeCommand, index);
            Module1.RemoveCommandParameter(nativeCommand, index);
            if (groupList != null)
            {
                groupList.Remove(new IntPtr(parameter));
            }
            // After removal the window is refreshed at group 0 rather than at the removed index.
            command.UpdateCurrentCommandWindow(0);
        }

        protected unsafe CommandParameterGroup GetGroup(DJ2Command.CommandParameter* parameter)
        {
            if (groupList == null)
            {
                groupList = new Dictionary<IntPtr, CommandParameterGroup>();
            }
            IntPtr key = new IntPtr(parameter);
            CommandParameterGroup group;
            if (!groupList.TryGetValue(key, out group))
            {
                group = new CommandParameterGroupClass(command, parameter);
                groupList.Add(key, group);
            }
            return group;
        }
    }

    internal partial class ParameterItemCollectionClass
    {
        public override unsafe ParameterItem this[int index]
        {
            get
            {
                EnsureObject();
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException();
                }
                // Items are resolved by parameter ID through the owning command, so the command's
                // own ID lookup supplies the wrapper.
                return ((CommandClass)paramGroup.Command).GetParameterItemByID(Module1.GetCommandParameterItemId(GetNativeCommandParameter(), index));
            }
        }

        protected unsafe DJ2Command.CommandParameter* GetNativeCommandParameter()
        {
            return paramGroup.GetNativeCommandParameter();
        }
    }
}
