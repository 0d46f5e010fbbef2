/*
 * Wraps a CommandManagerClass so that Add first checks the manager is still usable and then hands
 * command creation to it.
 */
using ObleTia.WelnoRex.Command;


namespace RcLibraryClass
{
	internal class CommandCollectionClass : CommandCollection
	{
		protected CommandManagerClass commandMgr;

		public CommandCollectionClass(CommandManagerClass commandMgr)
		{
			this.commandMgr = commandMgr;
		}

		public override ObleTia.WelnoRex.Command.Command Add(string uniqueName, string name)
		{
			EnsureObject();
			return commandMgr.AddCommand(uniqueName, name);
		}

		public void EnsureObject()
		{
			// A null manager makes the collection unusable, and this is reported as disposed.
			if (commandMgr == null) throw new System.ObjectDisposedException("");
			commandMgr.EnsureObject();
		}
	}
}
