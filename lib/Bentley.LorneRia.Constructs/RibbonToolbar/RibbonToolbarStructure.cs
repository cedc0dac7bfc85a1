using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    /// <summary>
    /// The ribbon: its tabs, the quick access items, the controls beside the tabs and the action
    /// that opens the backstage.
    /// </summary>
    public class RibbonToolbarStructure
    {
        public RibbonToolbarStructure(RibbonTab[] items, RibbonBaseItem[] quickAccessItems)
        {
            Items = items;
            QuickAccessItems = quickAccessItems;
        }

        public RibbonTab[] Items { get; private set; }

        public RibbonBaseItem[] QuickAccessItems { get; private set; }

        public ControlArrayStructure TabStripStructure { get; set; }

        public IMethodLinker BackstageOpen { get; set; }
    }
}
