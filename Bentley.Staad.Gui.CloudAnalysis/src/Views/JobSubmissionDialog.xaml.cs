/*
 * Shows a modal window that submits a cloud analysis job for the current model. Once loaded, it
 * fetches data through the view model's Owner on a background task. It then selects the unit that
 * matches the job's unit convention and the first filtered solution. The user may open
 * CreateSolutionWindow with the same view model; after a successful create, the solution list is
 * refreshed and the new solution is selected by name. Submit creates a scenario and runs it off
 * the UI thread, then writes the solution, scenario and job ids into Owner.JobData and closes with
 * DialogResult true. IsProcessingData, which the child window also uses, blocks closing while work
 * is pending.
 */
using Bentley.ScenarioServices.ThinClient.Model;
using Bentley.Staad.CloudServices;
using Bentley.Staad.CloudServices.Shared.Resource;
using Bentley.Staad.Gui.CloudAnalysis.ViewModel;
using Bentley.Staad.SharedUtilities.Managed;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace Bentley.Staad.Gui.CloudAnalysis.Views
{
    /// <summary>
    /// Interaction logic for JobSubmissionDialog.xaml
    /// </summary>
    public partial class JobSubmissionWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Constructor

        public JobSubmissionWindow()
        {
            InitializeComponent();
            // DataContext is assigned by whoever opens the window after construction, so loading
            // waits until Loaded.
            Loaded += JobSubmissionWindow_Loaded;
        }
        #endregion

        #region Protected Methods

        /// <inheritdoc/>
        protected override bool OnClosing()
        {
            // Returning false cancels the close, keeping the window open while any background load
            // or submit is running.
            return (!((CloudJobViewModel)DataContext).IsProcessingData && base.OnClosing());
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Handles the event of window load completion.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event data</param>
        private void JobSubmissionWindow_Loaded(object sender, RoutedEventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Loads data from cloud service.
        /// </summary>
        private void LoadData()
        {
            var viewModel = (CloudJobViewModel)DataContext;

            // Set on the UI thread before the task starts, so OnClosing refuses to close straight
            // away.
            viewModel.IsProcessingData = true;

            // Both lambdas capture this local: the background task fills it through the out
            // argument, and the continuation reads it only after the task has finished.
            string errorMessage = string.Empty;

            Task.Run(() =>
            {
                viewModel.ProgressStatus = CloudAnalysisResource.Status_LoadingData;
                // Failures reported as text come back in errorMessage; an exception faults the
                // task instead, and that case is checked first below.
                viewModel.Owner.LoadData(out errorMessage);
            }).ContinueWith((t) =>
            {
                viewModel.IsProcessingData = false;

                // A fault takes precedence over any partial error text, and the whole
                // AggregateException is formatted into the message.
                if (t.IsFaulted)
                {
                    viewModel.ProgressStatus = CloudAnalysisResource.Status_LoadingDataError;
                    errorMessage = CloudAnalysisResource.Msg_UnableToFetchData + "\n" + string.Format(CloudAnalysisResource.Msg_ExceptionCause, t.Exception);
                    viewModel.Owner.DialogService.ShowMessageBox(errorMessage, CloudAnalysisResource.RunCloudAnalysis_Title,
                        MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK,
                        MessageBoxOptions.None);
                    return;
                }

                // The load finished without throwing but reported a problem, so the message is
                // shown without the fetch-failure prefix.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    viewModel.ProgressStatus = CloudAnalysisResource.Status_LoadingDataError;
                    viewModel.Owner.DialogService.ShowMessageBox(errorMessage, CloudAnalysisResource.RunCloudAnalysis_Title,
                        MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK,
                        MessageBoxOptions.None);
                    return;
                }

                viewModel.ProgressStatus = CloudAnalysisResource.Status_DataLoaded;

                // Sets the selected unit to the one whose type matches the unit convention stored
                // in JobData.
                viewModel.SelectUnitByType(viewModel.Owner.JobData.UnitConvention);

                // With no solutions there is nothing to pre-select, and SelectedSolution is left
                // as it was.
                if (viewModel.FilteredSolutions == null || viewModel.FilteredSolutions.Count == 0)
                {
                    return;
                }

                // Defaults to the first filtered solution so Submit can be used without an
                // explicit choice.
                viewModel.SelectedSolution = viewModel.FilteredSolutions[0];

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Handles button clicked event for Create New Solution button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event data</param>
        private void CreateNewSolution_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = (CloudJobViewModel)DataContext;

            // Pre-select the first engine and ACU in the Create Solution window.
            viewModel.SelectedCluster = viewModel.Clusters[0];
            // Together with the line above, this needs Clusters and AnalysisEngines each to hold
            // at least one item, or the indexing throws.
            viewModel.SelectedEngine = viewModel.AnalysisEngines[0];
            // Cleared so a status from this window's earlier work does not appear in the child
            // window.
            viewModel.ProgressStatus = string.Empty;
            // The child shares this DataContext, so its IsProcessingData and ProgressStatus
            // changes also affect this window.
            CreateSolutionWindow dlg = new CreateSolutionWindow()
            {
                Owner = this,
                DataContext = this.DataContext
            };

            // ShowDialog returns bool?: null, or false from a cancel or an empty new id, leaves
            // the solution list untouched.
            var dr = dlg.ShowDialog();

            if (!dr.HasValue)
            {
                return;
            }

            if (!dr.Value)
            {
                return;
            }

            // The child closes with true only after the solution exists, so the list is refetched
            // to include it.
            viewModel.IsProcessingData = true;
            viewModel.ProgressStatus = CloudAnalysisResource.Status_LoadingData;

            Task.Run(() =>
            {
                var errorMessage = string.Empty;
                // Refreshes the view model's solution list through an event; problems are reported
                // as text in the out parameter.
                viewModel.RaiseSolutionListUpdatedEvent(out errorMessage);

                return errorMessage;
            }).ContinueWith((m) =>
            {
                // A fault is turned into the formatted exception text, so a single non-empty check
                // below covers both failure kinds.
                var errorMessage = m.IsFaulted
                    ? string.Format(CloudAnalysisResource.Msg_ExceptionCause, m.Exception)
                    : m.Result;

                viewModel.IsProcessingData = false;

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    viewModel.ProgressStatus = CloudAnalysisResource.Status_LoadingDataError;
                    viewModel.Owner.DialogService.ShowMessageBox(errorMessage, CloudAnalysisResource.RunCloudAnalysis_Title,
                        MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);
                    return;
                }

                viewModel.ProgressStatus = CloudAnalysisResource.Status_DataLoaded;

                // NewSolutionName is only set when the child returned true, which this path has
                // already ensured.
                viewModel.SelectSolutionByName(dlg.NewSolutionName);

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }


        /// <summary>
        /// Handles button clicked event for Submit button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event data</param>
        private void Submit_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = (CloudJobViewModel)DataContext;

            // A scenario must belong to a solution, so nothing is submitted without one.
            if (viewModel.SelectedSolution == null)
            {
                viewModel.Owner.DialogService.ShowMessageBox(CloudAnalysisResource.Msg_SolutionNotSelected, CloudAnalysisResource.RunCloudAnalysis_Title,
                    MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);
                return;
            }

            // Same convention as the solution name: any non-empty text is the error to show.
            var validationMessage = viewModel.ValidateScenarioName();

            if (!string.IsNullOrEmpty(validationMessage))
            {
                viewModel.Owner.DialogService.ShowMessageBox(validationMessage, CloudAnalysisResource.RunCloudAnalysis_Title,
                    MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);
                return;
            }

            try
            {
                // Set before the task starts so the window cannot close mid-submit.
                viewModel.IsProcessingData = true;
                viewModel.ProgressStatus = CloudAnalysisResource.Status_SubmittingJob;

                // Item1 holds the scenario id, Item2 the job id and Item3 the error text from the
                // helper.
                Task.Run(() =>
                {
                    var errorMessage = string.Empty;
                    Guid scenarioId = Guid.Empty;
                    Guid jobId = Guid.Empty;
                    this.SubmitJobHelper(viewModel, out scenarioId, out jobId, out errorMessage);

                    return new System.Tuple<Guid, Guid, string>(scenarioId, jobId, errorMessage);
                }).ContinueWith((m) =>
                {
                    // A faulted task has no usable Result, so both ids fall back to Guid.Empty and
                    // the text comes from the exception.
                    var scenarioId = m.IsFaulted ? Guid.Empty : m.Result.Item1;
                    var jobId = m.IsFaulted ? Guid.Empty : m.Result.Item2;
                    var errorMessage = m.IsFaulted ? m.Exception.Message : m.Result.Item3;

                    viewModel.IsProcessingData = false;

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        viewModel.ProgressStatus = CloudAnalysisResource.Status_SubmittingJobError;
                        // On a fault, the whole exception is formatted into the message instead of
                        // only its short Message.
                        if (m.Exception != null)
                        {
                            errorMessage = string.Format(CloudAnalysisResource.Msg_ExceptionCause, m.Exception);
                        }

                        var message = CloudAnalysisResource.Msg_UnableToRunCloudAnalysis + "\n" + errorMessage;
                        viewModel.Owner.DialogService.ShowMessageBox(message, CloudAnalysisResource.RunCloudAnalysis_Title,
                            MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);
                    }
                    else
                    {
                        viewModel.ProgressStatus = CloudAnalysisResource.Status_SubmittingJobSuccess;

                        viewModel.Owner.DialogService.ShowMessageBox(CloudAnalysisResource.Msg_AnalysisJobRunningSuccess,
                            CloudAnalysisResource.RunCloudAnalysis_Title,
                                MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK, MessageBoxOptions.None);

                        // JobData is written only on success, storing the solution, scenario and
                        // job ids as strings alongside the names for later use.
                        viewModel.Owner.JobData.SolutionId = ((Solution)viewModel.SelectedSolution).Id.ToString();
                        viewModel.Owner.JobData.SolutionName = ((Solution)viewModel.SelectedSolution).Name;
                        viewModel.Owner.JobData.ScenarioId = scenarioId.ToString();
                        viewModel.Owner.JobData.ScenarioName = viewModel.ScenarioName;
                        viewModel.Owner.JobData.JobId = jobId.ToString();

                        // Ends ShowDialog with true for whoever opened this window.
                        this.DialogResult = true;
                        this.Close();
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while the task and continuation are being set up land
                // here; errors inside the task reach the continuation.
                viewModel.IsProcessingData = false;

                var message = string.Format(CloudAnalysisResource.Msg_ExceptionCause, ex.Message);
                message = CloudAnalysisResource.Msg_UnableToRunCloudAnalysis + "\n" + message;

                viewModel.Owner.DialogService.ShowMessageBox(message, CloudAnalysisResource.RunCloudAnalysis_Title,
                                MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);

                Logger.Get().exception(ex);
            }
        }

        /// <summary>
        /// Creates a scenario from the model file and reference files under the selected solution,
        /// then runs it. If CreateScenario reports an error, it stops before RunScenario and leaves
        /// jobId as Guid.Empty.
        /// </summary>
        private void SubmitJobHelper(CloudJobViewModel viewModel, out Guid scenarioId, out Guid jobId, out string errorMessage)
        {
            errorMessage = string.Empty;
            scenarioId = Guid.Empty;
            jobId = Guid.Empty;
            
            scenarioId = CloudServicesHelper.Instance.CreateScenario(
                        viewModel.ScenarioName,
                        viewModel.ScenarioDescription,
                        viewModel.FilePath,
                        viewModel.ReferenceFiles,
                        ((Solution)viewModel.SelectedSolution).Id,
                        ref errorMessage);

            // Any text from CreateScenario stops the sequence, so no job is started for a scenario
            // that failed to be created.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                return;
            }

            // Starts empty so that any text after RunScenario comes from that call alone.
            errorMessage = string.Empty;
            jobId = Bentley.Staad.CloudServices.CloudServicesHelper.Instance.RunScenario(scenarioId, ref errorMessage);
        }
        #endregion
    }
}
