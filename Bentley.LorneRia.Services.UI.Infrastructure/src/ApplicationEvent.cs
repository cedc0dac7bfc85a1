/*
 * Lifecycle moments of the application, used as the payload of PublishApplicationEvent.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public enum ApplicationEvent
    {
        Loaded,
        Closing,
        Showing,
        Activated,
        Deactivated
    }
}
