// Stand-in for the cloud services client (the scenario services can't be had here). It keeps the cloud's
// lists and job states as tab-separated lines in one folder (setting CloudServicesDataFolder, by default
// CloudServices beside this assembly):
//   engines.txt     id, version text            clusters.txt   cluster id
//   indicators.txt  output type, name           solutions.txt  id, project id, name, description, unit,
//   scenarios.txt   id, solution id, name,                     engine id, cluster id, project name, indicators
//                   description                 jobs.txt       job id, scenario id, state (ProcessingStatus)
// Creating a solution or scenario and running a scenario add lines (a scenario's model and reference files
// are copied to scenarios/<id>/); no engine runs here, so a job keeps the state its line gives. Downloading
// copies the files of results/<scenario id>/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Bentley.ScenarioServices.ThinClient;
using Bentley.ScenarioServices.ThinClient.Model;
using Bentley.Staad.CloudServices.Helpers;
using Bentley.Staad.CloudServices.Shared.Resource;

namespace Bentley.Staad.CloudServices
{
    public sealed class CloudServicesHelper
    {
        private readonly object m_lock = new object();

        private CloudServicesHelper()
        {
        }

        public static CloudServicesHelper Instance { get; } = new CloudServicesHelper();

        private static string DataFolder =>
            SSConstants.Setting("CloudServicesDataFolder",
                Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "CloudServices"));

        public List<SSSolution> GetSolutionListByProjectId(string projectId)
        {
            return Read("solutions.txt").Where(f => f[1] == projectId)
                .Select(f => new SSSolution { Id = Guid.Parse(f[0]), Name = f[2], Description = f[3] }).ToList();
        }

        public List<Scenario> GetScenarioListBySolutionId(string solutionId)
        {
            return Read("scenarios.txt").Where(f => Guid.Parse(f[1]) == Guid.Parse(solutionId))
                .Select(f => new Scenario { Id = Guid.Parse(f[0]), Name = f[2], Description = f[3] }).ToList();
        }

        public List<SSDisciplineApp> GetAnalysisEngineList()
        {
            return Read("engines.txt").Select(f => new SSDisciplineApp { Id = Guid.Parse(f[0]), ScalableAppVersion = f[1] }).ToList();
        }

        public List<SSACUMaster> GetClusterList()
        {
            return Read("clusters.txt").Select(f => new SSACUMaster { ClusterId = Guid.Parse(f[0]) }).ToList();
        }

        public List<SolutionIndicatorOutputRel> GetAvailableKPIList()
        {
            return Read("indicators.txt").Select(f => new SolutionIndicatorOutputRel { OutputType = int.Parse(f[0]), Name = f[1] }).ToList();
        }

        public Guid CreateSolution(string projectId, string name, string description, byte unitType, Guid engineId, Guid clusterId,
            string projectName, List<SolutionIndicatorOutputRel> indicators, ref string errorMessage)
        {
            if (string.IsNullOrEmpty(projectId))
            {
                errorMessage = CloudAnalysisResource.Msg_ProjectIdIsNotProvided;
                return Guid.Empty;
            }
            lock (m_lock)
            {
                if (GetSolutionListByProjectId(projectId).Any(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)))
                {
                    errorMessage = CloudAnalysisResource.Msg_DuplicateSolutionName;
                    return Guid.Empty;
                }
                var id = Guid.NewGuid();
                Append("solutions.txt", id, projectId, name, description, unitType, engineId, clusterId, projectName,
                    string.Join(";", indicators.Select(i => i.Name)));
                return id;
            }
        }

        public Guid CreateScenario(string name, string description, string filePath, List<string> referenceFiles, Guid solutionId,
            ref string errorMessage)
        {
            if (string.IsNullOrEmpty(name))
            {
                errorMessage = CloudAnalysisResource.Msg_ScenarioNameIsNotProvided;
                return Guid.Empty;
            }
            if (!Read("solutions.txt").Any(f => Guid.Parse(f[0]) == solutionId))
            {
                errorMessage = CloudAnalysisResource.Msg_ScenarioInfoNotFound;
                return Guid.Empty;
            }
            if (!File.Exists(filePath))
            {
                errorMessage = CloudAnalysisResource.Msg_ModelFileDoesNotExist;
                return Guid.Empty;
            }
            var files = new List<string> { filePath };
            files.AddRange(referenceFiles ?? new List<string>());
            if (!files.All(File.Exists))
            {
                errorMessage = CloudAnalysisResource.Msg_ReferenceFileDoesNotExist;
                return Guid.Empty;
            }
            var id = Guid.NewGuid();
            var uploadFolder = Path.Combine(DataFolder, "scenarios", id.ToString());
            Directory.CreateDirectory(uploadFolder);
            foreach (var file in files)
            {
                File.Copy(file, Path.Combine(uploadFolder, Path.GetFileName(file)), true);
            }
            lock (m_lock)
            {
                Append("scenarios.txt", id, solutionId, name, description);
            }
            return id;
        }

        public Guid RunScenario(Guid scenarioId, ref string errorMessage)
        {
            lock (m_lock)
            {
                if (!Read("scenarios.txt").Any(f => Guid.Parse(f[0]) == scenarioId))
                {
                    errorMessage = CloudAnalysisResource.Msg_ScenarioNotFound;
                    return Guid.Empty;
                }
                if (Read("jobs.txt").Any(f => Guid.Parse(f[1]) == scenarioId && !IsFinal(Parse(f[2]))))
                {
                    errorMessage = CloudAnalysisResource.Msg_ScenarioJobIsRunning;
                    return Guid.Empty;
                }
                var jobId = Guid.NewGuid();
                Append("jobs.txt", jobId, scenarioId, SSConstants.ProcessingStatus.Queued);
                return jobId;
            }
        }

        public SSConstants.ProcessingStatus GetJobStatus(Guid jobId)
        {
            var job = Read("jobs.txt").FirstOrDefault(f => Guid.Parse(f[0]) == jobId);
            if (job == null)
            {
                throw new ArgumentException("No job " + jobId + " in " + DataFolder);
            }
            return Parse(job[2]);
        }

        public bool DownloadResults(Guid scenarioId, string downloadFolder)
        {
            var resultFolder = Path.Combine(DataFolder, "results", scenarioId.ToString());
            if (!Directory.Exists(resultFolder))
            {
                return false;
            }
            var files = Directory.GetFiles(resultFolder);
            Directory.CreateDirectory(downloadFolder);
            foreach (var file in files)
            {
                File.Copy(file, Path.Combine(downloadFolder, Path.GetFileName(file)), true);
            }
            return files.Length > 0;
        }

        private static bool IsFinal(SSConstants.ProcessingStatus status)
        {
            return status >= SSConstants.ProcessingStatus.ResultsAvailable;
        }

        private static SSConstants.ProcessingStatus Parse(string status)
        {
            return (SSConstants.ProcessingStatus)Enum.Parse(typeof(SSConstants.ProcessingStatus), status);
        }

        private static IEnumerable<string[]> Read(string fileName)
        {
            var path = Path.Combine(DataFolder, fileName);
            if (!File.Exists(path))
            {
                return Enumerable.Empty<string[]>();
            }
            return File.ReadAllLines(path).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToList();
        }

        private static void Append(string fileName, params object[] fields)
        {
            Directory.CreateDirectory(DataFolder);
            File.AppendAllText(Path.Combine(DataFolder, fileName), string.Join("\t", fields) + Environment.NewLine);
        }
    }
}
