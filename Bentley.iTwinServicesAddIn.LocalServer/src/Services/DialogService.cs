/*
 * Shows Windows Forms open and save file dialogs on their own STA thread, owned by whatever window
 * is in the foreground, and blocks the caller until the user closes them. Each dialog returns the
 * chosen path, or null when the user cancels. TryExportAsCsv builds on SaveFileDialog: it writes a
 * report to a user-chosen .csv file under My Documents and then asks the shell to open it.
 * OpenBrowserWindow hands a URL to the shell.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Extensions.Logging;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using DialogResult = System.Windows.Forms.DialogResult;
using NativeWindow = System.Windows.Forms.NativeWindow;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class DialogService
    {
        /// <summary>
        /// Supplies the window handle that each dialog uses as its owner.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        private readonly ILogger<DialogService> m_logger;

        public DialogService(ILogger<DialogService> logger)
        {
            m_logger = logger;
        }

        public string OpenFileDialog(string filter = null, string currentDirectory = null)
        {
            // The lambda captures this local and assigns it on the dialog thread; Join below makes
            // that write visible before it is returned. OK yields the selected file name and
            // cancel yields null.
            string filePath = string.Empty;
            Thread t = new Thread(new ParameterizedThreadStart(x =>
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = "Select ISM Repository";
                    openFileDialog.InitialDirectory = string.IsNullOrEmpty(currentDirectory) ? @"c:\" : currentDirectory;
                    openFileDialog.Filter = string.IsNullOrEmpty(filter) ? "txt files (*.txt)|*.txt|All files (*.*)|*.*" : filter;
                    // FilterIndex is 1-based, so 2 selects the second filter pair, which is "All
                    // files" when the default filter is used.
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    // Wrapping the foreground handle in a NativeWindow lets ShowDialog treat that
                    // window as its owner, so the dialog is modal to it.
                    NativeWindow window = new NativeWindow();
                    window.AssignHandle(GetForegroundWindow());
                    filePath = openFileDialog.ShowDialog(window) == DialogResult.OK ? openFileDialog.FileName : null;
                }
            }));
            // Windows Forms common dialogs need a single-threaded apartment, and the calling
            // thread may not be one, so a new STA thread is created.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // Blocks the caller until the dialog is closed.
            t.Join();
            return filePath;
        }

        public string SaveFileDialog(string filter = null, string currentDirectory = null)
        {
            string filePath = string.Empty;
            Thread t = new Thread(new ParameterizedThreadStart(x =>
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Title = "Save ISM repository as";
                    saveFileDialog.InitialDirectory = string.IsNullOrEmpty(currentDirectory) ? @"c:\" : currentDirectory;
                    saveFileDialog.Filter = string.IsNullOrEmpty(filter) ? "txt files (*.txt)|*.txt|All files (*.*)|*.*" : filter;
                    saveFileDialog.FilterIndex = 2;
                    saveFileDialog.RestoreDirectory = true;
                    NativeWindow window = new NativeWindow();
                    window.AssignHandle(GetForegroundWindow());
                    filePath = saveFileDialog.ShowDialog(window) == DialogResult.OK ? saveFileDialog.FileName : null;
                }
            }));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            return filePath;
        }

        /// <summary>
        /// Results: an empty report returns false with isCancelled false; no chosen path returns
        /// false with isCancelled true; otherwise the report is written and true is returned, even
        /// if the file then fails to open.
        /// </summary>
        public bool TryExportAsCsv(string report, out bool isCancelled)
        {
            isCancelled = false;
            if(string.IsNullOrEmpty(report))
            {
                return false;
            }

            string filePath = SaveFileDialog("CSV file (*.csv)|*.csv", Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));

            if (string.IsNullOrEmpty(filePath))
            {
                isCancelled = true;
                return false;
            }

            // StreamWriter(path) creates the file or overwrites an existing one.
            using (var outfile = new StreamWriter(filePath))
            {
                outfile.Write(report);
            }

            try
            {
                Process proc = new Process();
                // UseShellExecute makes the shell open the file with the application associated
                // with .csv.
                proc.StartInfo = new ProcessStartInfo()
                {
                    FileName = filePath,
                    UseShellExecute = true,
                    CreateNoWindow = true
                };
                proc.Start();
            }
            catch (Exception e)
            { 
                // A launch failure is only logged and does not change the result.
                m_logger.LogWarning("Unable to open exported warnings", e);
            }

            return true;
        }

        /// <summary>
        /// With UseShellExecute, the shell opens the URL with its default handler.
        /// </summary>
        public void OpenBrowserWindow(string url)
        {
            ProcessStartInfo process = new ProcessStartInfo();
            process.FileName = url;
            process.UseShellExecute = true;
            process.CreateNoWindow = true;
            m_logger.LogDebug("Opening " + url + " in a browser...");
            Process.Start(process);
        }
    }
}
