/*
 * Keeps two registries for the command manager. One holds macro commands, each stored as a menu
 * path ending in the command name together with its callback; the other holds a set of custom
 * command ids. Both collections are created on first write, and readers treat a missing collection
 * as empty. GetNewCustomCommandID only proposes a free id, and that id remains free until
 * AddCustomCommandID records it.
 */
using System;
using System.Collections.Generic;

namespace RcLibraryClass
{
    internal partial class CommandManagerClass : ObleTia.WelnoRex.Command.CommandManager
    {
        public class MacroCommandInfo
        {
            public string[] commandName;
            public ObleTia.WelnoRex.Command.MacroCommandCallback macro;
            public MacroCommandInfo()
            {
            }
        };
        protected List<CommandManagerClass.MacroCommandInfo> macroCommands;
        protected SortedList<int, int> customCommandIDs;
        protected CommandCollectionClass commands;
        public CommandManagerClass()
        {
        }
        public override ObleTia.WelnoRex.Command.CommandCollection Commands
        {
            get
            {
                EnsureObject();
                if (commands == null)
                {
                    commands = new CommandCollectionClass(this);
                }
                return commands;
            }
        }
        /// <summary>
        /// Validates before storing anything: a null callback or name throws ArgumentNullException,
        /// and a null or empty parent entry throws ArgumentException. The stored path is the
        /// parents plus the name, so parents Tools and Macros with the name Run give Tools, Macros,
        /// Run; with no parents the path is just Run. Identical paths are not checked and can be
        /// added twice.
        /// </summary>
        public override void AddMacroCommand(string[] parentMenus, string commandName, ObleTia.WelnoRex.Command.MacroCommandCallback macro)
        {
            EnsureObject();
            if ((macro == null))
            {
                throw new System.ArgumentNullException();
            }
            if (commandName == null)
            {
                throw new System.ArgumentNullException();
            }
            int parentMenusLen;
            parentMenusLen = 0;
            if (parentMenus != null)
            {
                parentMenusLen = parentMenus.Length;
                for (int i = 0; i < parentMenusLen; i = i + 1)
                {
                    if (string.IsNullOrEmpty(parentMenus[i]))
                    {
                        throw new System.ArgumentException();
                    }
                }
            }
            if (macroCommands == null)
            {
                macroCommands = new List<CommandManagerClass.MacroCommandInfo>();
            }
            CommandManagerClass.MacroCommandInfo info;
            string[] commandNames;
            commandNames = new string[parentMenusLen + 1];
            if (parentMenus != null)
            {
                Array.Copy(parentMenus, commandNames, parentMenusLen);
            }
            commandNames[parentMenusLen] = commandName;
            info = new CommandManagerClass.MacroCommandInfo();
            info.commandName = commandNames;
            info.macro = macro;
            macroCommands.Add(info);
        }
        public override void AddMacroCommand(string commandName, ObleTia.WelnoRex.Command.MacroCommandCallback macro)
        {
            AddMacroCommand(null, commandName, macro);
        }
        public int GetMacroCommandCount()
        {
            return macroCommands != null ? macroCommands.Count : 0;
        }
        /// <summary>
        /// With no macros added, the count is 0, so every index throws.
        /// </summary>
        public CommandManagerClass.MacroCommandInfo GetMacroCommand(int index)
        {
            int count;
            count = GetMacroCommandCount();
            if (index < 0 || index >= count)
            {
                //例外のスロー
                throw new ArgumentOutOfRangeException();
            }
            return macroCommands[index];
        }
        /// <summary>
        /// Scans upward from 36049 and returns the first id not in the set; with 36049 and 36050
        /// taken, it returns 36051. The usable range is 36049 to 37049, and when all 1001 ids are
        /// taken the loop passes 37049 and returns -1.
        /// </summary>
        public int GetNewCustomCommandID()
        {
            if (customCommandIDs == null)
            {
                customCommandIDs = new SortedList<int, int>();
            }
            int i;
            i = 36049;
            while (customCommandIDs.ContainsKey(i))
            {
                i++;
                if (i > 37049)
                {
                    return -1;
                }
            }
            return i;
        }
        /// <summary>
        /// A null array is ignored, and duplicates within the array are skipped by the single-id
        /// overload.
        /// </summary>
        public void AddCustomCommandID(int[] list)
        {
            if (list != null)
            {
                for (int i = 0; i < list.Length; i++)
                {
                    AddCustomCommandID(list[i]);
                }
            }
        }
        /// <summary>
        /// An id already present is ignored, so adding it twice is harmless; both key and value are
        /// the id.
        /// </summary>
        public void AddCustomCommandID(int id)
        {
            if (customCommandIDs == null)
            {
                customCommandIDs = new SortedList<int, int>();
            }
            if (customCommandIDs.ContainsKey(id) != true)
            {
                customCommandIDs.Add(id, id);
            }
        }
        /// <summary>
        /// Does nothing when no id has ever been added, and removing an absent id is also ignored.
        /// </summary>
        public void RemoveCustomCommandID(int id)
        {
            customCommandIDs?.Remove(id);
        }
    };
}
