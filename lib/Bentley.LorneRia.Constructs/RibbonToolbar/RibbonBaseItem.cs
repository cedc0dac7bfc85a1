namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// An item of a ribbon group. Items are laid in panels: an item with IsFirstPanelItem starts
    /// a new panel (GapType tells whether a separator goes before it). IsEnabledLinker may be
    /// null (always enabled).
    /// </summary>
    public abstract class RibbonBaseItem : Notifier
    {
        protected RibbonBaseItem(RibbonItemType itemType, string caption)
        {
            ItemType = itemType;
            Caption = caption;
        }

        public RibbonItemType ItemType { get; private set; }

        public string Caption { get; private set; }

        public string Name { get; set; }

        public string Hint { get; set; }

        public string AccessText { get; set; }

        public int GroupId { get; set; }

        public string GroupName { get; set; }

        public bool IsFirstPanelItem { get; set; }

        public GapType GapType { get; set; }

        public IconDescriptor Icon { get; set; }

        public bool HasIcon
        {
            get { return Icon != null && !string.IsNullOrEmpty(Icon.IconName); }
        }

        public IPropertyLinker<bool> IsEnabledLinker { get; set; }
    }
}
