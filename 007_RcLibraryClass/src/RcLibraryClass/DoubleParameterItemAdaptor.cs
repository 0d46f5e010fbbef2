/*
 * Wraps one native command parameter record behind the managed double parameter item API, reading
 * and writing the record's flags through pointers looked up by ID in the native command. An
 * instance is bound by SetCommandParameterItem for a plain parameter, or by
 * SetMultipleParameterItem for one member type of a multiple parameter. Until one of them runs,
 * command is null, and every member that calls EnsureObject throws ObjectDisposedException. Each
 * checked member calls EnsureObject first, which finds the native item again and confirms it still
 * matches this object, and only then reads or writes through GetNativeParameterItem. Setters that
 * change a native flag then pass the item's group index to command.UpdateCurrentCommandWindow.
 */
using System;
using ObleTia.WelnoRex.Command;
using DJ2Command;

namespace RcLibraryClass
{
    abstract partial class DoubleParameterItemAdaptor : ObleTia.WelnoRex.Command.DoubleParameterItem, IParameterItemClassAdaptor
    {
        //--------------
        // Constructor
        //--------------
        public DoubleParameterItemAdaptor()
        {
        }


        //-----------------------------
        // IParameterItemClassAdaptor
        //-----------------------------

        /// <summary>
        /// 変数アイテムの型を返す。
        /// </summary>
        public override ParameterItemType ParameterType
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    CommandParameterType type = 0;
                    // A plain item takes its type from the native record. A multiple-parameter
                    // member takes the stored multipleParamType instead, because EnsureObject
                    // requires its native record to be the container type. For example, after
                    // SetMultipleParameterItem(cmd, 5, kCommandParameterTypeMultipleDouble) the
                    // conversion receives kCommandParameterTypeMultipleDouble, not
                    // kCommandParameterTypeMultipleParameter.
                    switch (paramClassType)
                    {
                        case IParameterItemClassAdaptor.ParameterItemClassType.Command:
                            {
                                DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                                type = p->type;
                            }
                            break;
                        case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
                            type = multipleParamType;
                            break;
                    }
                    // If paramClassType matches neither case, type stays 0 and 0 is what gets
                    // converted.
                    return ParameterItemClass.ConvertParameterItemType(type);
                }
            }
        }

        /// <summary>
        /// 変数のメンバー ID を返す。
        /// </summary>
        public override int ID
        {
            get
            {
                EnsureObject();
                return paramID;
            }
        }

        /// <summary>
        /// 変数の名前を設定または取得する。
        /// </summary>
        public override string Name
        {
            // Name and Description are managed auto-properties only. They never touch the native
            // record and skip EnsureObject, so they still work on an unbound adaptor.
            get;
            set;
        }

        /// <summary>
        /// 変数の説明を設定または取得する。
        /// </summary>
        public override string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Reads and writes the enabled flag on the record found by paramID. For a
        /// multiple-parameter member, that record is the container, not the pointer returned by
        /// GetNativeMultipleParameterItem.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                    return (p->enabled != 0);
                }
            }
            set
            {
                unsafe
                {
                    EnsureObject();
                    DJ2Command.CommandBase* cmd = GetNativeCommand();
                    // A nonzero native command mode rejects the change with NotSupportedException;
                    // the flag can be edited only while the mode is 0.
                    if (cmd->mode != 0)
                    {
                        throw new NotSupportedException();
                    }
                    DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                    // True is stored as 1 and false as 0, and the getter reads any nonzero value
                    // as true.
                    p->enabled = value == false ? 0 : 1;
                    // The window update comes after the native write, and it uses the group index
                    // found from the command pointer and paramID.
                    command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(cmd, paramID));
                }
            }
        }
		
		/// <summary>
        /// 値が未入力（デフォルト値）かどうかを取得する。読み取り専用。
        /// </summary>
        public override bool IsEmpty { get { return ParameterItemValues.IsEmpty(this); } }

        /// <summary>
        /// Works like Enabled but on the native optional flag: nonzero reads as true, and writes
        /// are allowed only while the command mode is 0.
        /// </summary>
        public override bool IsOptional
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                    return (p->optional != 0);
                }
            }
            set
            {
                unsafe
                {
                    EnsureObject();
                    DJ2Command.CommandBase* cmd = GetNativeCommand();
                    if (cmd->mode != 0)
                    {
                        throw new NotSupportedException();
                    }
                    DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                    p->optional = value == false ? 0 : 1;
                    command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(cmd, paramID));
                }
            }
        }

        public override ParameterValueSaveMode ValueSaveMode
        {
            get
            {
                unsafe
                {
                    EnsureObject();
                    DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                    // This is a plain cast of the native int, so a stored number that matches no
                    // named member comes back as an unnamed enum value.
                    return (ParameterValueSaveMode)p->valueSaveMode;
                }
            }
            set
            {
                unsafe
                {
                    EnsureObject();
                    DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                    p->valueSaveMode = (int)value;
                    DJ2Command.CommandBase* cmd = GetNativeCommand();
                    command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(cmd, paramID));
                }
            }
        }

        /// <summary>
        /// 変数アイテムの所属するコマンドを返す。
        /// </summary>
        public override Command Command
        {
            get
            {
                EnsureObject();
                return command;
            }
        }

        /// <summary>
        /// 変数アイテムの所属するコマンド変数グループを返す。
        /// </summary>
        public override CommandParameterGroup Group
        {
            get
            {
                EnsureObject();
                // Indexes command.ParameterGroups with the number from GetParameterIndex, which is
                // the same number that Index returns.
                return command.ParameterGroups[this.GetParameterIndex()];
            }
        }

        /// <summary>
        /// 変数アイテムの所属するコマンド変数グループに対するインデックスを返す。
        /// Group[Index] = this となる。
        /// </summary>
        public override int Index
        {
            get
            {
                EnsureObject();
                return GetParameterIndex();
            }
        }

        #region IParameterItemClassAdaptor メンバ

        /// <summary>
        /// オブジェクトが現在使いまわされているかどうかをチェックし、誤ったオブジェクトの使用をチェックする。
        /// </summary>
        public virtual void EnsureObject()
        {
            unsafe
            {
                // An adaptor that was never bound has a null command, so this is where it first
                // fails.
                if (command == null)
                {
                    throw new ObjectDisposedException("");
                }
                command.EnsureObject();

                // A null result means GetNativeCommand returned null or no item with paramID was
                // found, and either case is reported as disposed.
                DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
                if (p == null)
                {
                    throw new ObjectDisposedException("");
                }

                switch (paramClassType)
                {
                    case IParameterItemClassAdaptor.ParameterItemClassType.Command:
                        {
                            DJ2Command.CommandParameterType type = p->type;
                            // Builds a throwaway item for the native type and compares runtime
                            // classes. If the record now holds a type whose item class differs
                            // from this one, the adaptor is rejected.
                            ParameterItem testParameterItem = ParameterItemClass.CreateParameterItem(ParameterItemClass.ConvertParameterItemType(type));
                            if (testParameterItem == null || testParameterItem.GetType() != this.GetType())
                            {
                                throw new ObjectDisposedException("");
                            }
                        }
                        break;
                    case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
                        {
                            // A member binding must rest on a native record whose type is the
                            // multiple-parameter container.
                            if (p->type != CommandParameterType.kCommandParameterTypeMultipleParameter)
                            {
                                throw new ObjectDisposedException("");
                            }
                            // GetParameterFlag must return nonzero for multipleParamType, or else
                            // the member is treated as disposed.
                            if (Module1.GetParameterFlag((DJ2Command.MultiParameterItem*)p, multipleParamType) == 0)
                            {
                                throw new ObjectDisposedException("");
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 通常の変数アイテムのネイティブのポインタを返す。
        /// </summary>
        public virtual unsafe DJ2Command.ParameterItemBase* GetNativeParameterItem()
        {
            // Returns null instead of throwing, which leaves EnsureObject to turn a missing
            // command or item into ObjectDisposedException.
            DJ2Command.CommandBase* cmd = GetNativeCommand();
            if (cmd == null)
            {
                return null;
            }
            return Module1.FindParameterItemById(cmd, paramID);
        }

        /// <summary>
        /// 多重変数の変数アイテムのネイティブのポインタを返す。
        /// </summary>
        public virtual unsafe DJ2Command.ParameterItemBase* GetNativeMultipleParameterItem()
        {
            if (paramClassType != IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter)
            {
                return null;
            }

            DJ2Command.ParameterItemBase* p = GetNativeParameterItem();
            if (p == null)
            {
                return null;
            }
            // This method does not call EnsureObject, so it repeats the container type check
            // itself.
            if (p->type != CommandParameterType.kCommandParameterTypeMultipleParameter)
            {
                return null;
            }

            // The member pointer depends on multipleParamType. Coordinate goes through
            // Module1.pbg; angle, double and integer share Module1.piu; scale goes through
            // Module1.pbh. Any other value returns null.
            switch (multipleParamType)
            {
                case CommandParameterType.kCommandParameterTypeMultipleCoordinate:
                    return (DJ2Command.ParameterItemBase*)Module1.pbg((MultiParameterItem*)p);
                case CommandParameterType.kCommandParameterTypeMultipleAngle:
                case CommandParameterType.kCommandParameterTypeMultipleDouble:
                case CommandParameterType.kCommandParameterTypeMultipleInteger:
                    return (DJ2Command.ParameterItemBase*)Module1.piu((MultiParameterItem*)p);
                case CommandParameterType.kCommandParameterTypeMultipleScale:
                    return (DJ2Command.ParameterItemBase*)Module1.pbh((MultiParameterItem*)p);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Binds to a plain parameter. Only the ID is stored, and the native pointer is looked up
        /// again on every access.
        /// </summary>
        public virtual void SetCommandParameterItem(CommandClass command, int paramID)
        {
            this.command = command;
            this.paramID = paramID;
            // Clearing multipleParamType keeps a reused adaptor from holding on to a member type
            // from an earlier multiple binding.
            multipleParamType = (CommandParameterType)0;

            this.paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.Command;
        }

        /// <summary>
        /// Binds to one member of a multiple parameter. paramID names the container record, and
        /// paramType selects the member; EnsureObject later checks that member with
        /// GetParameterFlag.
        /// </summary>
        public virtual void SetMultipleParameterItem(CommandClass command, int paramID, CommandParameterType paramType)
        {
            this.command = command;
            this.paramID = paramID;
            this.multipleParamType = paramType;

            this.paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter;
        }
		
		/// <summary>
        /// 変数アイテムのネイティブのポインタから現在のインデックスを返す。
        /// </summary>
        public virtual unsafe int GetParameterIndex()
        {
            // This does not call EnsureObject itself; the members here that use it call
            // EnsureObject first.
            return Module1.GetParameterGroupIndexOfItem(this.GetNativeCommand(), this.paramID);
        }

        #endregion
        /// <summary>
        /// Chooses how ParameterType, EnsureObject and GetNativeMultipleParameterItem treat the
        /// item, and only the two Set methods assign it.
        /// </summary>
        protected IParameterItemClassAdaptor.ParameterItemClassType paramClassType = 0;
        protected CommandClass command = null;
        /// <summary>
        /// The native record ID; for a member binding, this is the container's ID.
        /// </summary>
        protected int paramID = 0;
        /// <summary>
        /// The member type for a multiple binding, and 0 for a plain binding.
        /// </summary>
        protected CommandParameterType multipleParamType = 0;

    }
}
