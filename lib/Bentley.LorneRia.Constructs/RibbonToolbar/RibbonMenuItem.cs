namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// An entry of a drop-down or split button menu: a separator, or a caption with its action.
    /// </summary>
    public class RibbonMenuItem : Notifier
    {
        public RibbonMenuItem()
        {
            IsSeparator = true;
        }

        public RibbonMenuItem(string caption, IMethodLinker actionLinker)
        {
            Caption = caption;
            ActionLinker = actionLinker;
        }

        public bool IsSeparator { get; private set; }

        public string Caption { get; private set; }

        public IMethodLinker ActionLinker { get; private set; }

        public string Hint { get; set; }

        public IconDescriptor Icon { get; set; }

        public bool HasIcon
        {
            get { return Icon != null && !string.IsNullOrEmpty(Icon.IconName); }
        }
    }
}
