/*
 * Empty abstract proxy that can be called across domains; its HostType attribute names the host
 * type it represents.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UndoManager")]
    public abstract class UndoManager : System.MarshalByRefObject
    {
    }
}
