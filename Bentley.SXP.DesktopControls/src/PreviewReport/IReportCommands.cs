using Bentley.LorneRia.Constructs.PreviewReport;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// What a report preview does on request: export, jump to an entity's bookmark, page and zoom.
    /// </summary>
    public interface IReportCommands
    {
        void ExportRtf(string filePath);

        void ExportToPdf(string filePath);

        void NavigateToBookmark(ReportEntity entity);

        void NavigateToFistPage();

        void NavigateToLastPage();

        void ZoomPageWidth();

        void ZoomFullPage();

        void ZoomMultiplePages();
    }
}
