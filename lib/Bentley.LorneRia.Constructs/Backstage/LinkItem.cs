/*
 * Holds one read-only backstage link: an action and main caption, with an optional secondary
 * caption, hint and icon name, each null when omitted.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    public class LinkItem
    {
        public LinkItem(IMethodLinker action, string mainCaption, string secondaryCaption = null, string hint = null, string iconName = null)
        {
            Action = action;
            MainCaption = mainCaption;
            SecondaryCaption = secondaryCaption;
            Hint = hint;
            // The icon is given only by name; nothing here resolves it.
            IconName = iconName;
        }

        public IMethodLinker Action { get; private set; }

        public string MainCaption { get; private set; }

        public string SecondaryCaption { get; private set; }

        public string Hint { get; private set; }

        public string IconName { get; private set; }
    }
}
