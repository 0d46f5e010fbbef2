/*
 * Implements a point parameter item as a view onto a native parameter record owned by a command. A
 * call to SetCommandParameterItem or SetMultipleParameterItem has to bind command, ID and mode
 * before use. Until then command is null and each member that calls EnsureObject throws
 * ObjectDisposedException. Every property re-reads the native record by ID, accesses int fields at
 * fixed byte offsets, and after a write refreshes the command window for the parameter's group.
 * EnsureObject additionally rejects a record whose type no longer maps to this wrapper's class.
 */
namespace RcLibraryClass
{
    using DJ2Command;
    using ObleTia.WelnoRex;
    using ObleTia.WelnoRex.Command;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using static RcLibraryClass.ParameterItemClass;

    internal abstract unsafe partial class NativePointParameterItemBase : ObleTia.WelnoRex.Command.PointParameterItem, RcLibraryClass.IParameterItemClassAdaptor
    {
        /// <summary>
        /// Command mode takes the type from the native record; MultipleParameter mode takes it from
        /// multipleParamType and addresses one part of a combined record.
        /// </summary>
        protected IParameterItemClassAdaptor.ParameterItemClassType paramClassType;
        protected CommandClass command;
        /// <summary>
        /// Lookup key for the native record and its group index; not validated here.
        /// </summary>
        protected int paramID;
        /// <summary>
        /// Relevant only in MultipleParameter mode; SetCommandParameterItem sets it back to 0.
        /// </summary>
        protected CommandParameterType multipleParamType;

        public NativePointParameterItemBase()
        {
        }

        public override ParameterItemType ParameterType
        {
            get
            {
                this.EnsureObject();
                CommandParameterType multipleParamType = (CommandParameterType)0;
                switch (this.paramClassType)
                {
                    case IParameterItemClassAdaptor.ParameterItemClassType.Command:
                        // The parameter type is the int at byte offset 8 of the native record.
                        multipleParamType = (CommandParameterType)(*((int*)((byte*)this.GetNativeParameterItem() + 8)));
                        break;

                    case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
                        multipleParamType = this.multipleParamType;
                        break;
                }
                return ConvertParameterItemType(multipleParamType);
            }
        }

        public override int ID
        {
            get
            {
                this.EnsureObject();
                return this.paramID;
            }
        }

        /// <summary>
        /// Name and Description are kept on the managed object alone and never reach the native
        /// record.
        /// </summary>
        public override string Name { get; set; }

        public override string Description { get; set; }

        public override bool Enabled
        {
            get
            {
                this.EnsureObject();
                // The enabled flag is the int at offset 0x18; nonzero reads as true.
                return (*((int*)((byte*)this.GetNativeParameterItem() + 0x18)) != 0);
            }
            set
            {
                this.EnsureObject();
                CommandBase* nativeCommand = (CommandBase*)this.GetNativeCommand();
                // A nonzero int at offset 40 of the native command makes this setter throw
                // NotSupportedException.
                if (*((int*)((byte*)nativeCommand + 40)) != 0)
                {
                    throw new NotSupportedException();
                }
                ParameterItemBase* nativeParameterItem = this.GetNativeParameterItem();
                *((int*)((byte*)nativeParameterItem + 0x18)) = value ? 1 : 0;
                // Refreshes the command window for this parameter's group after the flag changes.
                this.command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, this.paramID));
            }
        }

        public override bool IsEmpty { get { return ParameterItemValues.IsEmpty(this); } }

        public override bool IsOptional
        {
            get
            {
                this.EnsureObject();
                // Offset 0x1c holds the optional flag; the setter writes 1 or 0.
                return (*((int*)((byte*)this.GetNativeParameterItem() + 0x1c)) != 0);
            }
            set
            {
                this.EnsureObject();
                CommandBase* nativeCommand = (CommandBase*)this.GetNativeCommand();
                if (*((int*)((byte*)nativeCommand + 40)) != 0)
                {
                    throw new NotSupportedException();
                }
                ParameterItemBase* nativeParameterItem = this.GetNativeParameterItem();
                *((int*)((byte*)nativeParameterItem + 0x1c)) = value ? 1 : 0;
                this.command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, this.paramID));
            }
        }

        public override ParameterValueSaveMode ValueSaveMode
        {
            get
            {
                this.EnsureObject();
                // Reads the save mode from offset 40 of the parameter record and casts the raw int
                // to the enum.
                return (ParameterValueSaveMode)(*((int*)((byte*)this.GetNativeParameterItem() + 40)));
            }
            set
            {
                this.EnsureObject();
                *((int*)((byte*)this.GetNativeParameterItem() + 40)) = (int)value;
                CommandBase* nativeCommand = (CommandBase*)this.GetNativeCommand();
                this.command.UpdateCurrentCommandWindow(Module1.GetParameterGroupIndexOfItem(nativeCommand, this.paramID));
            }
        }

        public override Command Command
        {
            get
            {
                this.EnsureObject();
                return this.command;
            }
        }

        public override CommandParameterGroup Group
        {
            get
            {
                this.EnsureObject();
                // GetParameterIndex is used as the index into ParameterGroups.
                return this.command.ParameterGroups[this.GetParameterIndex()];
            }
        }

        public override int Index
        {
            get
            {
                this.EnsureObject();
                return this.GetParameterIndex();
            }
        }

        /// <summary>
        /// Throws ObjectDisposedException if no command is bound, if the command fails its own
        /// check, if the ID finds no native record, or if the mode-specific test below fails.
        /// </summary>
        public virtual void EnsureObject()
        {
            ParameterItemBase* nativeParameterItem;
            CommandClass command = this.command;
            if (command == null)
            {
                throw new ObjectDisposedException("");
            }
            command.EnsureObject();
            if ((nativeParameterItem = this.GetNativeParameterItem()) == null)
            {
                throw new ObjectDisposedException("");
            }
            switch (this.paramClassType)
            {
                case IParameterItemClassAdaptor.ParameterItemClassType.Command:
                {
                    CommandParameterType type = (CommandParameterType)(*((int*)((byte*)nativeParameterItem + 8)));
                    // A throwaway wrapper is created for the native type and its exact class is
                    // compared with this one. A native Point record yields PointParameterItemClass
                    // and passes; a record that now reports Length yields LengthParameterItemClass
                    // and fails.
                    ParameterItem item = CreateParameterItem(ConvertParameterItemType(type));
                    if ((item == null) || (item.GetType() != base.GetType()))
                    {
                        throw new ObjectDisposedException("");
                    }
                    break;
                }
                case IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter:
                {
                    // For MultipleParameter mode the record type must be 0x18, and
                    // GetParameterFlag must be nonzero for the stored part type.
                    if (*((int*)((byte*)nativeParameterItem + 8)) != 0x18)
                    {
                        throw new ObjectDisposedException("");
                    }
                    MultiParameterItem* item1 = (MultiParameterItem*)nativeParameterItem;
                    CommandParameterType multipleParamType = this.multipleParamType;
                    if (Module1.GetParameterFlag(item1, multipleParamType) == 0)
                    {
                        throw new ObjectDisposedException("");
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Resolves the record by ID each time, so no native pointer is held between calls.
        /// </summary>
        public virtual unsafe ParameterItemBase* GetNativeParameterItem()
        {
            CommandBase* nativeCommand = (CommandBase*)this.GetNativeCommand();
            if (nativeCommand == null)
            {
                return null;
            }
            return Module1.FindParameterItemById(nativeCommand, this.paramID);
        }

        /// <summary>
        /// Null unless the wrapper is in MultipleParameter mode with a record of type 0x18. Real,
        /// Length and Angle share one accessor, Point and Shape have their own, and any other type
        /// gives null.
        /// </summary>
        public virtual unsafe ParameterItemBase* GetNativeMultipleParameterItem()
        {
            if (this.paramClassType != IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter)
            {
                return null;
            }
            ParameterItemBase* nativeParameterItem = this.GetNativeParameterItem();
            if (nativeParameterItem == null)
            {
                return null;
            }
            if (*((int*)((byte*)nativeParameterItem + 8)) != 0x18)
            {
                return null;
            }
            CommandParameterType multipleParamType = this.multipleParamType;
            switch (multipleParamType)
            {
                case CommandParameterType.Point:
                    return (ParameterItemBase*)(Module1.pbg((MultiParameterItem*)nativeParameterItem));

                case CommandParameterType.Real:
                case CommandParameterType.Length:
                case CommandParameterType.Angle:
                    return (ParameterItemBase*)(Module1.piu((MultiParameterItem*)nativeParameterItem));

                case CommandParameterType.Shape:
                    return (ParameterItemBase*)(Module1.pbh((MultiParameterItem*)nativeParameterItem));
            }
            return null;
        }

        /// <summary>
        /// Command-mode binding; clearing multipleParamType makes ParameterType read the native
        /// record.
        /// </summary>
        public virtual void SetCommandParameterItem(CommandClass command, int paramID)
        {
            this.command = command;
            this.paramID = paramID;
            this.multipleParamType = (CommandParameterType)0;
            this.paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.Command;
        }

        /// <summary>
        /// MultipleParameter-mode binding to one typed part, whose flag EnsureObject then verifies.
        /// </summary>
        public virtual void SetMultipleParameterItem(CommandClass command, int paramID, CommandParameterType paramType)
        {
            this.command = command;
            this.paramID = paramID;
            this.multipleParamType = paramType;
            this.paramClassType = IParameterItemClassAdaptor.ParameterItemClassType.MultipleParameter;
        }

        /// <summary>
        /// Group index of this parameter; Group and Index both rely on it.
        /// </summary>
        public virtual int GetParameterIndex()
        {
            return Module1.GetParameterGroupIndexOfItem(this.GetNativeCommand(), this.paramID);
        }
    }
}
