/*
 * Report preview view model holding three settable callbacks: element handling, bookmark
 * navigation and report command execution.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IPreviewReportViewModel
    {
        ReportingElementsAction ReportingElementsHandler { get; set; }
        NavigateToBookmark NavigateToBookmark { get; set; }
        ExecuteReportCommand ExecuteReportCommand { get; set; }
    }
}
