/*
 * Concrete length parameter item; its behavior comes entirely from NativeLengthParameterItemBase.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex.Command;

    internal class LengthParameterItemClass : NativeLengthParameterItemBase
    {
        public LengthParameterItemClass()
        {
        }
    }
}
