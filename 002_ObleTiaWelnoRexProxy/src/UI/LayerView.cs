using System.AddIn.Contract;
using System.AddIn.Pipeline;
using System.Windows;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ObleTia.WelnoRex.Proxy;

namespace ObleTia.WelnoRex.Proxy.UI
{
    /// <summary>
    /// The LayerView class represents the tab view of the layers.
    /// </summary>
    [HostType("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.UI.LayerView")]
    public abstract class LayerView : TabView
    {
    }
}
