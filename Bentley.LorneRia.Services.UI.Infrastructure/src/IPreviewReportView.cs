/*
 * Disposable report preview view exposing its report commands.
 */
using System;
using Bentley.LorneRia.DesktopControls.PreviewReport;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IPreviewReportView : IDisposable
    {
        IReportCommands Commands { get; }
    }
}
