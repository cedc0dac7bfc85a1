/*
 * View model of the message log, exposing its IMessageLogView.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IMessageLogViewModel
    {
        IMessageLogView View { get; }
    }
}
