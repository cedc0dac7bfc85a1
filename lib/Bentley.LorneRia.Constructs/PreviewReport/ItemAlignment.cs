/*
 * Lists the horizontal placements of an image added to a report.
 */
namespace Bentley.LorneRia.Constructs.PreviewReport
{
    public enum ItemAlignment
    {
        Left,
        Centre,
        Right
    }
}
