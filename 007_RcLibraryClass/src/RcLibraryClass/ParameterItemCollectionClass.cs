/*
 * Exposes the items of one command parameter group, reading the item count from the native
 * parameter and taking the owning command from the group. Validity checks chain from this
 * collection to the group and then to the command.
 */
using System;
using ObleTia.WelnoRex.Command;

namespace RcLibraryClass
{
    internal partial class ParameterItemCollectionClass : ObleTia.WelnoRex.Command.ParameterItemCollection
	{
		protected CommandParameterGroupClass paramGroup;
        
		public ParameterItemCollectionClass(CommandParameterGroupClass paramGroup)
		{
			this.paramGroup = paramGroup;
		}
        
		public override unsafe int Count
		{
			get
			{
                EnsureObject();
				return *(int*)((byte*)GetNativeCommandParameter() + 12);
			}
		}
        
		public override Command Command
		{
			get
			{
                EnsureObject();
				return paramGroup.Command;
			}
        }

        public void EnsureObject()
		{
			CommandParameterGroupClass commandParameterGroupClass = this.paramGroup;
			if (commandParameterGroupClass == null)
			{
				throw new ObjectDisposedException("");
			}
			commandParameterGroupClass.EnsureObject();
		}
    }
}
