/*
 * Shows a modal window that creates a cloud solution, sharing a CloudJobViewModel DataContext with
 * the window that opened it. Once loaded, it pre-selects the view model's performance indicators.
 * The create button checks that the solution name is valid and that at least one performance
 * indicator is selected. It then calls the cloud service on a thread-pool task and handles the
 * result in a continuation on the UI thread. That continuation fills NewSolutionId and
 * NewSolutionName and sets DialogResult for the caller. While IsProcessingData is true, OnClosing
 * keeps the window open.
 */
using Bentley.ScenarioServices.ThinClient.Model;
using Bentley.Staad.CloudServices;
using Bentley.Staad.CloudServices.Shared.Resource;
using Bentley.Staad.Gui.CloudAnalysis.ViewModel;
using Bentley.Staad.SharedUtilities.Managed;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace Bentley.Staad.Gui.CloudAnalysis.Views
{
    /// <summary>
    /// Interaction logic for CreateSolutionDialog.xaml
    /// </summary>
    public partial class CreateSolutionWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Constructor

        public CreateSolutionWindow()
        {
            InitializeComponent();
            // The caller assigns DataContext in an object initializer after the constructor has
            // run, so work that casts DataContext has to wait until Loaded.
            Loaded += CreateSolutionWindow_Loaded;
        }

        #endregion

        #region Event Handlers

        private void CreateSolutionWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Every indicator in the view model's PerformanceIndicators is added to the list's
            // selection, so all of them start selected and the user can deselect some.
            foreach (SolutionIndicatorOutputRel output in ((CloudJobViewModel)DataContext).PerformanceIndicators)
            {
                performanceIndicators.SelectedItems.Add(output);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the newly created solution id
        /// </summary>
        public Guid NewSolutionId { get; private set; }

        /// <summary>
        /// Gets the newly created solution name
        /// </summary>
        public string NewSolutionName { get; private set; }

        #endregion

        #region Private Methods
        /// <inheritdoc/>
        protected override bool OnClosing()
        {
            // Returning false cancels the close, so the window cannot be dismissed while a create
            // request is in flight.
            return (!((CloudJobViewModel)DataContext).IsProcessingData && base.OnClosing());
        }

        /// <summary>
        /// Handles button clicked event for Create Solution button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event data</param>
        private void createSolutionButton_Click(object sender, RoutedEventArgs e)
        {
            // Reset first, so a rejected or failed attempt leaves NewSolutionId as Guid.Empty.
            NewSolutionId = Guid.Empty;

            var viewModel = (CloudJobViewModel)DataContext;

            // An empty or null string means the name is valid; any other text is the reason it is
            // not, and that text is shown as is.
            var validationMessage = viewModel.ValidateSolutionName();

            if (!string.IsNullOrEmpty(validationMessage))
            {
                viewModel.Owner.DialogService.ShowMessageBox(validationMessage, CloudAnalysisResource.CreateSolution_Title,
                    MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);

                solutionName.Focus();
                return;
            }

            // The service call only happens when the user has kept at least one performance
            // indicator selected; additional indicators are optional.
            if (!AnyPerformanceIndicatorsSelected())
            {
                viewModel.Owner.DialogService.ShowMessageBox(CloudAnalysisResource.Msg_PerfIndicatorsRequired,
                    CloudAnalysisResource.CreateSolution_Title,
                    MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);

                performanceIndicators.Focus();
                return;
            }

            try
            {
                // Set before the task starts, so OnClosing blocks closing until the continuation
                // clears the flag.
                viewModel.IsProcessingData = true;
                viewModel.ProgressStatus = CloudAnalysisResource.Status_CreatingSolution;

                // The helper's out parameters cannot cross the lambda boundary, so they are packed
                // into a tuple, with Item1 holding the id and Item2 the error text.
                Task.Run(() =>
                {
                    var errorMessage = string.Empty;
                    Guid newSolutionId = Guid.Empty;
                    this.CreateSolutionHelper(viewModel, out newSolutionId, out errorMessage);
                    return new System.Tuple<Guid, string>(newSolutionId, errorMessage);
                }).ContinueWith((m) =>
                {
                    // The continuation is scheduled on the context captured when the click runs,
                    // which is the UI thread, so the window and view model are updated there. The
                    // flag is cleared first so the Close calls below are not cancelled by
                    // OnClosing.
                    viewModel.IsProcessingData = false;

                    // A faulted task has no usable Result, so a fault yields Guid.Empty and the
                    // exception message. Text from either source sends control down the error
                    // path.
                    var newSolutionId = m.IsFaulted ? Guid.Empty : m.Result.Item1;
                    var errorMessage = m.IsFaulted ? m.Exception.Message : m.Result.Item2;

                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        viewModel.ProgressStatus = CloudAnalysisResource.Status_CreateSolutionError;
                        // On a fault, the short message is replaced by the whole
                        // AggregateException formatted into Msg_ExceptionCause, so the user sees
                        // its full text.
                        if (m.Exception != null)
                        {
                            errorMessage = string.Format(CloudAnalysisResource.Msg_ExceptionCause, m.Exception);
                        }

                        var message = CloudAnalysisResource.Msg_UnableToCreateSolution + "\n" + errorMessage;
                        viewModel.Owner.DialogService.ShowMessageBox(message, CloudAnalysisResource.CreateSolution_Title,
                            MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);
                    }
                    else
                    {
                        viewModel.ProgressStatus = CloudAnalysisResource.Status_CreatingSolutionSuccess;

                        // An empty error with an empty id closes the window with DialogResult
                        // false, which the caller handles the same as a cancel.
                        if (newSolutionId != Guid.Empty)
                        {
                            this.NewSolutionId = newSolutionId;
                            this.NewSolutionName = viewModel.SolutionName;

                            var message = string.Format(CloudAnalysisResource.MsgFmt_SolutionCreationSuccess, viewModel.SolutionName);

                            viewModel.Owner.DialogService.ShowMessageBox(message, CloudAnalysisResource.CreateSolution_Title,
                                            MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK, MessageBoxOptions.None);

                            // A true DialogResult ends the caller's ShowDialog with true; the
                            // caller then refreshes its list and selects NewSolutionName, which
                            // was set just above.
                            this.DialogResult = true;
                            this.Close();
                        }
                        else
                        {
                            this.DialogResult = false;
                            this.Close();
                        }
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (Exception ex)
            {
                // Catches only exceptions thrown while the task and continuation are being set up.
                // Failures inside the task arrive in the continuation as a faulted task instead.
                viewModel.IsProcessingData = false;

                var message = string.Format(CloudAnalysisResource.Msg_ExceptionCause, ex.Message);
                message = CloudAnalysisResource.Msg_UnableToCreateSolution + "\n" + message;

                viewModel.Owner.DialogService.ShowMessageBox(message, CloudAnalysisResource.CreateSolution_Title,
                                MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, MessageBoxOptions.None);

                Logger.Get().exception(ex);
                this.NewSolutionId = Guid.Empty;
            }
        }

        /// <summary>
        /// Runs on the thread pool. Service errors come back as text in errorMessage, while
        /// exceptions, including failed casts of the selected engine or cluster, fault the task.
        /// </summary>
        private void CreateSolutionHelper(CloudJobViewModel viewModel, out Guid newSolutionId, out string errorMessage)
        {
            errorMessage = string.Empty;
            newSolutionId = Guid.Empty;

            var selectedPerformanceIndicators = performanceIndicators.SelectedItems;
            var selectedAdditionalIndicators = additionalIndicators.SelectedItems;

            // Performance indicators come first and additional ones after, without removing
            // duplicates. Each item is cast to SolutionIndicatorOutputRel.
            var allSelectedIndicators = new List<SolutionIndicatorOutputRel>();

            foreach (var output in selectedPerformanceIndicators)
            {
                allSelectedIndicators.Add((SolutionIndicatorOutputRel)output);
            }

            foreach (var output in selectedAdditionalIndicators)
            {
                allSelectedIndicators.Add((SolutionIndicatorOutputRel)output);
            }

            // The unit type is narrowed to a byte for the service, and the engine and cluster are
            // cast to their concrete types to read their ids.
            newSolutionId = CloudServicesHelper.Instance.CreateSolution(
                viewModel.ProjectId,
                viewModel.SolutionName,
                viewModel.SolutionDescription,
                (byte)viewModel.SelectedUnit.UnitType,
                ((DisciplineAppDetails)viewModel.SelectedEngine).Id,
                ((ClusterACUMaster)viewModel.SelectedCluster).ClusterId,
                viewModel.ProjectName,
                allSelectedIndicators,
                ref errorMessage);
        }

        private bool AnyPerformanceIndicatorsSelected()
        {
            // Looks only at the performance list; a selection in additional indicators alone does
            // not count.
            return (performanceIndicators.SelectedItems.Count > 0);
        }
        #endregion
    }
}
