/*
 * Callback that carries out one ReportingCommand, as held by the preview report view model.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public delegate void ExecuteReportCommand(ReportingCommand command);
}
