/*
 * Selection-changed handler over a dictionary of tab id to action. Each newly selected item is
 * checked; only RadRibbonTab items whose int Tag is a key get their command run.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Bentley.LorneRia.Constructs;
using Telerik.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// Runs the action of a tab when it is selected (tabs carry their id in Tag).
    /// </summary>
    internal class TabSelection
    {
        private readonly Dictionary<int, IMethodLinker> m_actions;

        public TabSelection(Dictionary<int, IMethodLinker> actions)
        {
            m_actions = actions;
        }

        public void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            foreach (var added in e.AddedItems)
            {
                var tab = added as RadRibbonTab;
                IMethodLinker action;
                // Items that are not tabs, have no int Tag or no registered id, and actions with
                // no command or one whose CanExecute(null) is false, are all skipped without
                // notice.
                if (tab != null && tab.Tag is int && m_actions.TryGetValue((int)tab.Tag, out action)
                    && action.Command != null && action.Command.CanExecute(null))
                {
                    action.Command.Execute(null);
                }
            }
        }
    }
}
