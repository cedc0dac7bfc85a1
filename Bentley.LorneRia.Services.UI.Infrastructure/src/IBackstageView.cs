namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// The backstage (file) page, which the backstage module registers for the shell to place.
    /// </summary>
    public interface IBackstageView
    {
    }
}
