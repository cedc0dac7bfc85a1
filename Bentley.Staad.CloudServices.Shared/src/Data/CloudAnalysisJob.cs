/*
 * Mutable data object holding one cloud analysis job's identifiers, names, input file, reference
 * files and unit choice, with no logic beyond the ICloudAnalysisJob properties.
 */
using System.Collections.Generic;

using Bentley.Staad.CloudServices.Shared.Enums;

namespace Bentley.Staad.CloudServices.Shared.Data {
    public class CloudAnalysisJob : ICloudAnalysisJob {
        public string ProjectId { get; set; }

        public string ProjectName { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<string> ReferenceFiles { get; set; }

        public EngineeringUnitConvention.UnitConventionTypes UnitConvention { get; set; }

        public string SolutionId { get; set; }

        public string SolutionName { get; set; }

        public string ScenarioId { get; set; }

        public string ScenarioName { get; set; }

        public string JobId { get; set; }

    }
}
