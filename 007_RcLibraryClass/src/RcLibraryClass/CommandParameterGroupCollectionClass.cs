/*
 * Presents the parameter groups of one CommandClass as a collection, reading the count straight
 * from the native command and delegating lookups to each group's own Index. Add and Remove throw
 * NotSupportedException whenever an int at a fixed offset in the native command is nonzero.
 */
using System;
using ObleTia.WelnoRex.Command;

namespace RcLibraryClass
{
    internal partial class CommandParameterGroupCollectionClass : ObleTia.WelnoRex.Command.CommandParameterGroupCollection
	{
		protected CommandClass command;

		public CommandParameterGroupCollectionClass(CommandClass command)
		{
			this.command = command;
		}
        
		public override unsafe int Count
		{
            get
			{
                this.EnsureObject();
				return *(int*)((byte*)GetNativeCommand() + 96);
			}
        }
        
		public override Command Command
		{
			get
			{
                this.EnsureObject();
				return command;
			}
        }
        
		public override unsafe CommandParameterGroup Add(ParameterItemType paramType, int paramID, string paramName)
        {
            this.EnsureObject();
			DJ2Command.CommandBase* nativeCommand = GetNativeCommand();
			if (*(int*)((byte*)nativeCommand + 40) != 0)
			{
				throw new NotSupportedException();
			}
			// Appending means inserting at the current count, so a command with 2 groups gets the
			// new one at index 2.
			int index = *(int*)((byte*)nativeCommand + 96);
			return Insert(index, paramType, paramID, paramName);
		}

		public override unsafe void Remove(CommandParameterGroup paramGroup)
		{
            this.EnsureObject();
			if (*(int*)((byte*)GetNativeCommand() + 40) != 0)
			{
				throw new NotSupportedException();
			}
			int num = this.IndexOf(paramGroup);
			RemoveAt(num);
		}
        
		public override int IndexOf(CommandParameterGroup paramGroup)
		{
			this.EnsureObject();
			if (paramGroup == null)
			{
				throw new ArgumentNullException();
			}
			// A group from another command is reported as absent with -1 rather than by throwing.
			if (paramGroup.Command != Command)
			{
				return -1;
			}
			return paramGroup.Index;
		}
        
		public void EnsureObject()
		{
			CommandClass commandClass = command;
			if (commandClass == null)
			{
				throw new ObjectDisposedException("");
			}
			commandClass.EnsureObject();
		}

		protected unsafe DJ2Command.CommandBase* GetNativeCommand()
		{
			return command.GetNativeCommand();
		}
	}
}
