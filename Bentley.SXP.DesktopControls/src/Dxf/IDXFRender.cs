namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// What a renderer reads from a recorded drawing: its commands, layer names, limits and quadrant.
    /// </summary>
    public interface IDXFRender
    {
        Command[] Commands { get; }

        string[] LayersToString { get; }

        RLimits Limits { get; }

        GraphQuadrant GraphQadrant { get; }
    }
}
