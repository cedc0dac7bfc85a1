/*
 * Shared delegate and enum types for the UI layer, declared at namespace level so other interfaces
 * here can name them directly.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Has the same parameter and return shape as IWorksheet.AreRecordsSelected, so that method can
    /// be assigned to this delegate.
    /// </summary>
    public delegate bool SelectionRecordsDelegate(IReadOnlyList<string> columnNames, IReadOnlyList<int> ids);
    public delegate void NavigateToBookmark(Constructs.PreviewReport.ReportEntity entity); 
    public delegate void ReportingElementsAction(DesktopControls.PreviewReport.ReportConfiguration reportConfiguration, Action<DesktopControls.PreviewReport.PreviewReportRenderer> renderElementsAction);
    /// <summary>
    /// IWindowDlg.ShowProgressDialog takes this delegate as its last argument.
    /// </summary>
    public delegate void ProgressParameter(IProgress progress);
    public delegate T NewRecordDelegate<T>();
    /// <summary>
    /// Shares its name with the generic version above; C# tells them apart by their type parameter
    /// count.
    /// </summary>
    public delegate Constructs.SelectableItemList.SelectableItem NewRecordDelegate();

    public enum TransactionActionType
    {
        Undo,
        Redo
    }

    public enum LayoutMode
    {
        Ribbon,
        Matrix
    }
    /// <summary>
    /// Clear sits beside the severity levels, so a value of this type is not always a severity.
    /// </summary>
    public enum LogMessageType
    {
        Error,
        Warning,
        Info,
        Clear
    }
    public enum MessageLogStateType
    {
        Minimized,
        Maximized
    }

    public enum ReportingCommand
    {
        GoToFirstPage,
        GoToLastPage,
        ZoomPageWidth,
        ZoomFullPage,
        ZoomMultiplePages,
        SaveTemplate,
    }

    /// <summary>
    /// Enumeration of possible themes
    /// </summary>
    public enum Themes
    {
        Colorful,
        Blue,
        Green,
        Purple,
        Red,
        DarkGray
    }

    public enum ModelImageStatus
    {
        None,
        DrawingLine,
        DrawingPolyline,
        DrawingPolygon,
        SelectPoint,
        SelectNode
    }

}
