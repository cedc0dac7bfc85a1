/*
 * Tests the cloud-analysis manager against data that it reads from tab-separated text files in a
 * temporary folder named by CloudServicesDataFolder. The constructor writes the engine, cluster,
 * indicator, solution and scenario lists before each test. LoadedManager sets the job and calls
 * LoadData, after which engines, indicator groups, filtered solutions and scenario lookups can be
 * checked. Other tests add job or result files, or point the sign-in URL at a local port; Dispose
 * clears both variables and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Bentley.ScenarioServices.ThinClient;
using Bentley.Staad.CloudServices;
using Bentley.Staad.CloudServices.Shared.Data;
using Bentley.Staad.CloudServices.Shared.Resource;
using Bentley.Staad.Gui.CloudAnalysis.Managers;
using Xunit;

namespace Gui.Tests.CloudAnalysis
{
    /// <summary>
    /// 014's manager against the cloud stand-in, whose folder the test fills. The submission dialog (WPF,
    /// not run here) keeps the job on the manager before its window loads the lists: the tests set the job
    /// as that first line does and call LoadData as the window's Loaded handler does.
    /// </summary>
    public class CloudAnalysisManagerTests : IDisposable
    {
        private const string ProjectId = "project-1";
        private static readonly Guid SolutionId = Guid.NewGuid();
        private static readonly Guid ScenarioId = Guid.NewGuid();
        /// <summary>
        /// Instance field, so each test gets a folder of its own.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "w1cloud_" + Guid.NewGuid().ToString("N"));

        public CloudAnalysisManagerTests()
        {
            Directory.CreateDirectory(_folder);
            Environment.SetEnvironmentVariable("CloudServicesDataFolder", _folder);
            // Each line is an id, a tab and a name, listed out of order so that the newest-first
            // sort is tested.
            Write("engines.txt",
                Guid.NewGuid() + "\tEngine 21.00.01.12",
                Guid.NewGuid() + "\tEngine 22.05.00.12",
                Guid.NewGuid() + "\tEngine 20.07.11.90",
                Guid.NewGuid() + "\tEngine 22.05.00.34",
                Guid.NewGuid() + "\tEngine 22.09.00.08",
                Guid.NewGuid() + "\tno version");
            Write("clusters.txt", Guid.NewGuid().ToString());
            // Each line is a type number and a name: type 2 lands in PerformanceIndicators, 4 in
            // OtherIndicators, and 3 in neither.
            Write("indicators.txt", "2\tDisplacement", "4\tReactions", "3\tLog", "2\tRatio");
            // Two solutions in different projects; only the one whose project matches ProjectId
            // shows in FilteredSolutions.
            Write("solutions.txt", SolutionId + "\t" + ProjectId + "\tFrame options\t\t1\t\t\tFrame\t",
                Guid.NewGuid() + "\tproject-2\tOther project\t\t1\t\t\tOther\t");
            // The one scenario of SolutionId, named "Load Case", which the duplicate-name check
            // later matches.
            Write("scenarios.txt", ScenarioId + "\t" + SolutionId + "\tLoad Case\t");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("CloudServicesDataFolder", null);
            Environment.SetEnvironmentVariable("CloudServicesImsUrl", null);
            Directory.Delete(_folder, true);
        }

        private void Write(string fileName, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(_folder, fileName), lines);
        }

        private static CloudAnalysisManager LoadedManager(out string errorMessage)
        {
            var manager = new CloudAnalysisManager();
            // JobData is set through reflection; its ProjectId is what leaves only "Frame options"
            // among the filtered solutions.
            typeof(CloudAnalysisManager).GetProperty("JobData").SetValue(manager, new CloudAnalysisJob { ProjectId = ProjectId, ProjectName = "Frame" });
            manager.LoadData(out errorMessage);
            return manager;
        }

        [Fact]
        public void LoadDataKeepsTheSupportedEnginesNewestFirstAndSplitsTheIndicators()
        {
            var manager = LoadedManager(out string errorMessage);

            Assert.Equal(string.Empty, errorMessage);
            // 22.05: the higher revision of two; 21.x and text without a version are dropped.
            Assert.Equal(new[] { "Engine 22.09.00.08", "Engine 22.05.00.34", "Engine 20.07.11.90" },
                manager.AnalysisEngines.Select(e => e.ScalableAppVersion));
            Assert.Equal(new[] { "Displacement", "Ratio" }, manager.PerformanceIndicators.Select(i => i.Name));
            Assert.Equal(new[] { "Reactions" }, manager.OtherIndicators.Select(i => i.Name));
            Assert.Equal(new[] { "Frame options" }, manager.JobViewModel.FilteredSolutions.Select(s => s.Name));
            Assert.Equal("Load Case", manager.GetScenarioListBySolutionId(SolutionId.ToString()).Single().Name);
            // An unknown solution id gives an empty list, not an error.
            Assert.Empty(manager.GetScenarioListBySolutionId(Guid.NewGuid().ToString()));
        }

        [Fact]
        public void TheFormRefusesAnEmptyOrRepeatedScenarioAndARepeatedSolution()
        {
            var viewModel = LoadedManager(out _).JobViewModel;

            // The view model's indexer takes a property name and returns its validation message,
            // empty when valid. A blank scenario name is reported first; once the name is filled,
            // the missing solution is reported instead.
            Assert.Equal(CloudAnalysisResource.Msg_ScenarioCannotBeEmpty, viewModel["ScenarioName"]);
            viewModel.ScenarioName = "Wind";
            Assert.Equal(CloudAnalysisResource.Msg_SolutionNotSelected, viewModel["ScenarioName"]);

            viewModel.SelectSolutionById(SolutionId);
            Assert.Equal("Frame options", viewModel.SelectedSolutionName);
            Assert.Equal(string.Empty, viewModel["ScenarioName"]);
            // The duplicate check ignores case, so "LOAD CASE" matches the existing "Load Case" of
            // the selected solution.
            viewModel.ScenarioName = "LOAD CASE";
            Assert.Equal(CloudAnalysisResource.Msg_DuplicateScenarioFound, viewModel["ScenarioName"]);

            Assert.Equal(CloudAnalysisResource.Msg_SolutionCannotBeEmpty, viewModel["SolutionName"]);
            // Solution names are likewise compared without case against "Frame options".
            viewModel.SolutionName = "frame OPTIONS";
            Assert.Equal(CloudAnalysisResource.Msg_DuplicateSolutionFound, viewModel["SolutionName"]);
            viewModel.SolutionName = "Bay studies";
            Assert.Equal(string.Empty, viewModel["SolutionName"]);

            viewModel.SelectedSolutionName = "Unknown";
            Assert.Equal(CloudAnalysisResource.Msg_SolutionNameIsNotFound, viewModel["SelectedSolutionName"]);
        }

        [Fact]
        public void JobStatusTellsWhetherPollingCanStopAndWhatToShow()
        {
            Guid queued = Guid.NewGuid(), failed = Guid.NewGuid(), cancelPending = Guid.NewGuid();
            // Each job line is a job id, a scenario id and a status.
            Write("jobs.txt", queued + "\t" + ScenarioId + "\tQueued", failed + "\t" + ScenarioId + "\tError",
                cancelPending + "\t" + ScenarioId + "\tCancelPending");
            var manager = new CloudAnalysisManager();

            var status = manager.GetAnalysisJobStatus(new CloudAnalysisJob { JobId = queued.ToString() });
            // Item1 tells whether polling can stop: false while Queued, true for Error and
            // CancelPending. Item2 is the caption prefix followed by the status text, and
            // CancelPending is shown as cancelled.
            Assert.False(status.Item1);
            Assert.Equal(CloudAnalysisResource.JobStatus_ProgressCaption_Prefix + CloudAnalysisResource.Msg_JobStatus_Queued, status.Item2);

            status = manager.GetAnalysisJobStatus(new CloudAnalysisJob { JobId = failed.ToString() });
            Assert.True(status.Item1);
            Assert.EndsWith(CloudAnalysisResource.Msg_JobStatus_Failed, status.Item2);

            status = manager.GetAnalysisJobStatus(new CloudAnalysisJob { JobId = cancelPending.ToString() });
            Assert.True(status.Item1);
            Assert.EndsWith(CloudAnalysisResource.Msg_JobStatus_Cancelled, status.Item2);

            // A job id that is not a GUID throws FormatException instead of returning a status.
            Assert.Throws<FormatException>(() => manager.GetAnalysisJobStatus(new CloudAnalysisJob { JobId = "not a guid" }));
        }

        [Fact]
        public void ResultsAreDownloadedByScenario()
        {
            // Results sit under results/<scenario id>, and the download copies them into the
            // target folder.
            var results = Directory.CreateDirectory(Path.Combine(_folder, "results", ScenarioId.ToString())).FullName;
            File.WriteAllText(Path.Combine(results, "frame.anl"), "results");
            var download = Path.Combine(_folder, "download");
            var manager = new CloudAnalysisManager();

            Assert.True(manager.DownloadAnalysisJobResults(new CloudAnalysisJob { ScenarioId = ScenarioId.ToString() }, download, out string errorMessage));
            Assert.Equal(string.Empty, errorMessage);
            Assert.Equal("results", File.ReadAllText(Path.Combine(download, "frame.anl")));

            // An unknown scenario returns false with a message rather than throwing.
            Assert.False(manager.DownloadAnalysisJobResults(new CloudAnalysisJob { ScenarioId = "x" }, download, out errorMessage));
            Assert.NotEmpty(errorMessage);
        }

        [Fact]
        public void ConnectivityNeedsTheSignInHostToAnswer()
        {
            // Port 0 lets the system choose a free port. Stopping the listener leaves nothing
            // answering there, so the first check fails.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("CloudServicesImsUrl", "http://127.0.0.1:" + port + "/ims/{0}");
            var manager = new CloudAnalysisManager();

            Assert.False(manager.CheckServerConnectivities(out string errorMessage));
            Assert.Equal(CloudAnalysisResource.Msg_UnableToConnectServer, errorMessage);

            // While the host serves on that port, the same manager passes the check with an empty
            // message.
            using (new ImsHost("http://127.0.0.1:" + port + "/"))
            {
                Assert.True(manager.CheckServerConnectivities(out errorMessage));
                Assert.Equal(string.Empty, errorMessage);
            }
        }
    }
}
