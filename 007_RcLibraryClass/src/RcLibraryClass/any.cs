/*
 * Declares the concrete classes for the double, integer, scale and angle adaptors; each has an
 * empty body and adds nothing to the adaptor it derives from.
 */
using ObleTia.WelnoRex.Command;
using DJ2Command;

namespace RcLibraryClass
{
    class DoubleParameterItemClass : DoubleParameterItemAdaptor
    {
    }

    class IntegerParameterItemClass : IntegerParameterItemAdaptor
    {

    }
    class ScaleParameterItemClass : ScaleParameterItemAdaptor
    {
    }
    class AngleParameterItemClass : AngleParameterItemAdaptor
    {
    }
}
