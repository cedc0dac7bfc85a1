/*
 * Holds the state of a cloud analysis job form for data binding and checks the user's entries.
 * Project data and the solution, engine, cluster, unit and indicator lists are read from the
 * owning manager, while names, descriptions and progress are kept locally and announce each
 * change. Selecting a solution also sets its display name and details. The validators behind the
 * indexer turn the current entries into an error message, with an empty string meaning valid, and
 * the scenario check asks the owner for the selected solution's scenarios.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Bentley.ScenarioServices.ThinClient;
using Bentley.ScenarioServices.ThinClient.Model;
using Bentley.Staad.CloudServices.Shared.Enums;
using Bentley.Staad.CloudServices.Shared.Resource;
using Bentley.Staad.Gui.CloudAnalysis.Managers;

using Telerik.Windows.Controls;

namespace Bentley.Staad.Gui.CloudAnalysis.ViewModel
{
    public class CloudJobViewModel : ViewModelBase, IDataErrorInfo
    {
        #region Constructor

        /// <summary>
        /// Everything read from project data or the lists goes through owner, so a null owner makes
        /// those reads throw.
        /// </summary>
        public CloudJobViewModel(CloudAnalysisManager owner)
        {
            Owner = owner;
        }

        #endregion

        #region Properties

        public CloudAnalysisManager Owner { get; private set; }

        /// <summary>
        /// Holds no value of its own: reads and writes go straight to the owner's job data, and the
        /// change is announced after the write.
        /// </summary>
        public string ProjectName
        {
            get { return Owner.JobData.ProjectName; }
            set
            {
                Owner.JobData.ProjectName = value;
                OnPropertyChanged(() => ProjectName);
            }
        }

        /// <summary>
        /// Set by SelectUnitByType or by binding; unlike the string properties, these three setters
        /// announce no change.
        /// </summary>
        public EngineeringUnitConvention SelectedUnit { get; set; }

        public SSDisciplineApp SelectedEngine { get; set; }

        public SSACUMaster SelectedCluster { get; set; }

        private SSSolution m_selectedSolution;
        /// <summary>
        /// Setting null clears SelectedSolutionName to an empty string. SelectedSolutionDetails has
        /// no setter, so its change is announced here.
        /// </summary>
        public SSSolution SelectedSolution
        {
            get { return m_selectedSolution; }
            set
            {
                m_selectedSolution = value;
                SelectedSolutionName = m_selectedSolution != null ? m_selectedSolution.Name : string.Empty;
                OnPropertyChanged(() => SelectedSolution);
                OnPropertyChanged(() => SelectedSolutionDetails);
            }
        }

        /// <summary>
        /// These pass-through properties read the owner's job data each time and announce no
        /// change.
        /// </summary>
        public string FilePath => Owner.JobData.FilePath;

        public List<string> ReferenceFiles => Owner.JobData.ReferenceFiles;

        public string ProjectId => Owner.JobData.ProjectId;

        private string m_solutionName;
        public string SolutionName
        {
            get { return m_solutionName; }
            set
            {
                m_solutionName = value;
                OnPropertyChanged(() => SolutionName);
            }
        }

        private string m_solutionDescription;
        public string SolutionDescription
        {
            get { return m_solutionDescription; }
            set
            {
                m_solutionDescription = value;
                OnPropertyChanged(() => SolutionDescription);
            }
        }

        private string m_scenarioName;
        public string ScenarioName
        {
            get { return m_scenarioName; }
            set
            {
                m_scenarioName = value;
                OnPropertyChanged(() => ScenarioName);
            }
        }

        private string m_scenarioDescription;
        public string ScenarioDescription
        {
            get { return m_scenarioDescription; }
            set
            {
                m_scenarioDescription = value;
                OnPropertyChanged(() => ScenarioDescription);
            }
        }

        private string m_selectedSolutionName;
        public string SelectedSolutionName
        {
            get { return m_selectedSolutionName; }
            set
            {
                m_selectedSolutionName = value;
                OnPropertyChanged(() => SelectedSolutionName);
            }
        }

        /// <summary>
        /// Builds two lines joined by "\n", filling the label formats with the selected solution's
        /// name and description, or gives an empty string when nothing is selected.
        /// </summary>
        public string SelectedSolutionDetails
        {
            get
            {
                return SelectedSolution == null ? string.Empty :
                        string.Format(CloudAnalysisResource.SolutionName_Label_Fmt, SelectedSolution.Name) + "\n" +
                        string.Format(CloudAnalysisResource.SolutionDesc_Label_Fmt, SelectedSolution.Description);
            }
        }

        private string m_progressStatus;
        public string ProgressStatus
        {
            get { return m_progressStatus; }
            set
            {
                m_progressStatus = value;
                OnPropertyChanged(() => ProgressStatus);
            }
        }

        private bool m_isProcessingData;
        public bool IsProcessingData
        {
            get { return m_isProcessingData; }
            set
            {
                m_isProcessingData = value;
                OnPropertyChanged(() => IsProcessingData);
            }
        }

        /// <summary>
        /// Reads the owner's list live on each access; RaiseSolutionListUpdatedEvent refreshes it
        /// and announces the change.
        /// </summary>
        public List<SSSolution> Solutions => Owner.SolutionList;

        public List<SSDisciplineApp> AnalysisEngines => Owner.AnalysisEngines;

        public List<SSACUMaster> Clusters => Owner.Clusters;

        public List<EngineeringUnitConvention> UnitConventions => Owner.UnitConventions;

        public List<SolutionIndicatorOutputRel> PerformanceIndicators => Owner.PerformanceIndicators;

        public List<SolutionIndicatorOutputRel> OtherIndicators => Owner.OtherIndicators;

        private List<SSSolution> m_filteredSolutions;
        /// <summary>
        /// Replaced as a whole by RefreshSolutionList rather than changed in place, so each
        /// replacement raises one notification.
        /// </summary>
        public List<SSSolution> FilteredSolutions
        {
            get { return m_filteredSolutions; }
            set
            {
                m_filteredSolutions = value;
                OnPropertyChanged(() => FilteredSolutions);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The argument must not be null, because Trim is called on it first. An empty or blank
        /// filter copies every solution; otherwise only names beginning with the trimmed text
        /// match, ignoring case. For example, "  br " matches "Bridge A" and "BRIDGE B", but not
        /// "Footbridge".
        /// </summary>
        public void RefreshSolutionList(string startsWith)
        {
            startsWith = startsWith.Trim();
            var filteredList = new List<SSSolution>();
            if (string.IsNullOrEmpty(startsWith))
            {
                filteredList.AddRange(Solutions);
                FilteredSolutions = filteredList;
                return;
            }
            foreach (var item in Solutions)
            {
                if (item.Name.StartsWith(startsWith, StringComparison.OrdinalIgnoreCase))
                {
                    filteredList.Add(item);
                }
            }
            FilteredSolutions = filteredList;
        }

        /// <summary>
        /// Asks the owner to reload the solutions and passes on its error message, then announces
        /// Solutions so bound lists read them again.
        /// </summary>
        public void RaiseSolutionListUpdatedEvent(out string errorMessage)
        {
            Owner.RefreshSolutionList(out errorMessage);
            OnPropertyChanged(() => Solutions);
        }

        public void InitializeScenarioName(string solutionId)
        {
        }

        /// <summary>
        /// Picks the first solution with the given id. If no solution has that id, the current
        /// selection stays as it is.
        /// </summary>
        public void SelectSolutionById(Guid newSolutionId)
        {
            foreach (var item in Solutions)
            {
                if (item.Id != newSolutionId)
                    continue;
                SelectedSolution = item;
                break;
            }
        }

        /// <summary>
        /// Compares names exactly, so case matters here. The validators ignore case, so "Beam" does
        /// not select "beam" even though the validators treat the two names as the same.
        /// </summary>
        public void SelectSolutionByName(string newSolutionName)
        {
            foreach (var item in Solutions)
            {
                if (item.Name != newSolutionName)
                    continue;
                SelectedSolution = item;
                break;
            }
        }

        /// <summary>
        /// Takes the first convention of the given type. If none has that type, SelectedUnit keeps
        /// its previous value.
        /// </summary>
        public void SelectUnitByType(EngineeringUnitConvention.UnitConventionTypes unitType)
        {
            foreach (var item in UnitConventions)
            {
                if (item.UnitType == unitType)
                {
                    SelectedUnit = item;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles the IDataErrorInfo lookup by property name. Only three names are checked; any
        /// other name gives null, meaning no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "SolutionName":
                        return ValidateSolutionName();
                    case "ScenarioName":
                        return ValidateScenarioName();
                    case "SelectedSolutionName":
                        return ValidateSelectedSolution();
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// The checks run in order and the first failure is returned. An empty name is reported
        /// before a missing solution, and the owner is asked for existing scenarios only once both
        /// of these pass.
        /// </summary>
        public string ValidateScenarioName()
        {
            // Validate scenario name input. 
            if (string.IsNullOrEmpty(ScenarioName))
            {
                return CloudAnalysisResource.Msg_ScenarioCannotBeEmpty;
            }

            // Validate that a Solution is selected.
            if (SelectedSolution == null)
            {
                return CloudAnalysisResource.Msg_SolutionNotSelected;
            }

            // Validate that Scenario doesn't already exist in the target solution.
            var lst = Owner.GetScenarioListBySolutionId(SelectedSolution.Id.ToString());
            foreach( var scen in lst)
            {
                // The comparison ignores case, so "Run1" counts as a duplicate of an existing
                // "RUN1".
                if (0 == string.Compare(scen.Name, ScenarioName, StringComparison.OrdinalIgnoreCase))
                {
                    return CloudAnalysisResource.Msg_DuplicateScenarioFound;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// A new solution name must not match any loaded solution name, ignoring case. The check is
        /// made against the list as it was last loaded.
        /// </summary>
        public string ValidateSolutionName()
        {
            // Validate solution name input.
            if (string.IsNullOrEmpty(SolutionName))
            {
                return CloudAnalysisResource.Msg_SolutionCannotBeEmpty;
            }

            // Validate that solution doesn't already exist.
            foreach (var solution in Solutions)
            {
                if (0 == string.Compare(solution.Name, SolutionName, StringComparison.OrdinalIgnoreCase))
                {
                    return  CloudAnalysisResource.Msg_DuplicateSolutionFound;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// This is the reverse of ValidateSolutionName: here the name must match an existing
        /// solution, ignoring case. A name typed into SelectedSolutionName can therefore pass even
        /// when SelectedSolution itself is null.
        /// </summary>
        public string ValidateSelectedSolution()
        {
            // Validate that solution name is not empty.
            if (string.IsNullOrEmpty(SelectedSolutionName))
            {
                return CloudAnalysisResource.Msg_SolutionCannotBeEmpty;
            }

            // Validate that solution already exists.
            bool foundMatchingSolution = false;
            foreach (var solution in Solutions)
            {
                if (0 == string.Compare(solution.Name, SelectedSolutionName, StringComparison.OrdinalIgnoreCase))
                {
                    foundMatchingSolution = true;
                    break;
                }
            }

            if (!foundMatchingSolution)
            {
                return CloudAnalysisResource.Msg_SolutionNameIsNotFound;
            }

            return string.Empty;
        }

        public string Error
        {
            get
            {
                // Only the IDataErrorInfo indexer is used for validation.
                return string.Empty;
            }
        }

        #endregion
    }
}
