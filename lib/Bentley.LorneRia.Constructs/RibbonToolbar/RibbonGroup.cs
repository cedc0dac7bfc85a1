namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// A group of a tab; with a launch action it shows the dialog launcher button.
    /// </summary>
    public class RibbonGroup
    {
        public RibbonGroup(string header, RibbonBaseItem[] items)
        {
            Header = header;
            Items = items;
        }

        public string Header { get; private set; }

        public RibbonBaseItem[] Items { get; private set; }

        public IMethodLinker LaunchDialogLinker { get; set; }

        public string LaunchDialogHint { get; set; }

        public bool HasLaunchButton
        {
            get { return LaunchDialogLinker != null; }
        }

        public IconDescriptor Icon { get; set; }

        public bool HasIcon
        {
            get { return Icon != null && !string.IsNullOrEmpty(Icon.IconName); }
        }
    }
}
