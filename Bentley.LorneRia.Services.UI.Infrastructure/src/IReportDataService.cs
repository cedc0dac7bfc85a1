/*
 * Supplies a report configuration and draws its elements onto whatever IReportRenderer the caller
 * passes in.
 */
using Bentley.LorneRia.Constructs.PreviewReport;
using Bentley.LorneRia.DesktopControls.PreviewReport;
using Unity;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IReportDataService
    {
        ReportConfiguration Configuration { get; }
        void RenderElements(IReportRenderer renderer);
    }
}
