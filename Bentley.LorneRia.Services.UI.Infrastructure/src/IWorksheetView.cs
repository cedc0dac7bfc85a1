/*
 * Pairs a worksheet view model with its Worksheet control and raises ModelImageFocus as a plain
 * EventHandler.
 */
using Bentley.LorneRia.DesktopControls.Worksheet;
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IWorksheetView
    {
        IWorksheetViewModel ViewModel { get; }
        Worksheet WorksheetControl { get; }
        event EventHandler ModelImageFocus;
    }
}
