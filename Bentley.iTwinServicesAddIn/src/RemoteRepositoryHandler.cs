/*
 * Opens duplex gRPC streams to a local server's workflow service for the iModelHub workflow and
 * answers each request the service sends on them. The constructor enables the workflow, then
 * starts one listener per stream. Each listener loops over incoming requests and replies by
 * running a host callback (pull, push, new model, get models) or by reading or replacing the
 * shared ModelInfo and cancellation source. The host sets those callbacks and values through the
 * explicit IRemoteRepositoryHandler members, which convert between API 2.0 and internal types with
 * Cast and Cast_2_0. Progress and warnings go the other way, as one-off calls to the service.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.Api_2_0;
using Bentley.iTwinServicesAddIn.DataModels;
using Bentley.iTwinServicesAddIn.Helpers;
using Bentley.iTwinServicesAddIn.Protobuf;
using static Bentley.iTwinServicesAddIn.Protobuf.AnalyticalServicesWorkflowMethods;
using static Bentley.iTwinServicesAddIn.Protobuf.WorkflowStatusMethods;
using Grpc.Core;

namespace Bentley.iTwinServicesAddIn
{
    internal class RemoteRepositoryHandler : RepositoryHandler, IRemoteRepositoryHandler, IDisposable
    {
        /// <summary>
        /// Stays null until the host assigns it through IRepositoryHandler.OnPull; until then each
        /// pull request gets an "On pull callback is not defined." error reply.
        /// </summary>
        protected override RepositoryAction OnPull { get; set; } = null;

        /// <summary>
        /// Same as OnPull, for push requests.
        /// </summary>
        protected override RepositoryAction OnPush { get; set; } = null;

        /// <summary>
        /// A second client on the same channel; the base class keeps its own private client for the
        /// flag and commit-message calls.
        /// </summary>
        private readonly AnalyticalServicesWorkflowMethodsClient AnalyticalServicesWorkflowMethodsClient;

        /// <summary>
        /// Replaced by a fresh source after every cancel request, so a token read before a cancel
        /// stays cancelled and later operations must read CancellationToken again.
        /// </summary>
        private CancellationTokenSource m_cancellationTokenSource = new CancellationTokenSource();

        public RemoteRepositoryHandler(LocalServer server) 
            : base(server)
        {
            // Must be set before the listener threads start, because every stream property and
            // listener reads this client.
            AnalyticalServicesWorkflowMethodsClient = new AnalyticalServicesWorkflowMethodsClient(server.Channel);

            // Enables the iModelHub workflow on the service before any listener stream is opened.
            new WorkflowStatusMethodsClient(server.Channel).EnableWorkflow(new StatusClientSide { Workflow = Workflow.IModelHub });

            // The thread runs the async void listener only up to its first incomplete await and
            // then exits; the loop carries on in continuations, which ConfigureAwait(false) keeps
            // off any captured context.
            new System.Threading.Thread(OnPullIModelListener).Start();

            new System.Threading.Thread(OnPushIModelListener).Start();

            new System.Threading.Thread(OnCancelListener).Start();

            new System.Threading.Thread(OnNewModelListener).Start();

            new System.Threading.Thread(OnGetModelsListener).Start();

            new System.Threading.Thread(OnGetModelListener).Start();

            new System.Threading.Thread(OnSetModelInfoListener).Start();
        }

        /// <summary>
        /// Disposes the current source but leaves the field set, so a later cancel request reaches
        /// Cancel on a disposed source; the ObjectDisposedException is caught and returned as
        /// Error.
        /// </summary>
        public void Dispose()
        {
            m_cancellationTokenSource?.Dispose();
        }

        /// <summary>
        /// Each read starts a new duplex call; the listener reads it once and keeps that call for
        /// its whole loop.
        /// </summary>
        private AsyncDuplexStreamingCall<SuccessMessage, EmptyMessage> OnPullStream
        {
            get
            {
                return AnalyticalServicesWorkflowMethodsClient.OnPullStreamIModelHub();
            }
        }

        private AsyncDuplexStreamingCall<SuccessMessage, EmptyMessage> OnPushStream
        {
            get
            {
                return AnalyticalServicesWorkflowMethodsClient.OnPushStreamIModelHub();
            }
        }

        private AsyncDuplexStreamingCall<ModelsClientSide, EmptyMessage> OnGetModelsStream
        {
            get
            {
                return AnalyticalServicesWorkflowMethodsClient.OnGetModelsIModelHub();
            }
        }

        private AsyncDuplexStreamingCall<NewModelClientSide, EmptyMessage> OnNewModelStream
        {
            get
            {
                return AnalyticalServicesWorkflowMethodsClient.OnNewModelIModelHub();
            }
        }       


        /// <summary>
        /// For each pull request from the service, writes exactly one SuccessMessage back on the
        /// same stream.
        /// </summary>
        private async void OnPullIModelListener() =>
            await GrpcUtils.BaseCallbackListener(
                OnPullStream,
                async grpcStream =>
                {
                    // MoveNext returns false once the service ends its side of the stream, which
                    // ends this listener.
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        if (OnPull == null)
                        {
                            await grpcStream.RequestStream
                                .WriteAsync(new SuccessMessage { Error = "On pull callback is not defined." })
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            // Resets the service-side cancelled flag before each run, so it
                            // reflects only the operation about to start.
                            IsLastOperationCancelled = false;

                            // An exception from OnPull is sent back as Error.
                            await grpcStream.RequestStream
                                .WriteAsync(RunForReply(OnPull))
                                .ConfigureAwait(false);
                        }                        
                    }
                }).ConfigureAwait(false);


        /// <summary>
        /// Works like the pull listener, but runs OnPush and uses the push error text.
        /// </summary>
        private async void OnPushIModelListener() =>
            await GrpcUtils.BaseCallbackListener(
                OnPushStream,
                async grpcStream =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        if (OnPush == null)
                        {
                            await grpcStream.RequestStream
                                .WriteAsync(new SuccessMessage { Error = "On push callback is not defined." })
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            IsLastOperationCancelled = false;

                            // An exception from OnPush is sent back as Error.
                            await grpcStream.RequestStream
                                .WriteAsync(RunForReply(OnPush))
                                .ConfigureAwait(false);
                        }
                    }
                }).ConfigureAwait(false);

        /// <summary>
        /// For each request, replies with every model the OnGetModels callback returns, or with
        /// Error.
        /// </summary>
        private async void OnGetModelsListener() =>
            await GrpcUtils.BaseCallbackListener(
                OnGetModelsStream,
                async grpcStream =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        if (OnGetModels == null)
                        {
                            await grpcStream.RequestStream
                                .WriteAsync(new ModelsClientSide { Error = "On get models callback is not defined." })
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            // Created before the try, so a throw from the callback or the
                            // projection still leaves a message to carry Error.
                            ModelsClientSide response = new ModelsClientSide();

                            try
                            {
                                // The Select projection is enumerated inside the try by the Models
                                // collection initializer. Description is coalesced, but a null
                                // ModelId or ModelName throws in the protobuf setter, and the
                                // reply then carries only Error.
                                var modelsCollection = OnGetModels();

                                response = new ModelsClientSide
                                {
                                    Models =
                                    { modelsCollection.Select(x => new Protobuf.ModelInfo
                                    {
                                        Description = x.ModelDescription ?? String.Empty,
                                        Id = x.ModelId,
                                        Name = x.ModelName
                                    }) }
                                };
                            }
                            catch(Exception exception)
                            {
                                // On failure, Models is empty, because response is replaced only
                                // when the whole projection succeeds.
                                response.Error = exception.Message;
                            }

                            await grpcStream.RequestStream
                                .WriteAsync(response)
                                .ConfigureAwait(false);
                        }
                    }
                }).ConfigureAwait(false);


        /// <summary>
        /// For each request, runs OnNew and replies with its result together with the model now
        /// held in ModelInfo.
        /// </summary>
        private async void OnNewModelListener() =>
            await GrpcUtils.BaseCallbackListener(
                OnNewModelStream,
                async grpcStream =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        if (OnNew == null)
                        {
                            await grpcStream.RequestStream
                                .WriteAsync(new NewModelClientSide { Error = "On new callback is not defined." })
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            NewModelClientSide response = new NewModelClientSide();

                            try
                            {
                                // The flag is reset before OnNew runs, as in pull and push.
                                IsLastOperationCancelled = false;

                                // ModelInfo is read after OnNew returns, so the reply shows
                                // whatever the callback left there. If ModelInfo is null, the
                                // access throws NullReferenceException; the reply then carries
                                // Error while keeping the Success value already set.
                                response.Success = OnNew();

                                response.Model = new Protobuf.ModelInfo
                                {
                                    ProjectId = ModelInfo.ProjectId ?? String.Empty,
                                    Description = ModelInfo.ModelDescription ?? String.Empty,
                                    Name = ModelInfo.ModelName ?? String.Empty,
                                    IModelId = ModelInfo.IModelId ?? String.Empty,
                                    Id = ModelInfo.ModelId ?? String.Empty
                                };
                            }                            
                            catch (Exception exception)
                            {
                                response.Error = exception.Message;
                            }

                            await grpcStream.RequestStream
                                .WriteAsync(response)
                                .ConfigureAwait(false);
                        }
                    }
                }).ConfigureAwait(false);

        /// <summary>
        /// For each cancel request, cancels the current token source and installs a new one, then
        /// replies whether that worked.
        /// </summary>
        private async void OnCancelListener() =>
            await GrpcUtils.BaseCallbackListener(
                AnalyticalServicesWorkflowMethodsClient.OnCancelStreamIModelHub(),
                async grpcStream =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        if (m_cancellationTokenSource == null)
                        {
                            await grpcStream.RequestStream
                                .WriteAsync(new SuccessMessage { Error = "Cancellation token in undefined." })
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            SuccessMessage response = new SuccessMessage();

                            try
                            {
                                // Cancel must come before the swap: the token handed out earlier
                                // belongs to the old source, and only cancelling that source
                                // signals it.
                                m_cancellationTokenSource.Cancel();
                                m_cancellationTokenSource = new CancellationTokenSource();

                                response.Success = true;
                            }
                            catch (Exception exception)
                            {
                                response.Error = exception.Message;
                            }

                            await grpcStream.RequestStream
                                .WriteAsync(response)
                                .ConfigureAwait(false);
                        }
                    }
                }).ConfigureAwait(false);

        /// <summary>
        /// Replies with the current ModelInfo; any field that is null, or all seven if ModelInfo is
        /// null, is sent as an empty string.
        /// </summary>
        private async void OnGetModelListener() =>
            await GrpcUtils.BaseCallbackListener(
                AnalyticalServicesWorkflowMethodsClient.OnGetModelConfig(),
                async grpcStream =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        Protobuf.ModelInfo response = new Protobuf.ModelInfo
                        {                            
                            Name = ModelInfo?.ModelName ?? String.Empty,                            
                            Description = ModelInfo?.ModelDescription ?? String.Empty,
                            Id = ModelInfo?.ModelId ?? String.Empty,
                            ProjectId = ModelInfo?.ProjectId ?? String.Empty,
                            IModelId = ModelInfo?.IModelId ?? String.Empty,
                            ProjectName = ModelInfo?.ProjectName ?? String.Empty,
                            IModelName = ModelInfo?.IModelName ?? String.Empty
                        };

                        await grpcStream.RequestStream
                            .WriteAsync(response)
                            .ConfigureAwait(false);
                    }
                }).ConfigureAwait(false);

        /// <summary>
        /// Replaces ModelInfo with a new object built from the request, then acknowledges with an
        /// EmptyMessage.
        /// </summary>
        private async void OnSetModelInfoListener() =>
            await GrpcUtils.BaseCallbackListener(
                AnalyticalServicesWorkflowMethodsClient.OnSetModelConfig(),
                async grpcStream =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        // Replaces the whole object rather than merging, so values set earlier by
                        // the host or by OnNew are discarded.
                        ModelInfo = new DataModels.ModelInfo
                        {
                            ModelName = grpcStream.ResponseStream.Current.Name,                            
                            ModelDescription = grpcStream.ResponseStream.Current.Description,
                            ModelId = grpcStream.ResponseStream.Current.Id,
                            ProjectId = grpcStream.ResponseStream.Current.ProjectId,
                            IModelId = grpcStream.ResponseStream.Current.IModelId,
                            ProjectName = grpcStream.ResponseStream.Current.ProjectName,
                            IModelName = grpcStream.ResponseStream.Current.IModelName,

                        };

                        await grpcStream.RequestStream
                            .WriteAsync(new EmptyMessage())
                            .ConfigureAwait(false);
                    }
                }).ConfigureAwait(false);

        /// <summary>
        /// Write-only; each assignment makes a blocking unary call that sends the text to the
        /// service as an error message.
        /// </summary>
        private string WarningMessage
        {
            set
            {
                AnalyticalServicesWorkflowMethodsClient.SetNewErrorIModelHub(new ErrorMessage { Error = value } );
            }
        }

        /// <summary>
        /// Write-only; each assignment sends a progress report at once, with its unit mapped by
        /// ConvertProgress.
        /// </summary>
        private IProgress Progress
        {
            set
            {
                AnalyticalServicesWorkflowMethodsClient.SetProgressIModelHub(
                    new ProgressMessage { 
                        Total = value.Total, 
                        CurrentTask = value.CurrentTask, 
                        Completed = value.Completed, 
                        IsCancelable = value.IsCancelable,
                        Unit = ConvertProgress(value.Unit) 
                    });
            }
        }

        /// <summary>
        /// Shared by the get-config, set-config and new-model listeners and by the interface
        /// property; null until something sets it.
        /// </summary>
        private IModelInfo ModelInfo { get; set; }

        private IModelHubAction OnNew { get; set; }

        private IModelHubListAction OnGetModels { get; set; }

        /// <summary>
        /// Copies the values as given; nulls are replaced with empty strings only when a listener
        /// builds a reply.
        /// </summary>
        private IModelInfo CreateModelInfo(string projectId, string projectName, string iModelId, string iModelName, string modelId, string modelName, string modelDescription) =>

            new DataModels.ModelInfo
            {
                ProjectId = projectId,
                ProjectName = projectName,
                IModelId = iModelId,
                IModelName = iModelName,
                ModelDescription = modelDescription,
                ModelId = modelId,
                ModelName = modelName
            };


        private IProgress CreateProgress(int total, int completed, ProgressUnit unit, string currentTask, bool isCancelable) =>
            new DataModels.Progress 
            { 
                Total = total, 
                Completed = completed, 
                Unit = unit,
                CurrentTask = currentTask,
                IsCancelable = isCancelable
            };

        /// <summary>
        /// Maps the three known units one to one; any other value, for example the API's None,
        /// falls through to the protobuf None.
        /// </summary>
        private Protobuf.ProgressMessage.Types.ProgressUnit ConvertProgress(ProgressUnit unit)
        {
            switch (unit)
            {                
                case ProgressUnit.Percentage:
                    return Protobuf.ProgressMessage.Types.ProgressUnit.Percentage;

                case ProgressUnit.Segments:
                    return Protobuf.ProgressMessage.Types.ProgressUnit.Segments;

                case ProgressUnit.File:
                    return Protobuf.ProgressMessage.Types.ProgressUnit.File;
            }

            return Protobuf.ProgressMessage.Types.ProgressUnit.None;
        }

        #region From interface IRepositoryHandler

        IProgress IRemoteRepositoryHandler.Progress
        {
            set
            {
                // Cast turns the API 2.0 progress into the internal type before it is sent.
                Progress = value.Cast();
            }
        }

        /// <summary>
        /// Always reads the current source, so a token read after a cancel request comes from the
        /// fresh, uncancelled source.
        /// </summary>
        CancellationToken IRemoteRepositoryHandler.CancellationToken => m_cancellationTokenSource.Token;

        string IRemoteRepositoryHandler.WarningMessage
        {
            set
            {
                WarningMessage = value;
            }
        }

        IModelInfo IRemoteRepositoryHandler.ModelInfo
        {
            get
            {
                return ModelInfo.Cast_2_0();
            }

            set
            {
                ModelInfo = value.Cast();
            }
        }

        IModelHubAction IRemoteRepositoryHandler.OnNew
        {
            get
            {
                return OnNew.Cast_2_0();
            }

            set
            {
                // Every assignment, even a null one, also tells the service that commit messages
                // are unsupported.
                IsCommitMessageSupported = false;
                OnNew = value.Cast();
            }
        }

        IModelHubListAction IRemoteRepositoryHandler.OnGetModels
        {
            get
            {
                return OnGetModels.Cast_2_0();
            }

            set
            {
                OnGetModels = value.Cast();
            }
        }

        /// <summary>
        /// Builds the internal model object and returns it converted to the API 2.0 interface type.
        /// </summary>
        IModelInfo IRemoteRepositoryHandler.CreateModelInfo(
            string projectId, 
            string projectName, 
            string iModelId, 
            string iModelName, 
            string modelId, 
            string modelName, 
            string modelDescription) => CreateModelInfo(
                projectId, 
                projectName, 
                iModelId, 
                iModelName, 
                modelId, 
                modelName, 
                modelDescription)
                .Cast_2_0();

        /// <summary>
        /// Converts the unit to the internal enum, builds the internal progress, and converts it
        /// back to the API 2.0 type.
        /// </summary>
        IProgress IRemoteRepositoryHandler.CreateProgress(int total, int completed, ProgressUnit unit, string currentTask, bool isCancelable) => CreateProgress(
            total, 
            completed, 
            unit.Cast(), 
            currentTask, 
            isCancelable)
            .Cast_2_0();

        #endregion 
    }
}
