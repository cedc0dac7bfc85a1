/*
 * Defines the job data contract and the operations a cloud analysis manager offers on such a job:
 * showing a submission dialog, querying status and downloading results into a folder.
 */
using System.Collections.Generic;

using Bentley.Staad.CloudServices.Shared.Enums;
using Bentley.Staad.Gui.Shared.Interfaces;

namespace Bentley.Staad.CloudServices.Shared {
    public interface ICloudAnalysisJob {
        string ProjectId { get; set; }
        string ProjectName { get; set; }
        string FilePath { get; set; }
        List<string> ReferenceFiles { get; set; }
        EngineeringUnitConvention.UnitConventionTypes UnitConvention { get; set; }
        string SolutionId { get; set; }
        string SolutionName { get; set; }
        string ScenarioId { get; set; }
        string ScenarioName { get; set; }
        string JobId { get; set; }
    }

    public interface ICloudAnalysisManager {

        bool DisplayAnalysisJobSubmissionDialog(ICloudAnalysisJob cloudAnalysisJob, IWindowManager windowManager, IDialogService dialogService);

        /// <summary>
        /// Returns a bool paired with a string rather than a single status value.
        /// </summary>
        System.Tuple<bool, string> GetAnalysisJobStatus(ICloudAnalysisJob cloudAnalysisJob);

        /// <summary>
        /// Error text comes back through the out parameter alongside the bool result.
        /// </summary>
        bool DownloadAnalysisJobResults(ICloudAnalysisJob cloudAnalysisJob, string downloadFolder, out string errorMessage);

    }
}
