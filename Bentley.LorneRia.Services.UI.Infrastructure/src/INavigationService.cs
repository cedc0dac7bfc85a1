namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Holds only the zoom-window state, which is both readable and settable.
    /// </summary>
    public interface INavigationService
    {
        //Based on zoom window toolbar button clicked.
        bool IsZoomWindow { get; set;}
    }
}
