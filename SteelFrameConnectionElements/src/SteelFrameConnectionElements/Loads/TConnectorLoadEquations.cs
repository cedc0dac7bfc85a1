namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// The equations a gusset connector's loads are reported with; a gusset design keeps one.
    /// </summary>
    public class TConnectorLoadEquations
    {
    }
}
