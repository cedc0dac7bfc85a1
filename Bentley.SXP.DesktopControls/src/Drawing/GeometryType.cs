namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// The kind of primitive a geometry datum holds.
    /// </summary>
    public enum GeometryType
    {
        Point,
        Line,
        LineStrip,
        LineLoop,
        Polygon,
        Quad,
        Circle,
        Circumference,
        Arc
    }
}
