/*
 * Adds Complete to the point-list wrapper, backed by the native PtListLoopFlag: any nonzero value
 * reads as true, and the setter writes 1 or 0 and then refreshes the command window at the item's
 * group index.
 */
using DJ2Command;
using ObleTia.WelnoRex.Command;
using System.Runtime.InteropServices;

namespace RcLibraryClass;

/// <summary>
///  コマンドの点群リストパラメータを設定または取得します
/// </summary>
internal unsafe class PointListParameterItemClass : PointListParameterItemBase
{
	/// <summary>
	///  点群が完結しているかどうかを取得します
	/// </summary>
	/// <remarks></remarks>
	public override bool Complete
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			EnsureObject();
			return GetNativeParameterItem()->PtListLoopFlag != 0;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			EnsureObject();
			GetNativeParameterItem()->PtListLoopFlag = value ? 1 : 0;
			command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(GetNativeCommand(), paramID));
		}
	}
}
