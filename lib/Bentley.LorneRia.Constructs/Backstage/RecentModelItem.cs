/*
 * Holds one read-only recent model entry of the backstage: an action and main caption, with
 * optional captions, hint and thumbnail, each null when omitted.
 */
using System.Windows.Media;

namespace Bentley.LorneRia.Constructs.Backstage
{
    public class RecentModelItem
    {
        public RecentModelItem(IMethodLinker action, string mainCaption, string secondaryCaption = null, string auxiliarCaption = null, string hint = null, ImageSource thumbnail = null)
        {
            Action = action;
            MainCaption = mainCaption;
            SecondaryCaption = secondaryCaption;
            AuxiliarCaption = auxiliarCaption;
            Hint = hint;
            // The thumbnail can be any WPF ImageSource and is stored as given; null means no
            // image.
            Thumbnail = thumbnail;
        }

        public IMethodLinker Action { get; private set; }

        public string MainCaption { get; private set; }

        public string SecondaryCaption { get; private set; }

        public string AuxiliarCaption { get; private set; }

        public string Hint { get; private set; }

        public ImageSource Thumbnail { get; private set; }
    }
}
