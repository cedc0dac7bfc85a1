/*
 * Hands out IWorksheet instances by name, brackets changes with BeginTransaction and
 * EndTransaction, and exposes help and editor calls.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IWorksheetService
    {
        IWorksheet GetSpreadsheet(string WorksheetName);
        void BeginTransaction();
        void EndTransaction();
        void LaunchHelp(string help);
        void ExecuteDialogEditor(object item);
        Action<bool> AssignEnableProperty { get; set; }
    }
}
