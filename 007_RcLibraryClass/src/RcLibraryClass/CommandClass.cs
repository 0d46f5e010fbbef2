/*
 * Exposes a native command object through the managed Command API by holding a raw pointer and
 * reading fields at fixed offsets: 16 for the current parameter group index and 40 for the
 * built-in flag. Most members check the pointer through EnsureObject first, so after
 * SetNativeCommand(null) they throw ObjectDisposedException. Parameter item wrappers are built on
 * demand from the native item's type code and cached by id, and the group collection is created
 * once and kept.
 */
using System.Collections.Generic;

namespace RcLibraryClass
{
    internal partial class CommandClass : ObleTia.WelnoRex.Command.Command
    {
        protected unsafe DJ2Command.CommandBase *nativeCommand;
        protected CommandParameterGroupCollectionClass parameters;
        protected Dictionary<int, ObleTia.WelnoRex.Command.ParameterItem> paramItemList;
        public unsafe CommandClass(DJ2Command.CommandBase *command)
        {
            nativeCommand = command;
        }
        public override ObleTia.WelnoRex.Command.CommandParameterGroupCollection ParameterGroups
        {
            get
            {
                if (parameters == null)
                {
                    parameters = new CommandParameterGroupCollectionClass(this);
                }
                return parameters;
            }
        }
        /// <summary>
        /// The getter reads offset 16 directly. The setter rejects any value outside 0..Count-1,
        /// for example 3 with three groups, before updating the native command and then the command
        /// window.
        /// </summary>
        public override unsafe int CurrentParameterGroupIndex
        {
            get
            {
                EnsureObject();
                return *(int*)((byte*)nativeCommand + 16);
            }
            set
            {
                EnsureObject();
                if (value < 0 || value >= ParameterGroups.Count)
                {
                    throw new System.ArgumentOutOfRangeException();
                }
                Module1.SetCurrentParameterGroup(nativeCommand, value);
                UpdateCurrentCommandWindow(value);
            }
        }
        public override unsafe ObleTia.WelnoRex.Command.CommandParameterGroup CurrentParameterGroup
        {
            get
            {
                EnsureObject();
                int curGroupIndex;
                curGroupIndex = *(int*)((byte*)nativeCommand + 16);
                return ParameterGroups[curGroupIndex];
            }
            // Accepts only a group whose Command is this exact instance, then goes through
            // CurrentParameterGroupIndex so the same range check and window update apply.
            set
            {
                EnsureObject();
                if (value == null)
                {
                    throw new System.ArgumentNullException();
                }
                if ((object)value.Command != (object)this)
                {
                    throw new System.ArgumentException();
                }
                CurrentParameterGroupIndex = value.Index;
            }
        }
        public override unsafe ObleTia.WelnoRex.Command.ParameterItem CurrentParameterItem
        {
            get
            {
                EnsureObject();
                DJ2Command.CommandBase *command;
                command = nativeCommand;
                // The native current item of the current group supplies a 16-bit parameter id at
                // offset 4, and that id is resolved through the cache in GetParameterItemByID.
                var PIB = Module1.GetCurrentItemOfParameterGroup(command, *(int*)((byte*)command + 16));
                ushort ParamID;
                ParamID = *(ushort*)((byte*)PIB + 4);
                return GetParameterItemByID((int)ParamID);
            }
        }
        public override unsafe bool BuiltIn
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                EnsureObject();
                bool bRet;
                bRet = *(int*)((byte*)nativeCommand + 40) != 0;
                return bRet;
            }
        }
        /// <summary>
        /// Returns null when the native command has no item with this id, or when no wrapper can be
        /// built for its type. Otherwise the first call builds a wrapper from the type code at
        /// offset 8 of the native item, and later calls with the same id return that same instance.
        /// A failed build is not cached, so it is attempted again on the next call.
        /// </summary>
        public override unsafe ObleTia.WelnoRex.Command.ParameterItem GetParameterItemByID(int paramId)
        {
            ObleTia.WelnoRex.Command.ParameterItem item = null;
            EnsureObject();
            DJ2Command.ParameterItemBase *parameterItemById;
            parameterItemById = nativeCommand != null ? Module1.FindParameterItemById(nativeCommand, paramId) : null;
            DJ2Command.ParameterItemBase *pIB;
            pIB = parameterItemById;
            if (parameterItemById == null)
            {
                return null;
            }
            if (paramItemList == null)
            {
                Dictionary<int, ObleTia.WelnoRex.Command.ParameterItem> dictionary;
                dictionary = new Dictionary<int, ObleTia.WelnoRex.Command.ParameterItem>();
                paramItemList = dictionary;
            }
            if (paramItemList.TryGetValue(paramId, out item) != true)
            {
                DJ2Command.CommandParameterType dJ2ParamType;
                dJ2ParamType = (DJ2Command.CommandParameterType)(*(int*)((byte*)pIB + 8));
                item = ParameterItemClass.CreateParameterItem(ParameterItemClass.ConvertParameterItemType(dJ2ParamType), this, paramId);
                if (item == null)
                {
                    return null;
                }
                paramItemList.Add(paramId, item);
            }
            return item;
        }
        public unsafe DJ2Command.CommandBase *GetNativeCommand()
        {
            return nativeCommand;
        }
        /// <summary>
        /// Only the pointer changes; parameters and paramItemList keep their existing contents.
        /// </summary>
        public unsafe void SetNativeCommand(DJ2Command.CommandBase *command)
        {
            nativeCommand = command;
        }
        public unsafe void EnsureObject()
        {
            if (nativeCommand == null)
            {
                throw new System.ObjectDisposedException("");
            }
        }
    }
}
