/*
 * Empty abstract event-args class mapped to its host type. It exposes no members and can be passed
 * across application domains by reference.
 */
namespace ObleTia.WelnoRex.Proxy.Command
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.Command.CommandParameterChangedEventArgs")]
    public abstract class CommandParameterChangedEventArgs : System.MarshalByRefObject
    {
    }
}
