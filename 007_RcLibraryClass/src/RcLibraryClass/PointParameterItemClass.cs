/*
 * Concrete point parameter item; its behavior comes entirely from NativePointParameterItemBase.
 */
namespace RcLibraryClass
{
    using ObleTia.WelnoRex.Command;

    internal class PointParameterItemClass : NativePointParameterItemBase
    {
        public PointParameterItemClass()
        {
        }
    }
}
