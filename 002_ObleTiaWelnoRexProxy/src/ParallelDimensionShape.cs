namespace ObleTia.WelnoRex.Proxy
{
    /// <summary>
    /// ParallelDimensionShape serves as a proxy for the ObleTia.WelnoRex.ParallelDimensionShape type.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("ObleTia.WelnoRex.Library.v5, ObleTia.WelnoRex.ParallelD" +
        "imensionShape")]
    public abstract class ParallelDimensionShape : ObleTia.WelnoRex.Proxy.LinearDimensionShape
    {
        
    }
}
