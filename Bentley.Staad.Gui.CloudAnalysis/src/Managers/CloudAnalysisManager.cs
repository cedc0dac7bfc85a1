/*
 * Loads the cloud-analysis reference data (solutions with their scenarios, supported analysis
 * engines, clusters, indicators and unit conventions) and exposes it as properties for the job
 * view model, which is created once in the constructor and given this manager. LoadData starts
 * five fetches in parallel, waits for all of them and merges their error texts into one message.
 * The solution fetch reads JobData.ProjectId, and JobData is assigned only by
 * DisplayAnalysisJobSubmissionDialog. Other members check connectivity to the IMS URL, map a job's
 * processing status to a caption and download a scenario's results.
 */
using Bentley.ScenarioServices.ThinClient;
using Bentley.ScenarioServices.ThinClient.Model;
using Bentley.Staad.CloudServices;
using Bentley.Staad.CloudServices.Helpers;
using Bentley.Staad.CloudServices.Shared;
using Bentley.Staad.CloudServices.Shared.Enums;
using Bentley.Staad.CloudServices.Shared.Resource;
using Bentley.Staad.Gui.CloudAnalysis.ViewModel;
using Bentley.Staad.Gui.CloudAnalysis.Views;
using Bentley.Staad.Gui.Shared.Interfaces;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Utils.Helpers;
using static Bentley.Staad.Utils.Helpers.VersionStringComparer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Bentley.Staad.Gui.CloudAnalysis.Managers
{
    public class CloudAnalysisManager : ICloudAnalysisManager
    {
        /// <summary>
        /// OutputType values used by PopulateIndicatorLists to split indicators into two lists;
        /// indicators with any other OutputType go into neither list.
        /// </summary>
        private const int IterationOutputPerformance = 2;
        private const int IterationOutputOther = 4;

        #region Private_Methods

        /// <summary>
        /// Orders engines by the version found in ScalableAppVersion. Entries that are null or have
        /// no recognisable version go after versioned ones, and two such entries compare equal.
        /// </summary>
        private class AnalysisEngineComparer : System.Collections.Generic.IComparer<SSDisciplineApp>
        {
            public int Compare(SSDisciplineApp engineLeft, SSDisciplineApp engineRight)
            {
                string versionLeft = string.Empty;
                string versionRight = string.Empty;

                if (engineLeft != null)
                {
                    _ = CloudAnalysisManager.ExtractVersionFromText(engineLeft.ScalableAppVersion, out versionLeft);
                }

                if (engineRight != null)
                {
                    _ = CloudAnalysisManager.ExtractVersionFromText(engineRight.ScalableAppVersion, out versionRight);
                }

                if (string.IsNullOrEmpty(versionLeft) && string.IsNullOrEmpty(versionRight))
                {
                    return 0;
                }
                else if (string.IsNullOrEmpty(versionLeft) && !string.IsNullOrEmpty(versionRight))
                {
                    return 1;
                }
                else if (!string.IsNullOrEmpty(versionLeft) && string.IsNullOrEmpty(versionRight))
                {
                    return -1;
                }
                else
                {
                    // Both sides carry a version here, so VersionString decides using
                    // SortOrder.Descending.
                    return VersionString.Compare(new VersionString(versionLeft), new VersionString(versionRight), SortOrder.Descending);
                }
            }
        }

        /// <summary>
        /// True whenever ExtractVersionFromText finds a match; the extracted text is discarded.
        /// </summary>
        private static bool DoesTextContainsVersion(string textToCheck)
        {
            return ExtractVersionFromText(textToCheck, out _);
        }

        /// <summary>
        /// Tries to extract software version if it is presented in given string
        /// </summary>
        /// <param name="textToCheck"></param>
        /// <param name="versionText">extract version from the textToCheck else returns empty if no valid version is found in textToCheck</param>
        /// <returns></returns>
        private static bool ExtractVersionFromText(string textToCheck, out string versionText)
        {
            versionText = string.Empty;

            if (string.IsNullOrEmpty(textToCheck))
            {
                return false;
            }

            const string pattern = @"(?:(\d+)\.)?(?:(\d+)\.)?(?:(\d+)\.\d+)";
            Regex re = new Regex(pattern, RegexOptions.Compiled);
            Match match = re.Match(textToCheck);

            if (match.Success)
            {
                versionText = match.Value;
            }

            return match.Success;
        }

        #endregion

        #region Properties_PublicMembers

        public IWindowManager WindowManager { get; private set; }
        public IDialogService DialogService { get; private set; }
        public ICloudAnalysisJob JobData { get; private set; }
        public CloudJobViewModel JobViewModel { get; }
        public List<SSSolution> SolutionList { get; private set; }
        public List<SSDisciplineApp> AnalysisEngines { get; private set; }
        public List<EngineeringUnitConvention> UnitConventions { get; private set; }
        public List<SSACUMaster> Clusters { get; private set; }
        public List<SolutionIndicatorOutputRel> PerformanceIndicators { get; private set; }
        public List<SolutionIndicatorOutputRel> OtherIndicators { get; private set; }
        public Dictionary<string, List<Scenario>> ScenarioLists { get; private set; }

        #endregion

        #region Public_Methods  

        /// <summary>
        /// SetRegion runs before SetUrl so that SSConstants.regionCode is read after the region has
        /// been set. JobViewModel is created only here and keeps this manager for its whole life.
        /// </summary>
        public CloudAnalysisManager()
        {
            SSConstants.SetRegion();
            SSConstants.SetUrl(SSConstants.regionCode);
            JobViewModel = new CloudJobViewModel(this);
        }

        /// <summary>
        /// Fills every data list; errorMessage ends up empty when no fetch failed.
        /// </summary>
        public void LoadData(out string errorMessage)
        {
            errorMessage = string.Empty;
            PopulateDataLists(out errorMessage);
        }

        /// <summary>
        /// An unreachable host and any exception thrown by Ping both count as offline.
        /// </summary>
        private static bool IsHostOnline(string hostname)
        {
            Ping ping = new Ping();
            try
            {
                var result = ping.Send(hostname);
                return result.Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a HEAD request, so only headers are fetched. Only HTTP 200 counts as reachable;
        /// other statuses and network errors raised by GetResponse end in the catch and give false.
        /// </summary>
        private bool CheckUrlStatus(string Website)
        {
            try
            {
                HttpWebRequest webRequest = System.Net.WebRequest.Create(Website) as HttpWebRequest;
                if (webRequest != null)
                {
                    webRequest.Method = "HEAD";
                    using (var response = (HttpWebResponse)webRequest.GetResponse())
                    {
                        return response.StatusCode == HttpStatusCode.OK;
                    }
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The IMS URL must answer the HEAD request and its host must reply to ping. On failure
        /// errorMessage names the host and false is returned.
        /// </summary>
        public bool CheckServerConnectivities(out string errorMessage)
        {
            errorMessage = string.Empty;
            Uri Uri = new System.Uri(SSConstants.imsUrl);
            if (!CheckUrlStatus(SSConstants.imsUrl))
            {
                errorMessage = string.Format(CloudAnalysisResource.Msg_UnableToConnectServer, Uri.Host);
                return false;
            }
            var hostUri = new Uri(SSConstants.imsUrl);
            if (!IsHostOnline(hostUri.Host))
            {
                errorMessage = string.Format(CloudAnalysisResource.Msg_UnableToConnectServer, Uri.Host);
                return false;
            }

            hostUri = new Uri(SSConstants.imsUrl);
            if (!IsHostOnline(hostUri.Host))
            {
                errorMessage = string.Format(CloudAnalysisResource.Msg_UnableToConnectServer, Uri.Host);
                return false;
            }

            hostUri = new Uri(SSConstants.imsUrl);
            if (!IsHostOnline(hostUri.Host))
            {
                errorMessage = string.Format(CloudAnalysisResource.Msg_UnableToConnectServer, Uri.Host);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Populate all the required data lists parallelly
        /// </summary>
        /// <param name="errorMessage"></param>
        private void PopulateDataLists(out string errorMessage)
        {
            // Each task writes its error into its own captured local and fills a different
            // property, so the tasks share no output variable. Errors are read only after WaitAll
            // has joined all five.
            errorMessage = string.Empty;
            List<Task> lstTask = new List<Task>();
            string errorMsgSolutionList = string.Empty;
            Task aTask = Task.Run(() =>
            {
                PopulateSolutionList(out errorMsgSolutionList);
            });
            lstTask.Add(aTask);

            string errorMsgEngineList = string.Empty;
            aTask = Task.Run(() =>
            {
                PopulateEngineList(out errorMsgEngineList);
            });
            lstTask.Add(aTask);

            string errorMsgClusterList = string.Empty;
            aTask = Task.Run(() =>
            {
                PopulateClusterList(out errorMsgClusterList);
            });
            lstTask.Add(aTask);

            string errorMsgIndicator = string.Empty;
            aTask = Task.Run(() =>
            {
                PopulateIndicatorLists(out errorMsgIndicator);
            });
            lstTask.Add(aTask);

            // The unit-convention task has no error output because it makes no service call.
            aTask = Task.Run(() =>
            {
                PopulateUnitConventionList();
            });
            lstTask.Add(aTask);

            Task.WaitAll(lstTask.ToArray());

            // Non-empty messages are joined one per line in a fixed order: solutions, engines,
            // clusters, indicators. When all four are empty the result is an empty string.
            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(errorMsgSolutionList))
            {
                stringBuilder.AppendLine(errorMsgSolutionList);
            }

            if (!string.IsNullOrEmpty(errorMsgEngineList))
            {
                stringBuilder.AppendLine(errorMsgEngineList);
            }

            if (!string.IsNullOrEmpty(errorMsgClusterList))
            {
                stringBuilder.AppendLine(errorMsgClusterList);
            }

            if (!string.IsNullOrEmpty(errorMsgIndicator))
            {
                stringBuilder.AppendLine(errorMsgIndicator);
            }

            errorMessage = stringBuilder.ToString();
        }

        /// <summary>
        /// Retrieve the SSSolution list and the SSScenario list for all the solutions from SS services
        /// </summary>
        /// <param name="errorMessage"></param>
        private void PopulateSolutionList(out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // If JobData has not been assigned yet, this dereference throws inside the try,
                // and the failure is returned as the solution-list error message.
                SolutionList = CloudServicesHelper.Instance.GetSolutionListByProjectId(JobData.ProjectId);
                // On a null or empty result, ScenarioLists and JobViewModel.FilteredSolutions keep
                // whatever they held before.
                if (SolutionList == null)
                {
                    return;
                }

                if (SolutionList.Count == 0)
                {
                    return;
                }

                // Scenario lists are keyed by the solution Id as a string and fetched one solution
                // at a time. A repeated Id makes Dictionary.Add throw, which is reported below as
                // a solution-list failure.
                ScenarioLists = new Dictionary<string, List<Scenario>>();
                foreach (var solution in SolutionList)
                {
                    var scenarios = CloudServicesHelper.Instance.GetScenarioListBySolutionId(solution.Id.ToString());
                    ScenarioLists.Add(solution.Id.ToString(), scenarios);
                }
                JobViewModel.FilteredSolutions = SolutionList;
            }
            catch (Exception exc)
            {
                errorMessage = CloudAnalysisResource.Msg_UnableToFetchSolutionList + "\n" + string.Format(CloudAnalysisResource.Msg_ExceptionCause, exc);
            }
        }

        private void PopulateEngineList(out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                List<SSDisciplineApp> engineList = CloudServicesHelper.Instance.GetAnalysisEngineList();
                // An empty engine list returns early, so AnalysisEngines keeps its previous value.
                if (engineList.Count == 0)
                {
                    return;
                }

                FilterEngineList(engineList);
            }
            catch (Exception exc)
            {
                errorMessage = CloudAnalysisResource.Msg_UnableToFetchEngineList + "\n" + string.Format(CloudAnalysisResource.Msg_ExceptionCause, exc);
            }
        }

        private void FilterEngineList(List<SSDisciplineApp> engineList)
        {
            //Only the following STAAD major versions are supported to use cloud analysis.
            List<string> filterVersions = new List<string> { "20.07.11.90", "22.04.00.00", "22.05.00.00", "22.06.00.00", "22.07.00.00", "22.08.00.00", "22.09.00.00" };
            // At most one engine is kept per entry in filterVersions, so the list never holds more
            // than seven engines. Entries whose ScalableAppVersion holds no version are skipped.
            AnalysisEngines = new List<SSDisciplineApp>();
            foreach (var filterVersion in filterVersions)
            {
                int maxMajorRevision = 0;
                SSDisciplineApp selectedDisciplineApp = null;
                VersionString versionStngFilter = new VersionString(filterVersion);
                foreach (SSDisciplineApp ssApp in engineList)
                {
                    string unitVersion = string.Empty;
                    if (CloudAnalysisManager.ExtractVersionFromText(ssApp.ScalableAppVersion, out unitVersion))
                    {
                        VersionString unitversionString = new VersionString(unitVersion);
                        // A filter with a nonzero Revision needs an engine whose version compares
                        // equal, and the first such engine in engineList wins.
                        if (versionStngFilter.Revision > 0 && VersionString.Compare(versionStngFilter, unitversionString) == 0)
                        {
                            //if match found then no more searching is needed - as we need only exact value
                            selectedDisciplineApp = ssApp;
                            break;
                        }
                        else if (versionStngFilter.Revision == 0 &&
                                    (versionStngFilter.MajorVersion == unitversionString.MajorVersion
                                   && versionStngFilter.MinorVersion == unitversionString.MinorVersion
                                   && versionStngFilter.BuildNumber == unitversionString.BuildNumber))
                        {
                            //search for highest major revision we have
                            if (maxMajorRevision < unitversionString.Revision)
                            {
                                maxMajorRevision = unitversionString.Revision;
                                selectedDisciplineApp = ssApp;
                            }
                        }
                    }
                }

                if (selectedDisciplineApp != null)
                {
                    AnalysisEngines.Add(selectedDisciplineApp);
                }
            }

            // Sorting after the loop puts the kept engines in the comparer's descending version
            // order, whatever the order of filterVersions.
            AnalysisEngines.Sort(new CloudAnalysisManager.AnalysisEngineComparer());
        }

        private void PopulateUnitConventionList()
        {
            // Always the same two conventions; nothing here comes from the cloud service.
            UnitConventions = new List<EngineeringUnitConvention>
            {
                new EngineeringUnitConvention(EngineeringUnitConvention.UnitConventionTypes.Metric, "Structural - Metric"),
                new EngineeringUnitConvention(EngineeringUnitConvention.UnitConventionTypes.US, "Structural - US")
            };
        }

        private void PopulateClusterList(out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // The service result is stored as returned; on an exception Clusters keeps its
                // previous value.
                Clusters = CloudServicesHelper.Instance.GetClusterList();
            }
            catch (Exception exc)
            {
                errorMessage = CloudAnalysisResource.Msg_UnableToFetchClusterList + "\n" + string.Format(CloudAnalysisResource.Msg_ExceptionCause, exc);
            }
        }

        private void PopulateIndicatorLists(out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // Both lists are recreated before the fetch, so a failed fetch leaves them empty
                // rather than stale.
                PerformanceIndicators = new List<SolutionIndicatorOutputRel>();
                OtherIndicators = new List<SolutionIndicatorOutputRel>();
                var indicatorList = CloudServicesHelper.Instance.GetAvailableKPIList();
                foreach (var indicator in indicatorList)
                {
                    switch (indicator.OutputType)
                    {
                        case IterationOutputPerformance:
                            PerformanceIndicators.Add(indicator);
                            break;
                        case IterationOutputOther:
                            OtherIndicators.Add(indicator);
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                errorMessage = CloudAnalysisResource.Msg_UnableToFetchIndicatorList + "\n" + string.Format(CloudAnalysisResource.Msg_ExceptionCause, exc);
            }
        }

        /// <summary>
        /// Re-fetches only solutions and their scenarios, on the calling thread; the other lists
        /// are left as they are.
        /// </summary>
        public void RefreshSolutionList(out string errorMessage)
        {
            PopulateSolutionList(out errorMessage);
        }

        /// <summary>
        /// An unknown solution Id returns a new empty list that is not stored. ScenarioLists itself
        /// is only set once a non-empty solution list has been loaded.
        /// </summary>
        public List<Scenario> GetScenarioListBySolutionId(string solutionId)
        {
            if (ScenarioLists.ContainsKey(solutionId))
            {
                return ScenarioLists[solutionId];
            }
            else
            {
                return new List<Scenario>();
            }
        }

        public bool DisplayAnalysisJobSubmissionDialog(ICloudAnalysisJob cloudAnalysisJob, IWindowManager windowManager, IDialogService dialogService)
        {
            // These are stored before the dialog opens so that the view model and later data
            // loads, which read JobData, can use them while the dialog is shown.
            JobData = cloudAnalysisJob;
            WindowManager = windowManager;
            DialogService = dialogService;

            var dlgJobSubmission = new JobSubmissionWindow();
            dlgJobSubmission.Owner = WindowManager.AppWindow;
            dlgJobSubmission.DataContext = JobViewModel;
            var result = dlgJobSubmission.ShowDialog();

            // ShowDialog returns a nullable bool; a null or false result both give false.
            return result.HasValue && result.Value;
        }

        public Tuple<bool, string> GetAnalysisJobStatus(ICloudAnalysisJob cloudAnalysisJob)
        {
            // Guid.Parse is outside any try, so a JobId that is not a valid GUID throws to the
            // caller.
            var jobStatus = CloudServicesHelper.Instance.GetJobStatus(Guid.Parse(cloudAnalysisJob.JobId));
            var statusMessage = GetAnalysisJobStatusMessage(jobStatus);
            statusMessage = CloudAnalysisResource.JobStatus_ProgressCaption_Prefix + statusMessage;

            // Item1 is true for the states treated as finished here: results available or
            // downloaded, error, cancelled and cancel pending. Item2 is the caption prefix
            // followed by the status text.
            var cloudAnalysisResult = new Tuple<bool, string>(
                jobStatus == SSConstants.ProcessingStatus.ResultsAvailable
            || jobStatus == SSConstants.ProcessingStatus.ResultsDownloaded
            || jobStatus == SSConstants.ProcessingStatus.Error
            || jobStatus == SSConstants.ProcessingStatus.Cancelled
            || jobStatus == SSConstants.ProcessingStatus.CancelPending,
            statusMessage);

            return cloudAnalysisResult;
        }

        /// <summary>
        /// Groups the detailed processing states into six captions. A state not listed returns an
        /// empty string, so GetAnalysisJobStatus then shows only the prefix.
        /// </summary>
        public string GetAnalysisJobStatusMessage(SSConstants.ProcessingStatus jobStatus)
        {
            switch (jobStatus)
            {
                case SSConstants.ProcessingStatus.None:
                case SSConstants.ProcessingStatus.Pending:
                    return CloudAnalysisResource.Msg_JobStatus_Pending;
                case SSConstants.ProcessingStatus.Queued:
                    return CloudAnalysisResource.Msg_JobStatus_Queued;
                case SSConstants.ProcessingStatus.Initializing:
                case SSConstants.ProcessingStatus.DownloadInitiated:
                case SSConstants.ProcessingStatus.QualifyIterationToDownloaded:
                    return CloudAnalysisResource.Msg_JobStatus_Initializing;
                case SSConstants.ProcessingStatus.Downloading:
                case SSConstants.ProcessingStatus.UploadInitiated:
                case SSConstants.ProcessingStatus.Uploading:
                case SSConstants.ProcessingStatus.EngineTriggered:
                case SSConstants.ProcessingStatus.Processing:
                    return CloudAnalysisResource.Msg_JobStatus_Processing;
                case SSConstants.ProcessingStatus.Cancelled:
                case SSConstants.ProcessingStatus.CancelPending:
                    return CloudAnalysisResource.Msg_JobStatus_Cancelled;
                case SSConstants.ProcessingStatus.ResultsAvailable:
                case SSConstants.ProcessingStatus.ResultsDownloaded:
                    return CloudAnalysisResource.Msg_JobStatus_Successful;
                case SSConstants.ProcessingStatus.Error:
                    return CloudAnalysisResource.Msg_JobStatus_Failed;
            }
            return string.Empty;
        }

        public bool DownloadAnalysisJobResults(ICloudAnalysisJob cloudAnalysisJob, string downloadFolder, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // Results are looked up by ScenarioId, not JobId. A malformed id throws inside the
                // try and is reported like any other failure.
                return CloudServicesHelper.Instance.DownloadResults(Guid.Parse(cloudAnalysisJob.ScenarioId), downloadFolder);
            }
            catch (Exception exc)
            {
                // Only the exception's Message goes into errorMessage, while the full exception is
                // written to the log; the method then returns false.
                errorMessage = string.Format(CloudAnalysisResource.Msg_ExceptionCause, exc.Message);
                Logger.Get().exception(exc);
            }
            return false;
        }

        #endregion
    }
}
