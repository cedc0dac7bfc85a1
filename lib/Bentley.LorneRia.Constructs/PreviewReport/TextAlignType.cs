/*
 * Lists the nine text alignments, each naming the vertical position first and then the horizontal
 * one.
 */
namespace Bentley.LorneRia.Constructs.PreviewReport
{
    public enum TextAlignType
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
