/*
 * Finds running programs that are recorded in a local SQLite licensing usage database and
 * publishes their display names to the WiX bootstrapper engine during detection. Register hooks
 * the engine's DetectBegin and DetectRelatedBundle events and routes the search class's static
 * RaiseMessageEvent into the engine log. On DetectBegin, the search reads a blacklist from an
 * engine variable into a static field and loads process ids from the database's Usage table. It
 * then walks every process, resolves each process's executable path through WMI, and drops
 * blacklisted executables and those whose version-info company name lacks a fixed substring.
 * Processes that remain and whose id appears in the usage rows are reported. DetectRelatedBundle
 * independently flags an upgrade relation seen during uninstall.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace CheckRunningApplications
{
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Management;
    using WixInstallBA;
    using static WixInstallBA.WixInstallBA;

    /// <summary>
    /// An event class to post log messages to.
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        public string Message; // message to post to the log

        public MessageEventArgs(string message)
        {
            Message = message;
        }
    }

    /// <summary>
    /// One row of the Usage table; only ProcessId is used for matching, while ProductId is only
    /// logged.
    /// </summary>
    internal class RunningProductInfo
    {
        public int ProductId { get; set; }
        public int ProcessId { get; set; }
    }

    /// <summary>
    /// Provides methods for searching applications.
    /// </summary>
    static public class BentleyApplicationSearch
    {
        /// <summary>
        /// Lower-cased blacklist entries, or null when no blacklist is configured. It is replaced
        /// at the start of each search and read by IsBlacklistedApp while that search runs.
        /// </summary>
        static private List<string> s_blackListedApps;

        /// <summary>
        /// A public static delegate field rather than an event, so any caller can assign or clear
        /// it. Register adds the engine logger, and SendMessage always passes a null sender.
        /// </summary>
        public static EventHandler<MessageEventArgs> RaiseMessageEvent;

        /// <summary>
        /// Checks if the application is blacklisted.
        /// </summary>
        /// <param name="appName">application executable name</param>
        /// <returns>True if the app is blacklisted, false otherwise</returns>
        public static bool IsBlacklistedApp(string appName)
        {
            try
            {
                // A null list means no blacklist is configured, so nothing is treated as
                // blacklisted.
                if (s_blackListedApps == null)
                {
                    return false;
                }

                // Entries were lower-cased when the list was built, so case is ignored, but the
                // match is exact on the whole entry: "Tool.EXE" matches the entry "tool.exe", yet
                // not " tool.exe" with a leading space left by the split.
                string matchName = appName.ToLowerInvariant();
                bool result = s_blackListedApps.Contains(matchName);
                return result;
            }
            catch (Exception ex)
            {
                SendMessage("Failed to use blacklisted app list with error {0}", ex);
                return false;
            }
        }

        /// <summary>
        /// Check if the process is a Bentley application.
        /// </summary>
        /// <param name="processName">Process name</param>
        /// <returns>True if the process is from a Bentley application, false otherwise</returns>
        static internal bool IsBentleyApp(string processName)
        {
            try
            {
                // Reads the version resource of the executable at this path. Any exception, such
                // as a missing file or absent company text, makes the result false. Contains is
                // case-sensitive.
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(processName);

                bool result = (versionInfo.CompanyName.Contains("Bentley"));
                return result;
            }
            catch (Exception ex)
            {
                SendMessage($"Exception thrown in IsBentleyApp method: {ex}");
                return false;
            }
        }

        /// <summary>
        /// Sends a message to the host to log.
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="args">String formatting arguments</param>
        static private void SendMessage(string message, params object [] args)
        {
            // With no subscriber, messages are dropped. Formatting or handler exceptions are
            // swallowed so logging can never interrupt the search.
            if (RaiseMessageEvent != null)
            {
                try
                {
                    var e = new MessageEventArgs(string.Format(message, args));
                    RaiseMessageEvent(null, e);
                }
                catch
                {
                    // We don't care if a log event fails.
                }
            }
        }

        /// <summary>
        /// Using WMI, determines the path of a running process.
        /// </summary>
        /// <param name="process">Process to determine the path for</param>
        /// <returns>The path of the running process or null if it couldn't be determined.</returns>
        static internal string GetProcessPath(Process process)
        {
            try
            {
                // Every call queries all processes and scans for the one whose id matches,
                // comparing ids by their string form. Entries with a null ExecutablePath are
                // skipped. The first match is returned, and null is returned if nothing matches or
                // the query fails.
                string query = "SELECT ExecutablePath, ProcessID FROM Win32_Process";
                var searcher = new ManagementObjectSearcher(query);
                foreach (ManagementObject item in searcher.Get())
                {
                    ManagementObject wmiObject = (ManagementObject) item;

                    object pid = wmiObject["ProcessID"];
                    object exePath = wmiObject["ExecutablePath"];
                    if (exePath != null)
                    {
                        if (pid.ToString() == process.Id.ToString())
                        {
                            return exePath.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SendMessage("Cannot find process path using WMI. Error {0}", ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Gets a list of all Bentley applications that are
        /// running.
        /// </summary>
        /// <returns>List of running Bentley applications</returns>
        public static IEnumerable<String> GetBentleyRunningApplications()
        {
            // May be null when no blacklist is set; the log line below substitutes an empty array
            // for it.
            List<string> blackListedAppNames = CheckRunningApplications.GetBlacklistedApplicationNames();

            SendMessage("GetBentleyRunningApplications:  blackListedAppNames = '{0}'", String.Join("|", blackListedAppNames?.ToArray() ?? new string[0]));

            List<String> appNames = new List<String>();

            // Stored statically so IsBlacklistedApp sees this call's list during the loop below.
            s_blackListedApps = blackListedAppNames;

            SendMessage("GetBentleyRunningApplications:  Calling GetProcessesRunningLicenseService");

            List<RunningProductInfo> licensedProcesses = GetProcessesRunningLicenseService();
            // With no usage rows, no processes are enumerated at all.
            if (!licensedProcesses.Any())
            {
                SendMessage("GetBentleyRunningApplications:  No running processes found.");
                return appNames;
            }

            try
            {
                Process[] allProcesses = Process.GetProcesses();

                SendMessage("Iterating through all processes for any running LC apps");
                foreach (Process proc in allProcesses)
                {
                    // A per-process try, so a failure skips only that process.
                    try
                    {
                        string exePath = GetProcessPath(proc);
                        if (String.IsNullOrEmpty(exePath))
                        {
                            continue;
                        }

                        SendMessage("Checking process, file = {0}", exePath);
                        // Only the file name is compared, so "C:\Apps\tool.exe" is checked as
                        // "tool.exe". This runs before the version-info read, so blacklisted files
                        // are never opened.
                        if (IsBlacklistedApp(Path.GetFileName(exePath)))
                        {
                            SendMessage("Process '{0}' has been blacklisted, ignoring it.", exePath);
                            continue;
                        }

                        if (!IsBentleyApp(exePath))
                        {
                            SendMessage("Process '{0}' is not a Bentley application, ignoring it.", exePath);
                            continue;
                        }

                        SendMessage("Checking for matching process Id in LC running apps list");
                        // The membership test: a process qualifies only if its id appears in the
                        // usage rows.
                        if (licensedProcesses.Any(rpi => rpi.ProcessId == proc.Id))
                        {
                            SendMessage("Process {0} with processId = {1} is running the License Service. Adding...", exePath, proc.Id);

                            // The display name is the window title with whitespace trimmed,
                            // falling back to the file name if the title is empty or blank. For
                            // example, "  Drawing1 - Editor " becomes "Drawing1 - Editor", while "
                            // " becomes "tool.exe". Two instances of one program add two entries.
                            string appName = proc.MainWindowTitle;
                            if (string.IsNullOrEmpty(appName))
                            {
                                appName = Path.GetFileName(exePath);
                            }
                            else
                            {
                                appName = appName.Trim();
                                if (string.IsNullOrEmpty(appName))
                                {
                                    appName = Path.GetFileName(exePath);
                                }
                            }

                            SendMessage("Adding '{0}' to list of running LC applications", appName);
                            appNames.Add(appName);
                        }
                    }
                    catch (Exception ex)
                    {
                        SendMessage("Cannot check the process. Error {0}", ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures of the process enumeration itself; names already collected are
                // still returned.
                SendMessage("Failed to check processes with error {0}", ex.ToString());
            }

            return appNames;
        }

        /// <summary>
        /// Get all product IDs that are using the License Service
        /// </summary>
        /// <returns>Collection of product IDs that are currently running the License Service</returns>
        static List<RunningProductInfo> GetProcessesRunningLicenseService()
        {
            // Reads the Usage table of a database at a fixed path under the current user's local
            // application data folder. Missing files and read errors yield whatever rows were
            // collected, possibly none.
            SendMessage("GetProcessesRunningLicenseService:  Entered method");

            List<RunningProductInfo> products = new List<RunningProductInfo>();
            string dbFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Bentley\Licensing\LicenseService.db");
            if (!File.Exists(dbFile))
            {
                SendMessage("No license file found");
                return products;
            }

            // A System.Data.SQLite connection string selecting SQLite format 3.
            string connectionString = string.Format("Data Source={0};Version=3;", dbFile);
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                DateTime utcNow = DateTime.UtcNow;
                try
                {
                    SendMessage("Opening LicenseService database, connectionString = '{0}'", connectionString);
                    conn.Open();

                    SendMessage("Opened LicenseService database successfully");

                    SQLiteCommand command = conn.CreateCommand();
                    command.CommandText = "SELECT * FROM Usage";

                    // All rows are read with no filter. An error partway through, such as a column
                    // value that does not unbox to int, is logged, and the rows read before it are
                    // kept.
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        RunningProductInfo info = new RunningProductInfo();
                        info.ProductId = (int)reader["ProductId"];
                        info.ProcessId = (int)reader["ProcessId"];
                        products.Add(info);

                        SendMessage("Found product with ProductId = {0}, ProcessId = {1} which is running the License Service", info.ProductId, info.ProcessId);
                    }
                }
                catch (Exception ex)
                {
                    SendMessage("Error occured with SQLite database with connectionString = {0}\n  Exception = {1}", connectionString, ex);
                }
            }

            return products;
        }
    }

    /// <summary>
    /// A bootstrapper extension that runs the running-program search when the engine starts
    /// detection and exposes the result as an engine string variable.
    /// </summary>
    public class CheckRunningApplications : IBeBootstrapperApplication
    {
        /// <summary>
        /// Name of the engine variable holding the semicolon-separated blacklist.
        /// </summary>
        private readonly static string BENTLEY_BLACKLISTED_APP_PROPERTY = "LicensingServiceBlacklistedApps";


        /// <summary>
        /// Set only in Register; until then LogMessage writes nothing.
        /// </summary>
        Engine m_engine;

        /// <summary>
        /// Registers the extension with WiX.
        /// </summary>
        /// <param name="baApplication">Provided by WiX.</param>
        public void Register(BootstrapperApplication baApplication)
        {
            // Hooks nothing for any other display mode, leaving m_engine null so later logging is
            // silently dropped.
            if ((baApplication.Command.Display == Display.Full) || (baApplication.Command.Display == Display.Passive) || (baApplication.Command.Display == Display.None))
            {
                Application = baApplication;
                m_engine = Application.Engine;

                baApplication.DetectBegin += new EventHandler<DetectBeginEventArgs>(baApplication_DetectBegin);
                baApplication.DetectRelatedBundle += new EventHandler<DetectRelatedBundleEventArgs>(baApplication_DetectRelatedBundle);

                // Adds to a static delegate, so each call to Register adds one more handler.
                BentleyApplicationSearch.RaiseMessageEvent += LogMessage;

                LogMessage("** Registered CheckRunningApplications for WiX Installer **");
            }
        }

        /// <summary>
        /// Adapts the search class's message event to the engine logger.
        /// </summary>
        void LogMessage(object sender, MessageEventArgs e)
        {
            LogMessage(e.Message);
        }

        void baApplication_DetectRelatedBundle(object sender, DetectRelatedBundleEventArgs e)
        {
            LogMessage(string.Format(
                    "baApplication_DetectRelatedBundle: RelationType={0}, Operation={1}, PerMachine={2}, ProductCode={3}, Result={4}, Version={5}, Action={6}",
                    e.RelationType, e.Operation, e.PerMachine, e.ProductCode, e.Result, e.Version, SetupModel.Command.Action));

            // Only an upgrade relation seen during an uninstall sets the flag. Nothing here ever
            // resets it.
            if (e.RelationType == RelationType.Upgrade)
            {
                if (SetupModel.Command.Action == LaunchAction.Uninstall)
                {
                    LogMessage(string.Format(
                            "baApplication_DetectRelatedBundle: Setting BeCurrentPackageIsUpgraded=1 for RelationType={0}, Operation={1}, PerMachine={2}, ProductCode={3}, Result={4}, Version={5}, Action={6}",
                            e.RelationType, e.Operation, e.PerMachine, e.ProductCode, e.Result, e.Version, SetupModel.Command.Action));

                    m_engine.StringVariables["BeCurrentPackageIsUpgraded"] = "1";
                }
            }

        }

        void baApplication_DetectBegin(object sender, DetectBeginEventArgs e)
        {
            LogMessage(string.Format(
                    "baApplication_DetectBegin: Installed = {0}, PackageCount = {1}, Result = {2}",
                    e.Installed, e.PackageCount, e.Result));

            // Runs at the start of detection, so the variable is set while detection is still in
            // progress.
            IEnumerable<string> runningApps = BentleyApplicationSearch.GetBentleyRunningApplications();
            if (runningApps.Any())
            {
                string joined = "";
                // For example, "Drawing1 - Editor" and "tool.exe" become "Drawing1 -
                // Editor;tool.exe". When nothing is found, the variable is left untouched.
                joined = string.Join(";", runningApps.ToArray());
                m_engine.StringVariables["LCSBentleyRunningApps"] = joined;

                LogMessage(string.Format("Setting WiX variable LCSBentleyRunningApps to '{0}'", joined));

                if (Application.Command.Display == Display.None)
                {
                    LogMessage("The installer will be stopped because running Bentley applications were found.");
                }
            }
        }

        /// <summary>
        /// Lower-cases the variable's value and splits it on ';', so "App.exe;Tool.EXE" gives
        /// "app.exe" and "tool.exe", while "a;;b" also yields an empty entry. An empty or missing
        /// value returns null.
        /// </summary>
        public static List<string> GetBlacklistedApplicationNames()
        {
            string appBlackList = SetupModel.SafeStringVariable(BENTLEY_BLACKLISTED_APP_PROPERTY);

            if (!string.IsNullOrEmpty(appBlackList))
            {
                return appBlackList.ToLowerInvariant().Split(';').ToList();
            }

            return null;
        }

        /// <summary>
        /// Gets the WiX application.
        /// </summary>
        BootstrapperApplication Application { get; set; }

        /// <summary>
        /// The null-conditional call drops messages sent before Register sets the engine, or when
        /// Register skipped setup.
        /// </summary>
        public void LogMessage(string message)
        {
            m_engine?.Log(LogLevel.Standard, message);
        }
    }
}
