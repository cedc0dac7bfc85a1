namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// The view with the model's navigation controls (rotation, zoom in, zoom out, reset), which
    /// the model module registers for the shell to place.
    /// </summary>
    public interface INavigationView
    {
    }
}
