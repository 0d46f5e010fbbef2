/*
 * Adds Multiline to the text wrapper, stored in the native Multi flag as 1 or 0 and read back as
 * true when nonzero.
 */
using DJ2Command;
using ObleTia.WelnoRex.Command;
using System.Runtime.InteropServices;

namespace RcLibraryClass;

/// <summary>
///  コマンドの文字列パラメータを設定または取得します
/// </summary>
internal unsafe class TextParameterItemClass : TextParameterItemBase
{
	/// <summary>
	///  マルチラインかどうかを取得または設定します
	/// </summary>
	/// <remarks></remarks>
	public override bool Multiline
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			EnsureObject();
			return GetNativeParameterItem()->Multi != 0;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			EnsureObject();
			ParameterItemBase* nativeParameterItem = GetNativeParameterItem();
			CommandBase* nativeCommand = GetNativeCommand();
			// A packed-list command refuses the change; the check runs after both native pointers
			// are fetched but before anything is written.
			if (nativeCommand->PackList)
			{
				throw new System.NotSupportedException();
			}
			int num = (nativeParameterItem->Multi = (value ? 1 : 0));
			command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, paramID));
		}
	}
}
