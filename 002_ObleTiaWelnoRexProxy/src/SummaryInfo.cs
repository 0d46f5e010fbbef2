/*
 * Pairs an empty, by-reference summary class with its host type through HostType alone.
 */
namespace ObleTia.WelnoRex.Proxy
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.SummaryInfo")]
    public abstract class SummaryInfo : System.MarshalByRefObject
    {
    }
}
