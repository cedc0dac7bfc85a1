/*
 * Pairs one colour with its caption as a legend entry. The constructor sets both, and their
 * private setters are not used anywhere else, so neither changes after construction.
 */
using General.Core.Drawing;

namespace Bentley.LorneRia.Constructs.Legend
{
    /// <summary>
    /// An entry of a colour legend.
    /// </summary>
    public class ColorCaptionPair
    {
        public ColorCaptionPair(RGBAColor color, string caption)
        {
            Color = color;
            Caption = caption;
        }

        public RGBAColor Color { get; private set; }

        public string Caption { get; private set; }
    }
}
