/*
 * A checkable menu entry, the kind RibbonSplitToggleItem lists: either a separator or a caption
 * whose checked state is bound through CheckedLinker.
 */
namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// A checkable entry of a split toggle's menu.
    /// </summary>
    public class RibbonMenuItemCheck : Notifier
    {
        /// <summary>
        /// The parameterless form builds a separator, so Caption and CheckedLinker stay null.
        /// </summary>
        public RibbonMenuItemCheck()
        {
            IsSeparator = true;
        }

        /// <summary>
        /// Here IsSeparator stays false.
        /// </summary>
        public RibbonMenuItemCheck(string caption, IPropertyLinker<bool> checkedLinker)
        {
            Caption = caption;
            CheckedLinker = checkedLinker;
        }

        public bool IsSeparator { get; private set; }

        public string Caption { get; private set; }

        public IPropertyLinker<bool> CheckedLinker { get; private set; }

        public string Hint { get; set; }

        public IconDescriptor Icon { get; set; }

        public bool HasIcon
        {
            get { return Icon != null && !string.IsNullOrEmpty(Icon.IconName); }
        }
    }
}
