/*
 * The vertical axis of an XY chart that a series uses.
 */
namespace Bentley.LorneRia.Constructs.XYScatterChart
{
    public enum VerticalAxisPosition
    {
        Left,
        Right
    }
}
