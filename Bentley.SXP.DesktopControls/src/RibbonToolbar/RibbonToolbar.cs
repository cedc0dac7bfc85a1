using System.Collections;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// The ribbon: its tabs (ItemsSource), contextual groups, quick access items, the controls
    /// beside the tabs and the command that opens the backstage. TabSelectionChanged is raised
    /// when another tab is selected.
    /// </summary>
    public class RibbonToolbar : TabControl
    {
        public RibbonToolbar()
        {
            SelectionChanged += (sender, e) => TabSelectionChanged?.Invoke(this, e);
        }

        public IEnumerable ContextualGroupsItems { get; set; }

        public ControlArrayStructure TabStripAdditionalSource { get; set; }

        public IEnumerable QuickAccessItemsSource { get; set; }

        public ICommand BackstageOpen { get; set; }

        public event SelectionChangedEventHandler TabSelectionChanged;
    }
}
