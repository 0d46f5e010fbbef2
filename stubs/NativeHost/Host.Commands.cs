// Stand-in for the CAD program's command table and the running command: the built-in commands
// (named after the command classes the module names, with point and length parameter groups of their
// own) and the custom ones added under their IDs,
// the command that runs, each command's parameter groups (DJ2Command::CommandParameter) and their
// items with their values. Program-level state, kept static. A command block holds the current
// group index at 16, the built-in flag at 40 and the group count at 96; a group holds its item
// count at 12 and its current item index at 24; an item holds its ID at 4, its type at 8, its
// enabled and optional flags at 24 and 28 and its save mode at 40 (see Types.DJ2Command.cs), and
// its full ID in the model.
// Groups and items are listed in the model; values live in the model under the item.
using System;
using System.Collections.Generic;
using DJ2Command;

internal unsafe partial class Module1
{
    private static readonly string[] BuiltInCommandNames = { "Line2d", "Rectangle2d", "Move2d", "Offset2d", "Trim2d", "Stretch2d", "GridSetting" };
    // Each built-in command's parameter groups, one item each with IDs from 1 (GridSetting asks in a dialog).
    private static readonly string[][] BuiltInCommandParameters =
    {
        new[] { "Point:Start point", "Point:End point" }, new[] { "Point:First corner", "Point:Opposite corner" },
        new[] { "Point:Base point", "Point:Destination" }, new[] { "Length:Distance", "Point:Side" },
        new[] { "Point:Pick point" }, new[] { "Point:Base point", "Point:Destination" }, new string[0],
    };
    private static List<IntPtr> commandTable;
    private static CommandBase* currentCommand;

    /// <summary>The program's command table: the built-in commands first, then the custom ones.</summary>
    private static List<IntPtr> CommandTable()
    {
        if (commandTable == null)
        {
            commandTable = new List<IntPtr>();
            for (int i = 0; i < BuiltInCommandNames.Length; i++)
            {
                CommandBase* command = NewCommand(32800 + i, BuiltInCommandNames[i], BuiltInCommandNames[i]);
                command->mode = 1;
                for (int j = 0; j < BuiltInCommandParameters[i].Length; j++)
                {
                    string[] parameter = BuiltInCommandParameters[i][j].Split(':');
                    fixed (char* name = parameter[1])
                    {
                        InsertCommandParameter(command, j, (CommandParameterType)Enum.Parse(typeof(CommandParameterType), parameter[0]), j + 1, name);
                    }
                }
            }
        }
        return commandTable;
    }

    private static CommandBase* NewCommand(int id, string uniqueName, string name)
    {
        CommandBase* command = (CommandBase*)NativeModel.New("command", 128u);
        NativeModel.Set(command, "id", id);
        NativeModel.Set(command, "uniqueName", uniqueName);
        NativeModel.Set(command, "name", name);
        commandTable.Add((IntPtr)command);
        return command;
    }

    private static CommandBase* FindCommand(char* uniqueName)
    {
        string name = NativeModel.Text(uniqueName);
        foreach (IntPtr command in CommandTable())
        {
            if (NativeModel.Get<string>((void*)command, "uniqueName") == name)
            {
                return (CommandBase*)command;
            }
        }
        return null;
    }

    /// <summary>Adds a custom command under the ID; null when the unique name is taken.</summary>
    internal static unsafe CommandBase* AddCustomCommand(int p0, char* p1, char* p2)
    {
        if (FindCommand(p1) != null)
        {
            return null;
        }
        return NewCommand(p0, NativeModel.Text(p1), NativeModel.Text(p2));
    }

    /// <summary>Removes a custom command and gives its ID; -1 when there is no such custom command.</summary>
    internal static unsafe int RemoveCustomCommand(char* p0)
    {
        CommandBase* command = FindCommand(p0);
        if (command == null || command->mode != 0)
        {
            return -1;
        }
        if (command == currentCommand)
        {
            currentCommand = null;
        }
        commandTable.Remove((IntPtr)command);
        return NativeModel.Get<int>(command, "id");
    }

    /// <summary>Starts the named command at its first parameter group; 0 when no command has that name.</summary>
    internal static unsafe int ExecuteCommand(char* p0)
    {
        CommandBase* command = FindCommand(p0);
        if (command == null)
        {
            return 0;
        }
        *(int*)((byte*)command + 16) = 0;
        currentCommand = command;
        return 1;
    }

    internal static unsafe CommandBase* GetCurrentCommand()
    {
        return currentCommand;
    }

    internal static unsafe void CancelCurrentCommand()
    {
        currentCommand = null;
    }

    /// <summary>The command window is not drawn here.</summary>
    internal static unsafe void UpdateCommandWindow(CommandBase* p0, int p1)
    {
    }

    internal static unsafe void SetCurrentParameterGroup(CommandBase* p0, int p1)
    {
        *(int*)((byte*)p0 + 16) = p1;
    }

    private static List<int> Groups(CommandBase* command)
    {
        return NativeModel.Children(command, "groups");
    }

    private static List<int> Items(CommandParameter* group)
    {
        return NativeModel.Children(group, "items");
    }

    internal static unsafe CommandParameter* GetCommandParameterAt(CommandBase* p0, int p1)
    {
        List<int> groups = Groups(p0);
        return p1 >= 0 && p1 < groups.Count ? (CommandParameter*)groups[p1] : null;
    }

    /// <summary>A new parameter group at the index holding one item of the type, ID and name.</summary>
    internal static unsafe CommandParameter* InsertCommandParameter(CommandBase* p0, int p1, CommandParameterType p2, int p3, char* p4)
    {
        CommandParameter* group = (CommandParameter*)NativeModel.New("commandParameter", 64u);
        ParameterItemBase* item = (ParameterItemBase*)NativeModel.New("parameterItem", 96u);
        item->ParamID = (short)p3;
        NativeModel.Set(item, "id", p3);
        item->type = p2;
        item->enabled = 1;
        NativeModel.Set(item, "name", NativeModel.Text(p4));
        NativeModel.Set(item, "empty", true);
        Items(group).Add((int)item);
        *(int*)((byte*)group + 12) = 1;
        Groups(p0).Insert(p1, (int)group);
        *(int*)((byte*)p0 + 96) = Groups(p0).Count;
        return group;
    }

    internal static unsafe void RemoveCommandParameter(CommandBase* p0, int p1)
    {
        List<int> groups = Groups(p0);
        groups.RemoveAt(p1);
        *(int*)((byte*)p0 + 96) = groups.Count;
        if (*(int*)((byte*)p0 + 16) >= groups.Count)
        {
            *(int*)((byte*)p0 + 16) = 0;
        }
    }

    internal static unsafe int GetCommandParameterItemId(CommandParameter* p0, int p1)
    {
        return NativeModel.Get<int>((void*)Items(p0)[p1], "id");
    }

    /// <summary>The position of the item with the ID in the group; -1 when it is not there.</summary>
    internal static unsafe int GetParameterItemIndexById(CommandParameter* p0, int p1)
    {
        List<int> items = Items(p0);
        for (int i = 0; i < items.Count; i++)
        {
            if (NativeModel.Get<int>((void*)items[i], "id") == p1)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>The index of the group in the command; -1 when it is not there.</summary>
    internal static unsafe int GetParameterGroupIndex(CommandBase* p0, CommandParameter* p1)
    {
        return Groups(p0).IndexOf((int)p1);
    }

    /// <summary>The index of the group holding the item with the ID; -1 when none does.</summary>
    internal static unsafe int GetParameterGroupIndexOfItem(CommandBase* p0, int p1)
    {
        List<int> groups = Groups(p0);
        for (int i = 0; i < groups.Count; i++)
        {
            if (GetParameterItemIndexById((CommandParameter*)groups[i], p1) != -1)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>The command's item with the ID; null when it has none.</summary>
    internal static unsafe ParameterItemBase* FindParameterItemById(CommandBase* p0, int p1)
    {
        int index = GetParameterGroupIndexOfItem(p0, p1);
        if (index == -1)
        {
            return null;
        }
        CommandParameter* group = (CommandParameter*)Groups(p0)[index];
        return (ParameterItemBase*)Items(group)[GetParameterItemIndexById(group, p1)];
    }

    /// <summary>The current item of the group at the index; null when there is no such group.</summary>
    internal static unsafe ParameterItemBase* GetCurrentItemOfParameterGroup(CommandBase* p0, int p1)
    {
        CommandParameter* group = GetCommandParameterAt(p0, p1);
        return group == null ? null : (ParameterItemBase*)Items(group)[*(int*)((byte*)group + 24)];
    }

    // Item values: each setter stores the value and marks the item as no longer empty.
    private static void SetValue(ParameterItemBase* item, string name, object value)
    {
        NativeModel.Set(item, name, value);
        NativeModel.Set(item, "empty", false);
    }

    /// <summary>1 while the item holds no value: as added, and after SetParameterEmpty.</summary>
    internal static unsafe int IsParameterEmpty(ParameterItemBase* p0)
    {
        return NativeModel.Get<bool>(p0, "empty", true) ? 1 : 0;
    }

    /// <summary>Clears the item's value.</summary>
    internal static unsafe void SetParameterEmpty(ParameterItemBase* p0)
    {
        foreach (string name in new[] { "real", "integer", "scaleX", "scaleY" })
        {
            NativeModel.Set(p0, name, null);
        }
        NativeModel.Set(p0, "nativeText", (IntPtr)NativeModel.NativeText(""));
        NativeModel.Set(p0, "pointCount", 0);
        NativeModel.Set(p0, "selected", -1);
        NativeModel.Set(p0, "empty", true);
    }

    internal static unsafe double GetRealParameterValue(ParameterItemBase* p0)
    {
        return NativeModel.Get<double?>(p0, "real") ?? 0.0;
    }

    internal static unsafe void SetRealParameterValue(ParameterItemBase* p0, double p1)
    {
        SetValue(p0, "real", (double?)p1);
    }

    internal static unsafe int GetIntegerParameterValue(ParameterItemBase* p0)
    {
        return NativeModel.Get<int?>(p0, "integer") ?? 0;
    }

    internal static unsafe void SetIntegerParameterValue(ParameterItemBase* p0, int p1)
    {
        SetValue(p0, "integer", (int?)p1);
    }

    internal static unsafe double GetScaleParameterX(ParameterItemBase* p0)
    {
        return NativeModel.Get<double?>(p0, "scaleX") ?? 1.0;
    }

    internal static unsafe void SetScaleParameterX(ParameterItemBase* p0, double p1)
    {
        SetValue(p0, "scaleX", (double?)p1);
    }

    internal static unsafe double GetScaleParameterY(ParameterItemBase* p0)
    {
        return NativeModel.Get<double?>(p0, "scaleY") ?? 1.0;
    }

    internal static unsafe void SetScaleParameterY(ParameterItemBase* p0, double p1)
    {
        SetValue(p0, "scaleY", (double?)p1);
    }

    internal static unsafe int GetPointParameterCount(ParameterItemBase* p0)
    {
        return NativeModel.Get<int>(p0, "pointCount");
    }

    /// <summary>The point at the index in the item's native point array.</summary>
    internal static unsafe NativePoint2d* GetPointParameterValue(ParameterItemBase* p0, int p1)
    {
        if (p1 < 0 || p1 >= GetPointParameterCount(p0))
        {
            return (NativePoint2d*)NativeModel.Get<IntPtr>(p0, "origin", () => (IntPtr)@new(16u));
        }
        return (NativePoint2d*)NativeModel.Get<IntPtr>(p0, "points") + p1;
    }

    internal static unsafe void SetPointParameterValue(ParameterItemBase* p0, double p1, double p2)
    {
        double* xy = stackalloc double[2];
        xy[0] = p1;
        xy[1] = p2;
        SetPointParameterValues(p0, xy, 1);
    }

    internal static unsafe void SetPointParameterValues(ParameterItemBase* p0, double* p1, int p2)
    {
        NativePoint2d* points = (NativePoint2d*)@new((uint)Math.Max(p2, 1) * 16u);
        for (int i = 0; i < p2; i++)
        {
            points[i].X = p1[2 * i];
            points[i].Y = p1[2 * i + 1];
        }
        NativeModel.Set(p0, "pointCount", p2);
        SetValue(p0, "points", (IntPtr)points);
    }

    internal static unsafe double GetPointX(NativePoint2d* p0)
    {
        return p0->X;
    }

    internal static unsafe double GetPointY(NativePoint2d* p0)
    {
        return p0->Y;
    }

    internal static unsafe char* GetTextParameterValue(ParameterItemBase* p0)
    {
        return (char*)NativeModel.Get<IntPtr>(p0, "nativeText", () => (IntPtr)NativeModel.NativeText(""));
    }

    internal static unsafe void SetTextParameterValue(ParameterItemBase* p0, char* p1)
    {
        SetValue(p0, "nativeText", (IntPtr)NativeModel.NativeText(NativeModel.Text(p1)));
    }

    private static List<int> ListItems(ParameterItemBase* item)
    {
        return NativeModel.Children(item, "listItems");
    }

    internal static unsafe int GetListParameterItemCount(ParameterItemBase* p0)
    {
        return ListItems(p0).Count;
    }

    internal static unsafe char* GetListParameterItem(ParameterItemBase* p0, int p1)
    {
        return (char*)ListItems(p0)[p1];
    }

    internal static unsafe void ClearListParameterItems(ParameterItemBase* p0)
    {
        ListItems(p0).Clear();
        NativeModel.Set(p0, "selected", -1);
    }

    internal static unsafe void AddListParameterItem(ParameterItemBase* p0, char* p1)
    {
        ListItems(p0).Add((int)NativeModel.NativeText(NativeModel.Text(p1)));
    }

    /// <summary>-1 when no item is selected.</summary>
    internal static unsafe int GetListParameterSelectedIndex(ParameterItemBase* p0)
    {
        return NativeModel.Get<int>(p0, "selected", -1);
    }

    internal static unsafe void SetListParameterSelectedIndex(ParameterItemBase* p0, int p1)
    {
        SetValue(p0, "selected", p1);
    }
}
