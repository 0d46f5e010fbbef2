/*
 * Managed wrappers expose native command parameter items through the ObleTia.WelnoRex.Command
 * parameter API. A wrapper keeps a CommandClass, a parameter ID and a mode instead of a native
 * pointer, and each access finds the native item again by ID through GetNativeCommand and
 * FindParmeter. A wrapper is bound either directly to a command parameter
 * (SetCommandParameterItem) or to one typed slot of a native multi-item
 * (SetMultipleParameterItem). It must be bound before use, because EnsureObject throws
 * ObjectDisposedException while the command is null. The three abstract bases repeat one body over
 * different public base types, and MultipleParameterItemClass creates and caches child wrappers
 * bound in slot mode.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualC;

using ObleTia.WelnoRex.Command;


namespace RcLibraryClass
{
	unsafe abstract partial class CommandParameterItemBase : ShapeParameterItem, IParameterItemClassAdaptor
	{
		/// <summary>
		/// This is the mode switch between direct and slot binding. It is written only by
		/// SetCommandParameterItem and SetMultipleParameterItem, and it chooses the branch taken in
		/// ParameterType and EnsureObject.
		/// </summary>
		protected IParameterItemClassAdaptor.ParameterItemClassType paramClassType;	//<P>コマンドパラメータクラスタイプを示します。
		protected CommandClass command;	//<P>パラメータのコマンドクラスを示します。
		/// <summary>
		/// This ID is the key passed to FindParmeter on every access. In slot mode it is the ID of
		/// the containing multi-item, not of the slot.
		/// </summary>
		protected int paramID;			//<P>コマンドのパラメータIDを示します。
		/// <summary>
		/// This is zero after direct binding. In slot mode it names the slot of the multi-item that
		/// this wrapper stands for.
		/// </summary>
		protected DJ2Command.CommandParameterType multipleParamType;	//<P>マルチパラメータのパラメータタイプを示します。


		/// <summary>
		/// In slot mode the native item is the MULTI_ITEM_TYPE container itself, so the slot type
		/// stored at binding is reported instead of cItemType. In both modes
		/// ConvertParameterItemType maps the native code to the public enum.
		/// </summary>
		public override ParameterItemType ParameterType
		{
			get
			{
				EnsureObject();
				DJ2Command.CommandParameterType argType = 0;
				switch (paramClassType)
				{
				case IParameterItemClassAdaptor.ParameterItemClassType.Command:
					argType = GetNativeParameterItem()->cItemType;
					break;
				case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
					argType = multipleParamType;
					break;
				}
				return ParameterItemClass.ConvertParameterItemType(argType);
			}
		}

		public override int ID
		{
			get
			{
				EnsureObject();
				return paramID;
			}
		}

		/// <summary>
		/// Name and Description live only in this managed object, and nothing here copies them to
		/// or from the native item.
		/// </summary>
		public override string Name { get; set; }

		public override string Description { get; set; }

		public override bool Enabled
		{
			get
			{
				EnsureObject();
				// The native flags are integers: any non-zero value reads as true, and the setters
				// write 1 or 0.
				bool Enabled = GetNativeParameterItem()->m_bItemEnable != 0;
				return Enabled;
			}
			set
			{
				EnsureObject();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				// Any non-zero native command status makes the setter refuse the change with
				// NotSupportedException, before anything is written.
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				GetNativeParameterItem()->m_bItemEnable = value ? 1 : 0;
				// After the native flag is written, the command window is refreshed for this
				// parameter's position, which is looked up from its ID.
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		/// <summary>
		/// Emptiness is decided by ParameterItemValues. Unlike the other members here, there is no
		/// EnsureObject call first.
		/// </summary>
		public override bool IsEmpty { get { return ParameterItemValues.IsEmpty(this); } }

		public override bool IsOptional
		{
			get
			{
				EnsureObject();
				bool argIsOptional = GetNativeParameterItem()->m_bItemOptional != 0;
				return argIsOptional;
			}
			set
			{
				EnsureObject();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				GetNativeParameterItem()->m_bItemOptional = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ParameterValueSaveMode ValueSaveMode
		{
			get
			{
				EnsureObject();
				// The int in m_SaveParamMode is cast straight to ParameterValueSaveMode, so the
				// values map by number.
				return (ParameterValueSaveMode)GetNativeParameterItem()->m_SaveParamMode.m_Enum;
			}
			set
			{
				EnsureObject();
				// Unlike Enabled and IsOptional, this setter has no command-status check. It
				// writes the save mode whatever cCommandStatus holds and then refreshes the
				// window.
				GetNativeParameterItem()->m_SaveParamMode.m_Enum = (int)value;
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ObleTia.WelnoRex.Command.Command Command
		{
			get
			{
				EnsureObject();
				return command;
			}
		}

		public override CommandParameterGroup Group
		{
			get
			{
				EnsureObject();
				// The group is taken from the command's ParameterGroups at this parameter's index;
				// a parameter at index 2 returns ParameterGroups[2].
				return command.ParameterGroups[GetParameterIndex()];
			}
		}

		public override int Index
		{
			get
			{
				EnsureObject();
				return GetParameterIndex();
			}
		}



		public virtual void EnsureObject()
		{
			// The checks run in a chain: a bound command, a live command, a native item still
			// found by ID, and a native type that still fits this wrapper. Any failure is reported
			// as ObjectDisposedException.
			if (command == null) throw new ObjectDisposedException("");
			command.EnsureObject();
			DJ2Command.ParameterItemBase *pItem = GetNativeParameterItem();
			if (pItem == null) throw new ObjectDisposedException("");
			switch (paramClassType)
			{
			case IParameterItemClassAdaptor.ParameterItemClassType.Command:
				DJ2Command.CommandParameterType argtparamType_ = (DJ2Command.CommandParameterType)pItem->cItemType;
				// A new wrapper is created for the current native type only to compare runtime
				// types. If the item at this ID now maps to another wrapper class, or to no
				// wrapper, this instance counts as stale.
				ParameterItem argparamItem = ParameterItemClass.CreateParameterItem(ParameterItemClass.ConvertParameterItemType(argtparamType_));
				if (argparamItem == null || argparamItem.GetType() != GetType())
				{
					throw new ObjectDisposedException("");
				}
				break;
			case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
				// In slot mode the item must still be a multi-item, and its flag for this slot's
				// type must be non-zero.
				if (pItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new ObjectDisposedException("");
				if (((DJ2Command.MultiParameterItem*)pItem)->GetParameterFlag(multipleParamType) == 0) throw new ObjectDisposedException("");
				break;
			}
		}

		public virtual DJ2Command.ParameterItemBase *GetNativeParameterItem()
		{
			// A null command pointer makes this return null instead of throwing, and EnsureObject
			// turns that null into ObjectDisposedException.
			DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
			if (cCommand_ == null) return null;
			return cCommand_->FindParmeter(paramID);
		}

		/// <summary>
		/// Returns the typed sub-item behind this slot. It returns null in direct mode, when the
		/// item is missing or is not a multi-item, and for slot types not listed below.
		/// </summary>
		public virtual DJ2Command.ParameterItemBase *GetNativeMultipleParameterItem()
		{
			if (paramClassType != IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter) return null;
			DJ2Command.ParameterItemBase *pItem = GetNativeParameterItem();
			if (pItem == null) return null;
			if (pItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) return null;
			switch(multipleParamType) {
			case DJ2Command.CommandParameterType.REAL_VALUE_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetRealValueParameter();
			case DJ2Command.CommandParameterType.INTEGER_VALUE_TYPE:
			// Integer, flag and radio slots all share the multi-item's single integer
			// sub-parameter.
			case DJ2Command.CommandParameterType.FLAG_TYPE:
			case DJ2Command.CommandParameterType.RADIO_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem *)pItem)->GetIntegerParameter();
			case DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetShapeParameter();
			}
			return null;
		}

		public virtual void SetCommandParameterItem(CommandClass command, int paramID)
		{
			// Binding only stores the values and checks nothing; they are first validated by the
			// next EnsureObject call.
			this.command = command;
			this.paramID = paramID;
			multipleParamType = 0;
			paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.Command;
		}

		/// <summary>
		/// This is slot binding. MultipleParameterItemClass.GetParameterItem calls it with the
		/// container's own ID and the native slot type.
		/// </summary>
		public virtual void SetMultipleParameterItem(CommandClass command, int paramID, DJ2Command.CommandParameterType paramType)
		{
			this.command = command;
			this.paramID = paramID;
			multipleParamType = paramType;
			paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter;
		}

		public virtual int GetParameterIndex()
		{
			// The index is asked of the native command on each call and is never cached.
			return GetNativeCommand()->GetParameterIndex(paramID);
		}
	}

	unsafe class ShapeParameterItemClass : CommandParameterItemBase
	{
		public override ObleTia.WelnoRex.ShapeTypeFilters ShapeTypeFilter
		{
			get
			{
				// These members take the native item from ParameterItemValues.GetValueItem instead
				// of GetNativeParameterItem, and no EnsureObject call runs first. The item must be
				// CHOICE_SHAPE_TYPE, or InvalidOperationException is thrown.
				DJ2Command.ParameterItemBase *pNativeItem = ParameterItemValues.GetValueItem(this);
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE) throw new InvalidOperationException();
				// nTypeFilter is cast straight to ShapeTypeFilters, so the filter bits carry over
				// by number.
				return (ObleTia.WelnoRex.ShapeTypeFilters)((DJ2Command.ShapeParameterItem*)pNativeItem)->nTypeFilter;
			}
			set
			{
				DJ2Command.ParameterItemBase *pNativeItem = ParameterItemValues.GetValueItem(this);
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE) throw new InvalidOperationException();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				// As with the other setters, the change is refused while the native command status
				// is non-zero.
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				((DJ2Command.ShapeParameterItem*)pNativeItem)->nTypeFilter = (int)value;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override bool EditableShapeOnly
		{
			get
			{
				DJ2Command.ParameterItemBase *pNativeItem = ParameterItemValues.GetValueItem(this);
				// In this class only this getter checks for a null item, and it reports a null
				// item as disposed.
				if (pNativeItem == null) throw new ObjectDisposedException("");
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE) throw new InvalidOperationException();
				bool argIsEnableOnly = ((DJ2Command.ShapeParameterItem*)pNativeItem)->bEidtableOnly != 0;
				return argIsEnableOnly;
			}
			set
			{
				DJ2Command.ParameterItemBase *pNativeItem = ParameterItemValues.GetValueItem(this);
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE) throw new InvalidOperationException();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				((DJ2Command.ShapeParameterItem*)pNativeItem)->bEidtableOnly = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}
	}

	unsafe abstract partial class ShapeGroupParameterItemBase : ShapeGroupParameterItem, IParameterItemClassAdaptor
	{
		/// <summary>
		/// This is the same mode switch as in CommandParameterItemBase, written only by the two Set
		/// methods below.
		/// </summary>
		protected IParameterItemClassAdaptor.ParameterItemClassType paramClassType;	//<P>コマンドパラメータクラスタイプを示します。
		protected CommandClass command;	//<P>パラメータのコマンドクラスを示します。
		protected int paramID;			//<P>コマンドのパラメータIDを示します。
		/// <summary>
		/// This is zero after SetCommandParameterItem and holds the slot type after
		/// SetMultipleParameterItem.
		/// </summary>
		protected DJ2Command.CommandParameterType multipleParamType;	//<P>マルチパラメータのパラメータタイプを示します。


		/// <summary>
		/// This body matches CommandParameterItemBase line for line, so changing one base without
		/// the others makes the wrappers behave differently.
		/// </summary>
		public override ParameterItemType ParameterType
		{
			get
			{
				EnsureObject();
				DJ2Command.CommandParameterType argType = 0;
				switch (paramClassType)
				{
				case IParameterItemClassAdaptor.ParameterItemClassType.Command:
					// Direct mode reports the native item's own type, while slot mode reports the
					// stored slot type.
					argType = GetNativeParameterItem()->cItemType;
					break;
				case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
					argType = multipleParamType;
					break;
				}
				return ParameterItemClass.ConvertParameterItemType(argType);
			}
		}

		public override int ID
		{
			get
			{
				EnsureObject();
				return paramID;
			}
		}

		/// <summary>
		/// Name and Description are kept in managed memory only.
		/// </summary>
		public override string Name { get; set; }

		public override string Description { get; set; }

		public override bool Enabled
		{
			get
			{
				EnsureObject();
				bool Enabled = GetNativeParameterItem()->m_bItemEnable != 0;
				return Enabled;
			}
			set
			{
				EnsureObject();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				// A non-zero command status makes the setter refuse the edit with
				// NotSupportedException.
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				GetNativeParameterItem()->m_bItemEnable = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override bool IsEmpty { get { return ParameterItemValues.IsEmpty(this); } }

		public override bool IsOptional
		{
			get
			{
				EnsureObject();
				bool argIsOptional = GetNativeParameterItem()->m_bItemOptional != 0;
				return argIsOptional;
			}
			set
			{
				EnsureObject();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				GetNativeParameterItem()->m_bItemOptional = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ParameterValueSaveMode ValueSaveMode
		{
			get
			{
				EnsureObject();
				return (ParameterValueSaveMode)GetNativeParameterItem()->m_SaveParamMode.m_Enum;
			}
			set
			{
				EnsureObject();
				// The save mode is written without a status check, and then the window is
				// refreshed at this parameter's index.
				GetNativeParameterItem()->m_SaveParamMode.m_Enum = (int)value;
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ObleTia.WelnoRex.Command.Command Command
		{
			get
			{
				EnsureObject();
				return command;
			}
		}

		public override CommandParameterGroup Group
		{
			get
			{
				EnsureObject();
				// The group is indexed by this parameter's position in the command.
				return command.ParameterGroups[GetParameterIndex()];
			}
		}

		public override int Index
		{
			get
			{
				EnsureObject();
				return GetParameterIndex();
			}
		}

		/// <summary>
		/// The stale-object checks match CommandParameterItemBase: the command, the native item by
		/// ID, then a type match in direct mode or the multi-item flag in slot mode.
		/// </summary>
		public virtual void EnsureObject()
		{
			if (command == null) throw new ObjectDisposedException("");
			command.EnsureObject();
			DJ2Command.ParameterItemBase *pItem = GetNativeParameterItem();
			if (pItem == null) throw new ObjectDisposedException("");
			switch (paramClassType) {
			case IParameterItemClassAdaptor.ParameterItemClassType.Command:
				DJ2Command.CommandParameterType argtparamType_ = (DJ2Command.CommandParameterType)pItem->cItemType;
				ParameterItem argparamItem = ParameterItemClass.CreateParameterItem(ParameterItemClass.ConvertParameterItemType(argtparamType_));
				if (argparamItem == null || argparamItem.GetType() != GetType()) {
					throw new ObjectDisposedException("");
				}
				break;
			case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
				if (pItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new ObjectDisposedException("");
				if (((DJ2Command.MultiParameterItem*)pItem)->GetParameterFlag(multipleParamType) == 0) throw new ObjectDisposedException("");
				break;
			}
		}

		public virtual DJ2Command.ParameterItemBase *GetNativeParameterItem()
		{
			DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
			// A null command pointer gives null, which EnsureObject reports as disposed.
			if (cCommand_ == null) return null;
			return cCommand_->FindParmeter(paramID);
		}

		public virtual DJ2Command.ParameterItemBase *GetNativeMultipleParameterItem()
		{
			if (paramClassType != IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter) return null;
			DJ2Command.ParameterItemBase *pItem = GetNativeParameterItem();
			if (pItem == null) return null;
			if (pItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) return null;
			// The slot type picks the sub-item: real, integer (also used for flag and radio) or
			// shape. Any other type gives null.
			switch(multipleParamType) {
			case DJ2Command.CommandParameterType.REAL_VALUE_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetRealValueParameter();
			case DJ2Command.CommandParameterType.INTEGER_VALUE_TYPE:
			case DJ2Command.CommandParameterType.FLAG_TYPE:
			case DJ2Command.CommandParameterType.RADIO_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetIntegerParameter();
			case DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetShapeParameter();
			}
			return null;
		}

		public virtual void SetCommandParameterItem(CommandClass command, int paramID)
		{
			// The values are stored without validation; EnsureObject checks them later.
			this.command = command;
			this.paramID = paramID;
			multipleParamType = 0;
			paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.Command;
		}

		public virtual void SetMultipleParameterItem(CommandClass command, int paramID, DJ2Command.CommandParameterType paramType)
		{
			this.command = command;
			this.paramID = paramID;
			multipleParamType = paramType;
			paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter;
		}

		public virtual int GetParameterIndex()
		{
			// The index is recomputed from the native command on each call.
			return GetNativeCommand()->GetParameterIndex(paramID);
		}
	}

	unsafe class ShapeGroupParameterItemClass : ShapeGroupParameterItemBase
	{
		/// <summary>
		/// The collection is created on the first read of SelectedShapes and then kept, so later
		/// reads return the same collection object.
		/// </summary>
		protected SelectedShapeCollectionClass selectedShapes;	//<P>選択中の図形オブジェクトを示す図形の配列。

		public override ObleTia.WelnoRex.ShapeTypeFilters ShapeTypeFilter
		{
			get
			{
				// Unlike ShapeParameterItemClass, these members validate with EnsureObject, read
				// the item by ID, and require MULTI_SELECT_TYPE.
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_SELECT_TYPE) throw new InvalidOperationException();
				return (ObleTia.WelnoRex.ShapeTypeFilters)((DJ2Command.ShapeGroupParameterItem*)pNativeItem)->nTypeFilter;
			}
			set
			{
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_SELECT_TYPE) throw new InvalidOperationException();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				((DJ2Command.ShapeGroupParameterItem*)pNativeItem)->nTypeFilter = (int)value;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ObleTia.WelnoRex.SelectedShapeCollection SelectedShapes
		{
			get
			{
				EnsureObject();
				if (selectedShapes == null) {
					// The collection is constructed with this wrapper.
					selectedShapes = new SelectedShapeCollectionClass(this);
				}
				return selectedShapes;
			}
		}

		public override bool EditableShapeOnly
		{
			get
			{
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				// This check follows EnsureObject, which already throws when the item is missing.
				if (pNativeItem == null) throw new ObjectDisposedException("");
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_SELECT_TYPE) throw new InvalidOperationException();
				bool argIsEnableOnly = ((DJ2Command.ShapeGroupParameterItem*)pNativeItem)->bEidtableOnly != 0;
				return argIsEnableOnly;
			}
			set
			{
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				// A wrong native type gives InvalidOperationException. The status check then
				// refuses edits while the command status is non-zero.
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_SELECT_TYPE) throw new InvalidOperationException();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				((DJ2Command.ShapeGroupParameterItem*)pNativeItem)->bEidtableOnly = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}
	}

	unsafe abstract partial class MultipleParameterItemBase : MultipleParameterItem, IParameterItemClassAdaptor
	{
		/// <summary>
		/// Selects direct or slot handling in ParameterType and EnsureObject.
		/// </summary>
		protected IParameterItemClassAdaptor.ParameterItemClassType paramClassType;	//<P>コマンドパラメータクラスタイプを示します。
		protected CommandClass command;	//<P>パラメータのコマンドクラスを示します。
		protected int paramID;			//<P>コマンドのパラメータIDを示します。
		/// <summary>
		/// Holds the slot type in slot mode and zero otherwise.
		/// </summary>
		protected DJ2Command.CommandParameterType multipleParamType;	//<P>マルチパラメータのパラメータタイプを示します。

		/// <summary>
		/// Same as the other two bases: in slot mode the stored slot type is reported instead of
		/// the native container type.
		/// </summary>
		public override ParameterItemType ParameterType
		{
			get
			{
				EnsureObject();
				DJ2Command.CommandParameterType argType = 0;
				switch (paramClassType)
				{
				case IParameterItemClassAdaptor.ParameterItemClassType.Command:
					argType = GetNativeParameterItem()->cItemType;
					break;
				case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
					argType = multipleParamType;
					break;
				}
				return ParameterItemClass.ConvertParameterItemType(argType);
			}
		}

		public override int ID
		{
			get
			{
				EnsureObject();
				return paramID;
			}
		}

		/// <summary>
		/// Name and Description are not stored in the native item.
		/// </summary>
		public override string Name { get; set; }

		public override string Description { get; set; }

		public override bool Enabled
		{
			get
			{
				EnsureObject();
				bool Enabled = GetNativeParameterItem()->m_bItemEnable != 0;
				return Enabled;
			}
			set
			{
				EnsureObject();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				// The change is refused while cCommandStatus is non-zero.
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				GetNativeParameterItem()->m_bItemEnable = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override bool IsEmpty { get { return ParameterItemValues.IsEmpty(this); } }

		public override bool IsOptional
		{
			get
			{
				EnsureObject();
				bool argIsOptional = GetNativeParameterItem()->m_bItemOptional != 0;
				return argIsOptional;
			}
			set
			{
				EnsureObject();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				GetNativeParameterItem()->m_bItemOptional = value ? 1 : 0;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ParameterValueSaveMode ValueSaveMode
		{
			get
			{
				EnsureObject();
				return (ParameterValueSaveMode)GetNativeParameterItem()->m_SaveParamMode.m_Enum;
			}
			set
			{
				EnsureObject();
				// The save mode is written before the command pointer is fetched and without any
				// status check.
				GetNativeParameterItem()->m_SaveParamMode.m_Enum = (int)value;
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ObleTia.WelnoRex.Command.Command Command
		{
			get
			{
				EnsureObject();
				return command;
			}
		}

		public override CommandParameterGroup Group
		{
			get
			{
				EnsureObject();
				// Returns the group at the same index as this parameter.
				return command.ParameterGroups[GetParameterIndex()];
			}
		}

		public override int Index
		{
			get
			{
				EnsureObject();
				return GetParameterIndex();
			}
		}



		/// <summary>
		/// Throws ObjectDisposedException when the command is unbound or no longer usable, when no
		/// item is found by ID, or when the item's type no longer fits this wrapper or slot.
		/// </summary>
		public virtual void EnsureObject()
		{
			if (command == null) throw new ObjectDisposedException("");
			command.EnsureObject();
			DJ2Command.ParameterItemBase *pItem = GetNativeParameterItem();
			if (pItem == null) throw new ObjectDisposedException("");
			switch (paramClassType) {
			case IParameterItemClassAdaptor.ParameterItemClassType.Command:
				DJ2Command.CommandParameterType argtparamType_ = (DJ2Command.CommandParameterType)pItem->cItemType;
				ParameterItem argparamItem = ParameterItemClass.CreateParameterItem(ParameterItemClass.ConvertParameterItemType(argtparamType_));
				if (argparamItem == null || argparamItem.GetType() != GetType()) {
					throw new ObjectDisposedException("");
				}
				break;
			case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
				if (pItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new ObjectDisposedException("");
				// Child wrappers created by MultipleParameterItemClass.GetParameterItem are
				// checked here. Clearing the container's flag for a child's type therefore makes
				// that child stale.
				if (((DJ2Command.MultiParameterItem*)pItem)->GetParameterFlag(multipleParamType) == 0) throw new ObjectDisposedException("");
				break;
			}
		}

		public virtual DJ2Command.ParameterItemBase *GetNativeParameterItem()
		{
			DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
			if (cCommand_ == null) return null;
			// Returns null when the command pointer is null.
			return cCommand_->FindParmeter(paramID);
		}

		public virtual DJ2Command.ParameterItemBase *GetNativeMultipleParameterItem()
		{
			if (paramClassType != IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter) return null;
			DJ2Command.ParameterItemBase *pItem = GetNativeParameterItem();
			if (pItem == null) return null;
			if (pItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) return null;
			// Flag and radio slots reuse the integer sub-parameter.
			switch(multipleParamType) {
			case DJ2Command.CommandParameterType.REAL_VALUE_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetRealValueParameter();
			case DJ2Command.CommandParameterType.INTEGER_VALUE_TYPE:
			case DJ2Command.CommandParameterType.FLAG_TYPE:
			case DJ2Command.CommandParameterType.RADIO_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem *)pItem)->GetIntegerParameter();
			case DJ2Command.CommandParameterType.CHOICE_SHAPE_TYPE:
				return (DJ2Command.ParameterItemBase*)((DJ2Command.MultiParameterItem*)pItem)->GetShapeParameter();
			}
			return null;
		}

		public virtual void SetCommandParameterItem(CommandClass command, int paramID)
		{
			this.command = command;
			this.paramID = paramID;
			multipleParamType = 0;
			paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.Command;
		}

		public virtual void SetMultipleParameterItem(CommandClass command, int paramID, DJ2Command.CommandParameterType paramType)
		{
			this.command = command;
			this.paramID = paramID;
			// Slot binding is used for child wrappers of a multi-item.
			multipleParamType = paramType;
			paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter;
		}

		public virtual int GetParameterIndex()
		{
			// The native index is looked up on each call.
			return GetNativeCommand()->GetParameterIndex(paramID);
		}
	}

	unsafe class MultipleParameterItemClass : MultipleParameterItemBase
	{
		/// <summary>
		/// A cache of child wrappers keyed by slot type. It stays null until the first
		/// GetParameterItem call that passes the flag check.
		/// </summary>
		protected Dictionary<ParameterItemType, ParameterItem> paramItems = null;

		public MultipleParameterItemClass()
		{
		}

		public override ParameterItemTypeFlags ParameterTypeFlags
		{
			get
			{
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new InvalidOperationException();
				// nTypeFlag is cast to ParameterItemTypeFlags, and the setter casts the flags back
				// to short to fit the native field.
				return (ParameterItemTypeFlags)((DJ2Command.MultiParameterItem*)pNativeItem)->nTypeFlag;
			}
			set
			{
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new InvalidOperationException();
				DJ2Command.CommandBase *cCommand_ = GetNativeCommand();
				if (cCommand_->cCommandStatus != 0) throw new NotSupportedException();
				((DJ2Command.MultiParameterItem*)pNativeItem)->nTypeFlag = (short)value;
				command.UpdateCurrentCommandWindow(cCommand_->GetParameterIndex(paramID));
			}
		}

		public override ParameterItem CurrentParameterItem
		{
			get
			{
				EnsureObject();
				DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
				if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new InvalidOperationException();
				// nCurrentTypeKind holds the native type of the active slot. It is converted to
				// the public enum and resolved through GetParameterItem, so the result is a cached
				// or new child, or null.
				DJ2Command.CommandParameterType argtparamType_ = (DJ2Command.CommandParameterType)((DJ2Command.MultiParameterItem*)pNativeItem)->nCurrentTypeKind;
				ParameterItemType argparamType = ParameterItemClass.ConvertParameterItemType(argtparamType_);
				return GetParameterItem(argparamType);
			}
		}

		public override ParameterItem GetParameterItem(ParameterItemType paramType)
		{
			EnsureObject();
			DJ2Command.ParameterItemBase *pNativeItem = GetNativeParameterItem();
			if (pNativeItem->cItemType != DJ2Command.CommandParameterType.MULTI_ITEM_TYPE) throw new InvalidOperationException();
			DJ2Command.CommandParameterType argtparamType_ = ParameterItemClass.ConvertParameterItemType(paramType);
			// The slot flag is checked before the cache, so a type whose flag is off gives null
			// even if a child for it was cached earlier.
			if (((DJ2Command.MultiParameterItem*)pNativeItem)->GetParameterFlag(argtparamType_) == 0) return null;
			if (paramItems == null) {
				paramItems = new Dictionary<ParameterItemType, ParameterItem>();
			}
			// While the flag stays on, calls for one type share a wrapper. Asking for a real slot
			// twice creates the child on the first call and returns that same child on the second.
			if (paramItems.ContainsKey(paramType)) {
				return paramItems[paramType];
			}
			ParameterItem paramItem = ParameterItemClass.CreateParameterItem(paramType);
			// A type with no wrapper class gives null and is not cached, so the factory is asked
			// again on the next call.
			if (paramItem == null) return null;
			((IParameterItemClassAdaptor)paramItem).SetMultipleParameterItem(command, paramID, argtparamType_);
			paramItems.Add(paramType, paramItem);
			return paramItem;
		}
	}
}
