using Bentley.LorneRia.DesktopControls.SearchTool;
using System.Collections.ObjectModel;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// This is the application interface to the SearchToolControl.
    /// </summary>
    public interface ISearchToolViewModel
    {
        /// <summary>
        /// Provides the complete collection of help items.
        /// </summary>
        ObservableCollection<HelpItem> HelpCollection { get; }
    }
}
