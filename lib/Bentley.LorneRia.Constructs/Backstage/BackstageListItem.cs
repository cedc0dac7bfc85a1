/*
 * Holds one action of a backstage list page: the constructor fixes the caption, action, linkers
 * and name, while Description, Hint, ListItemType and Icon can still be set afterwards.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// An action of a list page. IsEnabledLinker and TextLinker may be null (always enabled, no
    /// text).
    /// </summary>
    public class BackstageListItem : Notifier
    {
        public BackstageListItem(string mainCaption, IMethodLinker action, IPropertyLinker<bool> isEnabledLinker = null, IPropertyLinker<string> textLinker = null, string name = null)
        {
            MainCaption = mainCaption;
            Action = action;
            IsEnabledLinker = isEnabledLinker;
            TextLinker = textLinker;
            Name = name;
        }

        public string MainCaption { get; private set; }

        public IMethodLinker Action { get; private set; }

        public IPropertyLinker<bool> IsEnabledLinker { get; private set; }

        public IPropertyLinker<string> TextLinker { get; private set; }

        public string Name { get; private set; }

        public string Description { get; set; }

        public string Hint { get; set; }

        /// <summary>
        /// Defaults to Generic, the first enum value, until set.
        /// </summary>
        public ListItemType ListItemType { get; set; }

        /// <summary>
        /// Starts as a descriptor built from two nulls, so Icon is not null unless null is
        /// assigned.
        /// </summary>
        public IconDescriptor Icon { get; set; } = new IconDescriptor(null, null);
    }
}
