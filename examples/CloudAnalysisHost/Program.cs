using System;
using System.IO;
using System.Linq;
using Bentley.Staad.CloudServices;
using Bentley.Staad.CloudServices.Helpers;
using Bentley.Staad.CloudServices.Shared.Data;
using Bentley.Staad.CloudServices.Shared.Enums;
using Bentley.Staad.Gui.CloudAnalysis.Managers;

namespace CloudAnalysisHost
{
    /// <summary>
    /// Does the desktop program's part for cloud analysis: hands a job to 014's CloudAnalysisManager, checks
    /// the connection to the sign-in host, loads the cloud's lists, asks for the job's status and downloads
    /// its results. The cloud is the stand-in in stubs/Bentley.Staad.CloudServices; this program starts the
    /// stand-in's sign-in host at the manager's address unless --ims-down is given.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Reads "key = value" lines (ProjectId, ProjectName, FilePath, UnitConvention, SolutionId,
        /// ScenarioId, JobId); FilePath is taken relative to the job file.
        /// </summary>
        public static CloudAnalysisJob ReadJob(string path)
        {
            var job = new CloudAnalysisJob();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] kv = line.Split(new[] { '=' }, 2);
                string value = kv[1].Trim();
                switch (kv[0].Trim())
                {
                    case "ProjectId": job.ProjectId = value; break;
                    case "ProjectName": job.ProjectName = value; break;
                    case "FilePath": job.FilePath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), value); break;
                    case "UnitConvention":
                        job.UnitConvention = (EngineeringUnitConvention.UnitConventionTypes)Enum.Parse(typeof(EngineeringUnitConvention.UnitConventionTypes), value);
                        break;
                    case "SolutionId": job.SolutionId = value; break;
                    case "ScenarioId": job.ScenarioId = value; break;
                    case "JobId": job.JobId = value; break;
                    default: throw new InvalidDataException("unknown key " + kv[0]);
                }
            }
            return job;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: CloudAnalysisHost.exe job.txt [download-folder] [--ims-down]");
                return 2;
            }
            var job = ReadJob(args[0]);
            string downloadFolder = args.Length > 1 && !args[1].StartsWith("--") ? args[1] : "download";
            var manager = new CloudAnalysisManager();

            string errorMessage;
            using (args.Contains("--ims-down") ? null : new ImsHost(SSConstants.imsUrl))
            {
                if (!manager.CheckServerConnectivities(out errorMessage))
                {
                    Console.WriteLine("No connection to " + SSConstants.imsUrl + ": " + errorMessage);
                    return 1;
                }
            }
            Console.WriteLine("Connected to " + SSConstants.imsUrl);

            // The submission dialog keeps the job (DisplayAnalysisJobSubmissionDialog's first line) and
            // loads the lists when it is shown. That dialog is WPF, which does not run here: the job is set
            // on the manager as that line does, and the lists are loaded as the dialog's Loaded handler does.
            typeof(CloudAnalysisManager).GetProperty("JobData").SetValue(manager, job);
            manager.LoadData(out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                Console.WriteLine(errorMessage);
                return 1;
            }

            Console.WriteLine("Engines kept, newest first:");
            manager.AnalysisEngines.ForEach(e => Console.WriteLine("  " + e.ScalableAppVersion));
            Console.WriteLine("Performance indicators: " + string.Join(", ", manager.PerformanceIndicators.Select(i => i.Name)));
            Console.WriteLine("Other indicators: " + string.Join(", ", manager.OtherIndicators.Select(i => i.Name)));
            foreach (var solution in manager.SolutionList ?? new System.Collections.Generic.List<Bentley.ScenarioServices.ThinClient.SSSolution>())
            {
                Console.WriteLine("Solution " + solution.Name + ": " +
                    string.Join(", ", manager.GetScenarioListBySolutionId(solution.Id.ToString()).Select(s => s.Name)));
            }

            var status = manager.GetAnalysisJobStatus(job);
            Console.WriteLine("Job " + job.JobId + ": " + status.Item2 + (status.Item1 ? " (final)" : " (not final yet)"));
            if (!status.Item1)
            {
                return 0;
            }

            bool downloaded = manager.DownloadAnalysisJobResults(job, downloadFolder, out errorMessage);
            Console.WriteLine(downloaded
                ? "Results downloaded to " + downloadFolder + ": " + string.Join(", ", Directory.GetFiles(downloadFolder).Select(Path.GetFileName))
                : "No results downloaded. " + errorMessage);
            return 0;
        }
    }
}
