/*
 * Service that builds the array of KeyCommandElement entries for key commands.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IKeyCommandsServices
    {
        KeyCommandElement[] CreateElements();
    }
}
