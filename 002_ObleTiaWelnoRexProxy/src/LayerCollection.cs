/*
 * Abstract MarshalByRefObject proxy for a host collection type, with no members declared.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.LayerCollection")]
    public abstract class LayerCollection : System.MarshalByRefObject
    {
    }
}
