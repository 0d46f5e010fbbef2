/*
 * Declares how a parameter item wrapper is bound to a command and parameter ID, then exposes its
 * native command and parameter items.
 */
namespace RcLibraryClass
{
    using DJ2Command;

    interface IParameterItemClassAdaptor
    {
        enum ParameterItemClassType
        {
            Command,
            MultipleParameter
        }

        void SetCommandParameterItem(CommandClass command,int paramID);
        /// <summary>
        /// Unlike SetCommandParameterItem, this setter also takes a parameter type.
        /// </summary>
        void SetMultipleParameterItem(CommandClass command, int paramID, DJ2Command.CommandParameterType paramType);

        unsafe CommandBase* GetNativeCommand();
        unsafe DJ2Command.ParameterItemBase* GetNativeParameterItem();
        unsafe DJ2Command.ParameterItemBase* GetNativeMultipleParameterItem();
        void EnsureObject();
        int GetParameterIndex();

    }
}
