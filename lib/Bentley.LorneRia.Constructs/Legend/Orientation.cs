/*
 * Horizontal or vertical layout choice for a legend.
 */
namespace Bentley.LorneRia.Constructs.Legend
{
    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
