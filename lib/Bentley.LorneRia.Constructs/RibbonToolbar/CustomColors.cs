/*
 * Holds the background and foreground colours given for a ribbon. Both are set in the constructor
 * and cannot be changed from outside the class afterwards.
 */
using General.Core.Drawing;

namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// The colours an application gives its ribbon.
    /// </summary>
    public class CustomColors
    {
        public CustomColors(RGBAColor background, RGBAColor foreground)
        {
            Background = background;
            Foreground = foreground;
        }

        public RGBAColor Background { get; private set; }

        public RGBAColor Foreground { get; private set; }
    }
}
