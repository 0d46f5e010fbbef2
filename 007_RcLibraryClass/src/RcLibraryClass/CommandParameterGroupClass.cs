/*
 * Wraps one native command parameter that belongs to a CommandClass, exposing its items, current
 * selection and position among the command's groups. Each member first calls EnsureObject, which
 * throws when the owning command or native pointer is null and then defers to the command's own
 * check.
 */
using System;
using ObleTia.WelnoRex.Command;

namespace RcLibraryClass
{
    internal partial class CommandParameterGroupClass : ObleTia.WelnoRex.Command.CommandParameterGroup
	{
		protected CommandClass command;

		/// <summary>
		/// Can be replaced through SetNativeParameter; once it is null, every member that calls
		/// EnsureObject throws.
		/// </summary>
		protected unsafe DJ2Command.CommandParameter* nativeParameter;
        
		protected ParameterItemCollectionClass paramItems;

		public unsafe CommandParameterGroupClass(CommandClass command, DJ2Command.CommandParameter* param)
		{
			this.command = command;
			nativeParameter = param;
		}
        
		public override ParameterItemCollection Items
		{
			get
			{
				EnsureObject();
				if (paramItems == null)
				{
					paramItems = new ParameterItemCollectionClass(this);
				}
				return paramItems;
			}
        }
        
		public override unsafe int CurrentIndex
		{
			get
			{
                this.EnsureObject();
				return *(int*)((byte*)nativeParameter + 24);
			}
			set
			{
                this.EnsureObject();
				// Valid indexes run from 0 to Count - 1; with 3 items, 3 or -1 throws before the
				// native value changes.
				if (value < 0 || value >= Items.Count)
				{
					throw new ArgumentOutOfRangeException();
				}
				*(int*)((byte*)nativeParameter + 24) = value;
				command.UpdateCurrentCommandWindow(Index);
			}
        }
        
		public override unsafe ParameterItem CurrentItem
		{
			get
			{
                this.EnsureObject();
				int index = *(int*)((byte*)nativeParameter + 24);
				return Items[index];
			}
			set
			{
                this.EnsureObject();
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				if (value.Command != Command)
				{
					throw new ArgumentException();
				}
				int id = value.ID;
				// Maps the item's ID to its position in this parameter; -1 means this parameter
				// has no item with that ID.
				int num = Module1.GetParameterItemIndexById(nativeParameter, id);
				if (num == -1)
				{
					throw new ArgumentException();
				}
				// Goes through the CurrentIndex setter so the range check and window refresh apply
				// here too.
				CurrentIndex = num;
			}
        }
        
		public override unsafe int Index
		{
			get
			{
                this.EnsureObject();
				return Module1.GetParameterGroupIndex(GetNativeCommand(), nativeParameter);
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
        
		public unsafe DJ2Command.CommandParameter* GetNativeParameter()
		{
			return nativeParameter;
		}
        
		public unsafe void SetNativeParameter(DJ2Command.CommandParameter* param)
		{
			nativeParameter = param;
		}
        
		public unsafe DJ2Command.CommandParameter* GetNativeCommandParameter()
		{
			return nativeParameter;
		}
        
		public unsafe void EnsureObject()
		{
            CommandClass commandClass = command;
			if (commandClass == null)
			{
				throw new ObjectDisposedException("");
			}
			if (nativeParameter == null)
			{
				throw new ObjectDisposedException("");
			}
			commandClass.EnsureObject();
		}
	}
}
