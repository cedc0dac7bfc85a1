/*
 * Decoration applied to text: none, underline, baseline, strikethrough or overline.
 */
namespace General.Core.Drawing
{
    public enum FontDecoration
    {
        None,
        Underline,
        BaseLine,
        StrikeThrough,
        Overline
    }
}
