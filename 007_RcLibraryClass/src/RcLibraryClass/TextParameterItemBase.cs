/*
 * Wraps one native command parameter, found by its command and id, behind the managed
 * text-parameter API. SetCommandParameterItem and SetMultipleParameterItem only record the
 * command, id and mode. Most members call EnsureObject first, which finds the native item again by
 * id and throws ObjectDisposedException if the command, the item or its expected kind no longer
 * holds. Native fields are then accessed through GetNativeParameterItem, and setters refresh the
 * command window at the item's group index.
 */
using DJ2Command;
using ObleTia.WelnoRex.Command;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RcLibraryClass;

/// <summary>
///  コマンドのパラメータを表すクラスの基底クラス
/// </summary>
internal abstract unsafe partial class TextParameterItemBase : ObleTia.WelnoRex.Command.TextParameterItem, IParameterItemClassAdaptor
{
	/// <summary>
	///  インスタンスが作成されたときのパラメータのタイプ
	/// </summary>
	protected IParameterItemClassAdaptor.ParameterItemClassType paramClassType;

	/// <summary>
	///  パラメータを保持するコマンド
	/// </summary>
	protected CommandClass command;

	/// <summary>
	///  パラメータを識別するid
	/// </summary>
	protected int paramID;

	/// <summary>
	///  パラメータが多重構造型のパラメータの場合のタイプ
	/// </summary>
	protected CommandParameterType multipleParamType;

	/// <summary>
	///  パラメータのタイプを取得します
	/// </summary>
	/// <remarks></remarks>
	public override ParameterItemType ParameterType
	{
		// Command mode takes the native item's type. Multiple-parameter mode reports
		// multipleParamType, since the native item there is the psmnv container; binding with
		// psmns, for example, reports psmns.
		get
		{
			EnsureObject();
			// With neither mode set, 0 is converted.
			CommandParameterType paramType = 0;
			switch (paramClassType)
			{
			case IParameterItemClassAdaptor.ParameterItemClassType.Command:
				paramType = GetNativeParameterItem()->ParamType;
				break;
			case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
				paramType = multipleParamType;
				break;
			}
			return ParameterItemClass.ConvertParameterItemType(paramType);
		}
	}

	/// <summary>
	///  パラメータのIDを取得します
	/// </summary>
	/// <remarks></remarks>
	public override int ID
	{
		get
		{
			// The id comes back only after EnsureObject has confirmed that an item still exists
			// under it.
			EnsureObject();
			return paramID;
		}
	}

	/// <summary>
	///  パラメータ名を取得します
	/// </summary>
	/// <remarks></remarks>
	public override string Name { get; set; }

	/// <summary>
	///  パラメータの説明を取得します
	/// </summary>
	/// <remarks></remarks>
	public override string Description { get; set; }

	/// <summary>
	///  パラメータの有効フラグを取得または設定します
	/// </summary>
	/// <remarks></remarks>
	public override bool Enabled
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			EnsureObject();
			// In multiple-parameter mode this is the container's flag, not the element's.
			return GetNativeParameterItem()->EnabledFlag != 0;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			EnsureObject();
			CommandBase* nativeCommand = GetNativeCommand();
			// Packed-list commands throw NotSupportedException here, before any write.
			if (nativeCommand->PackList)
			{
				throw new NotSupportedException();
			}
			ParameterItemBase* nativeParameterItem = GetNativeParameterItem();
			// Stored as 1 or 0; any nonzero value reads back as true.
			int num = (nativeParameterItem->EnabledFlag = (value ? 1 : 0));
			// The command window is refreshed at the index GetParameterGroupIndexOfItem returns, so the change shows while
			// the command is running.
			command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, paramID));
		}
	}

	/// <summary>
	///  パラメータが空かどうか判定します
	/// </summary>
	/// <remarks></remarks>
	public override bool IsEmpty
	{
		// ParameterItemValues decides emptiness, and EnsureObject is not called directly here.
		[return: MarshalAs(UnmanagedType.U1)]
		get { return ParameterItemValues.IsEmpty(this); }
	}

	/// <summary>
	///  オプションかどうかを取得または設定します
	/// </summary>
	/// <remarks></remarks>
	public override bool IsOptional
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			EnsureObject();
			return GetNativeParameterItem()->Optional != 0;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			EnsureObject();
			CommandBase* nativeCommand = GetNativeCommand();
			// Same PackList guard as Enabled.
			if (nativeCommand->PackList)
			{
				throw new NotSupportedException();
			}
			ParameterItemBase* nativeParameterItem = GetNativeParameterItem();
			int num = (nativeParameterItem->Optional = (value ? 1 : 0));
			// The window refresh comes after the write, so it shows the new optional state.
			command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, paramID));
		}
	}

	/// <summary>
	///  パラメータの保存モードを取得または設定します
	/// </summary>
	/// <remarks></remarks>
	public override ParameterValueSaveMode ValueSaveMode
	{
		get
		{
			EnsureObject();
			return (ParameterValueSaveMode)GetNativeParameterItem()->SaveMode;
		}
		set
		{
			EnsureObject();
			// The enum's integer is written to SaveMode with no PackList check first.
			GetNativeParameterItem()->SaveMode = (int)value;
			CommandBase* nativeCommand = GetNativeCommand();
			command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, paramID));
		}
	}

	/// <summary>
	///  パラメータを保持するコマンドオブジェクトを取得します
	/// </summary>
	/// <remarks></remarks>
	public override ObleTia.WelnoRex.Command.Command Command
	{
		get
		{
			EnsureObject();
			// Returns the bound CommandClass, typed as the base Command.
			return command;
		}
	}

	/// <summary>
	///  パラメータを保持するグループオブジェクトを取得します
	/// </summary>
	/// <remarks></remarks>
	public override CommandParameterGroup Group
	{
		get
		{
			EnsureObject();
			// The index GetParameterGroupIndexOfItem returns is used directly as the position in ParameterGroups.
			return command.ParameterGroups[GetParameterIndex()];
		}
	}

	/// <summary>
	///  パラメータの見つかっているインデックスを取得します
	/// </summary>
	/// <remarks></remarks>
	public override int Index
	{
		get
		{
			EnsureObject();
			// Group uses this same group index.
			return GetParameterIndex();
		}
	}

	/// <summary>
	///  オブジェクトが有効かどうかを判定します
	/// </summary>
	/// <exception cref="T:System.ObjectDisposedException">元となるオブジェクトが見つからない場合</exception>
	/// <remarks></remarks>
	public virtual void EnsureObject()
	{
		// The command is checked before the lookup that needs it. An unbound instance has a null
		// command and throws ObjectDisposedException.
		CommandClass commandClass = command;
		if (commandClass == null)
		{
			throw new ObjectDisposedException("");
		}
		commandClass.EnsureObject();
		ParameterItemBase* nativeParameterItem = GetNativeParameterItem();
		if (nativeParameterItem == null)
		{
			throw new ObjectDisposedException("");
		}
		switch (paramClassType)
		{
		case IParameterItemClassAdaptor.ParameterItemClassType.Command:
		{
			// A new wrapper is created from the native type. A class that differs from this
			// instance's runtime type means the id now holds another kind of parameter, so this
			// wrapper is treated as disposed.
			CommandParameterType nativeParamType = nativeParameterItem->ParamType;
			ParameterItem parameterItem = ParameterItemClass.CreateParameterItem(ParameterItemClass.ConvertParameterItemType(nativeParamType));
			if (parameterItem == null || parameterItem.GetType() != GetType())
			{
				throw new ObjectDisposedException("");
			}
			break;
		}
		case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
			// Valid only while the item is a psmnv container and GetParameterFlag gives nonzero
			// for multipleParamType.
			if (nativeParameterItem->ParamType != CommandParameterType.psmnv)
			{
				throw new ObjectDisposedException("");
			}
			if (Module1.GetParameterFlag((MultiParameterItem*)nativeParameterItem, multipleParamType) == 0)
			{
				throw new ObjectDisposedException("");
			}
			break;
		}
	}

	/// <summary>
	///  元となるパラメータオブジェクトを取得します
	/// </summary>
	/// <returns></returns>
	/// <remarks></remarks>
	public virtual ParameterItemBase* GetNativeParameterItem()
	{
		// A missing native command or a failed id lookup gives null, which EnsureObject reports as
		// ObjectDisposedException.
		CommandBase* nativeCommand = GetNativeCommand();
		if (nativeCommand == null)
		{
			return null;
		}
		return Module1.FindParameterItemById(nativeCommand, paramID);
	}

	/// <summary>
	///  元となる多重構造型パラメータオブジェクトの要素を取得します
	/// </summary>
	/// <returns></returns>
	/// <remarks></remarks>
	public virtual ParameterItemBase* GetNativeMultipleParameterItem()
	{
		// Null is returned in Command mode, or when the item is missing or not psmnv; otherwise
		// multipleParamType picks the accessor.
		if (paramClassType != IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter)
		{
			return null;
		}
		ParameterItemBase* nativeParameterItem = GetNativeParameterItem();
		if (nativeParameterItem == null)
		{
			return null;
		}
		if (nativeParameterItem->ParamType != CommandParameterType.psmnv)
		{
			return null;
		}
		switch (multipleParamType)
		{
		case CommandParameterType.psmnc:
			return (ParameterItemBase*)Module1.pbg((MultiParameterItem*)nativeParameterItem);
		// The three psmc kinds resolve through the same accessor.
		case CommandParameterType.psmcv:
		case CommandParameterType.psmcc:
		case CommandParameterType.psmcn:
			return (ParameterItemBase*)Module1.piu((MultiParameterItem*)nativeParameterItem);
		case CommandParameterType.psmns:
			return (ParameterItemBase*)Module1.pbh((MultiParameterItem*)nativeParameterItem);
		default:
			return null;
		}
	}

	/// <summary>
	///  コマンドと関連づけます
	/// </summary>
	/// <param name="command">コマンド</param>
	/// <param name="paramID">コマンドのパラメータのid</param>
	/// <remarks></remarks>
	public virtual void SetCommandParameterItem(CommandClass command, int paramID)
	{
		// EnsureObject checks these values later. Clearing multipleParamType drops any element
		// kind left from an earlier multiple-parameter binding.
		this.command = command;
		this.paramID = paramID;
		multipleParamType = 0;
		paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.Command;
	}

	/// <summary>
	///  パラメータを多重構造のパラメータのパラメータに設定します
	/// </summary>
	/// <param name="command"></param>
	/// <param name="paramID">コマンドの多重構造パラメータのid</param>
	/// <param name="paramType"></param>
	/// <remarks></remarks>
	public virtual void SetMultipleParameterItem(CommandClass command, int paramID, CommandParameterType paramType)
	{
		// paramID is the psmnv container's id and paramType is the element kind inside it.
		this.command = command;
		this.paramID = paramID;
		multipleParamType = paramType;
		paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter;
	}

	/// <summary>
	///  パラメータのインデックスを取得します
	/// </summary>
	/// <returns></returns>
	/// <remarks></remarks>
	public virtual int GetParameterIndex()
	{
		// Unlike Group and Index, this does not call EnsureObject.
		return Module1.GetParameterGroupIndexOfItem(GetNativeCommand(), paramID);
	}
}
