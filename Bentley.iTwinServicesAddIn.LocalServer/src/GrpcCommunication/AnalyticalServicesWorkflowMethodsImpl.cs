/*
 * Serves gRPC calls from a client app that carries out repository and model-hub operations for
 * this local server. The long-lived bidirectional streams work as request channels run backwards:
 * each pass waits on a service object, writes one message to prompt the client, reads the client's
 * single reply, and hands the result back to that service through its matching Completed call. The
 * unary calls read or write settings held on the workflow service, or forward progress and error
 * updates to the notification hub. All state passes through the injected service objects, so in
 * every stream the order wait, write, read, complete must be kept.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using static Bentley.iTwinServicesAddIn.Protobuf.AnalyticalServicesWorkflowMethods;
using Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices;
using Microsoft.Extensions.Logging;
using Bentley.iTwinServicesAddIn.Protobuf;
using Bentley.iTwinServicesAddIn.LocalServer.Hubs;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    /// <summary>
    /// Contains the implementation of a gRPC service used to handle the calls initiated by the gRPC client executing the methods.
    /// </summary>
    public class AnalyticalServicesWorkflowMethodsImpl : AnalyticalServicesWorkflowMethodsBase
    {
        /// <summary>
        /// Holds the repository path and the change-management, cancellation and commit settings,
        /// plus the wait and completion calls used by the local pull and push streams.
        /// </summary>
        private readonly AnalyticalServicesWorkflowService m_analyticalServicesWorkflowService;
        /// <summary>
        /// Supplies the wait that starts a revision-history round and receives the list the client
        /// sends back.
        /// </summary>
        private readonly DesignRevisionHistoryService m_designRevisionHistoryService;
        private readonly ILogger<AnalyticalServicesWorkflowMethodsImpl> m_logger;
        /// <summary>
        /// Receives what this class passes on to listeners: the repository path, model-list errors,
        /// and progress and error updates.
        /// </summary>
        private readonly NotificationHub m_notificationHub;
        /// <summary>
        /// Used by every model-hub stream; its Model property is written by the new-model and
        /// get-config streams and read by the set-config stream.
        /// </summary>
        private readonly ModelService m_modelService;

        /// <summary>
        /// Only stores the injected objects; none of them is called until a client invokes a
        /// method.
        /// </summary>
        public AnalyticalServicesWorkflowMethodsImpl(
            ILogger<AnalyticalServicesWorkflowMethodsImpl> logger,
            AnalyticalServicesWorkflowService analyticalServicesWorkflowService,
            DesignRevisionHistoryService designRevisionHistoryService,
            NotificationHub notificationHub,
            ModelService modelService)
        {
            m_logger = logger;
            m_analyticalServicesWorkflowService = analyticalServicesWorkflowService;
            m_designRevisionHistoryService = designRevisionHistoryService;
            m_notificationHub = notificationHub;
            m_modelService = modelService;
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnPullLocalStream(IAsyncStreamReader{SuccessMessage}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnPullLocalStream(IAsyncStreamReader<SuccessMessage> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // The loop runs until the call is cancelled or the client ends its stream, so the call
            // stays open for the life of the client and serves one pull per pass.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                // The try sits inside the loop, so a failure in one pass is logged and the next
                // pass begins with a fresh wait instead of ending the call.
                try
                {
                    // This is called without await and before the write, so the client gets no
                    // prompt until it returns, and the thread running this handler is held for
                    // that time.
                    m_analyticalServicesWorkflowService.SleepUntilPullRequested();
                    // The empty message carries no data; its arrival alone prompts the client to
                    // start a pull.
                    await responseStream.WriteAsync(new EmptyMessage());
                    // MoveNext waits for the client's answer to this prompt; false means the
                    // client closed its side, so the handler returns and the call ends normally.
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }

                    // An error text is only logged and does not end the pass; Success is still
                    // read and completion is still reported.
                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    bool success = requestStream.Current.Success;
                    // The service receives only the Success flag, and the error text goes only to
                    // the log; there is one completion for each reply read.
                    m_analyticalServicesWorkflowService.PullCompleted(success);
                }
                catch (Exception ex)
                {
                    // This only logs; no completion is reported for this pass, and the while
                    // condition decides whether another pass runs.
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnPushLocalStream(IAsyncStreamReader{SuccessMessage}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnPushLocalStream(IAsyncStreamReader<SuccessMessage> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // This is the same prompt-and-reply loop as the local pull stream, driven by the
            // workflow service's push wait and push completion.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_analyticalServicesWorkflowService.SleepUntilPushRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    // If the client ends its stream, the handler returns without calling
                    // PushCompleted for the prompt just sent.
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    bool success = requestStream.Current.Success;
                    // The flag is passed even when Error was set, so the service learns of failure
                    // only through the value of Success.
                    m_analyticalServicesWorkflowService.PushCompleted(success);
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.SetLocalRepositoryPath(StringMessage, ServerCallContext)"/>
        public override async Task<ErrorMessage> SetLocalRepositoryPath(StringMessage request, ServerCallContext context)
        {
            m_logger.LogDebug("Received local repository path from client app: " + request.Value);

            // The path is stored before the hub send, so a GetLocalRepositoryPath call made while
            // the send is awaited already returns the new value.
            m_analyticalServicesWorkflowService.RepositoryPath = request.Value;
            // Because this is awaited, the client's call completes only after the hub has handled
            // the path.
            await m_notificationHub.SendLocalRepositoryPath(request.Value);

            // An ErrorMessage with no fields set is returned on every path; a failing hub send
            // ends the call with an exception instead.
            return new ErrorMessage();
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.GetLocalRepositoryPath(EmptyMessage, ServerCallContext)"/>
        public override Task<StringMessage> GetLocalRepositoryPath(EmptyMessage request, ServerCallContext context)
        {
            // The property is read once for the log and again for the reply, and the reply returns
            // it as held, with no check.
            m_logger.LogDebug("Sending local repository path to client app: " + m_analyticalServicesWorkflowService.RepositoryPath);

            return Task.FromResult(new StringMessage
            {
                Value = m_analyticalServicesWorkflowService.RepositoryPath
            });
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.SetUseChangeManagementUi(BooleanMessage, ServerCallContext)"/>
        public override Task<ErrorMessage> SetUseChangeManagementUi(BooleanMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received change management UI value from client app: {request.Value}");

            // The value is only stored; unlike the repository path, no listener is notified.
            m_analyticalServicesWorkflowService.UseChangeManagementUi = request.Value;

            return Task.FromResult(new ErrorMessage());
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.SetIsLastOperationCancelled(BooleanMessage, ServerCallContext)"/>
        public override Task<EmptyMessage> SetIsLastOperationCancelled(BooleanMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received was operation cancelled from client app: {request.Value}");

            // The flag is stored for other code to read; this call makes no other change to the
            // workflow.
            m_analyticalServicesWorkflowService.IsLastOperationCancelled = request.Value;

            return Task.FromResult(new EmptyMessage());
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.GetCommitMessage(EmptyMessage, ServerCallContext)"/>
        public override Task<StringMessage> GetCommitMessage(EmptyMessage request, ServerCallContext context)
        {
            // The commit message is set elsewhere on the service; this only reads it out to the
            // client.
            m_logger.LogDebug("Sending commit message to client app: " + m_analyticalServicesWorkflowService.CommitMessage);

            return Task.FromResult(new StringMessage
            {
                Value = m_analyticalServicesWorkflowService.CommitMessage
            });
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.GetIsCommitMajor(EmptyMessage, ServerCallContext)"/>
        public override Task<BooleanMessage> GetIsCommitMajor(EmptyMessage request, ServerCallContext context)
        {
            // IsCommitMajor is returned as a plain boolean; the log calls it the commit magnitude.
            m_logger.LogDebug($"Sending commit magnitude to client app: {m_analyticalServicesWorkflowService.IsCommitMajor}");

            return Task.FromResult(new BooleanMessage
            {
                Value = m_analyticalServicesWorkflowService.IsCommitMajor
            });
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.SetIsCommitMessageSupported(BooleanMessage, ServerCallContext)"/>
        public override Task<EmptyMessage> SetIsCommitMessageSupported(BooleanMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received commit message support from client app: {request.Value}");

            // The flag is only stored; this method does not use it to gate the commit-message
            // getters.
            m_analyticalServicesWorkflowService.IsCommitMessageSupported = request.Value;

            return Task.FromResult(new EmptyMessage());
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.GetUseChangeManagementUi(EmptyMessage, ServerCallContext)"/>
        public override Task<BooleanMessage> GetUseChangeManagementUi(EmptyMessage request, ServerCallContext context)
        {
            // This mirrors SetUseChangeManagementUi, so the client reads back whatever value was
            // last stored.
            m_logger.LogDebug($"Sending change management UI value to client app: {m_analyticalServicesWorkflowService.UseChangeManagementUi}");

            return Task.FromResult(new BooleanMessage
            {
                Value = m_analyticalServicesWorkflowService.UseChangeManagementUi
            });
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnGetDesignRevisionHistory(IAsyncStreamReader{OnGetDesignRevisionHistoryClientSide}, IServerStreamWriter{ErrorMessage}, ServerCallContext)"/>
        public override async Task OnGetDesignRevisionHistory(IAsyncStreamReader<OnGetDesignRevisionHistoryClientSide> requestStream,
            IServerStreamWriter<ErrorMessage> responseStream, ServerCallContext context)
        {
            // This stream follows the same prompt-and-reply pattern, but the client's reply
            // carries data: a repeated list of revisions plus an optional error text.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_designRevisionHistoryService.SleepUntilRevisionHistoryRequested();
                    // An empty ErrorMessage is used as the prompt because this stream's response
                    // type is ErrorMessage; it does not report an error.
                    await responseStream.WriteAsync(new ErrorMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }
                    // The repeated field is copied into a new List, which is passed on even when
                    // the reply carries an error, so the service gets whatever revisions the
                    // client sent.
                    var revisionHistory = requestStream.Current.RevisionHistory.ToList();

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    // The service receives no error flag, only the list, so an error reply cannot
                    // be told apart from the list's contents here.
                    m_designRevisionHistoryService.RevisionHistoryCompleted(revisionHistory);
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnGetModelsIModelHub(IAsyncStreamReader{ModelsClientSide}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnGetModelsIModelHub(IAsyncStreamReader<ModelsClientSide> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // This loop is the model-list round: it is prompted by the model service and answered
            // with a list of models or an error.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_modelService.SleepUntilModelsRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }
                    var clientSideModel = requestStream.Current;

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                        // Unlike the other streams, an error reply is also sent to listeners as a
                        // ModelsResponse whose Exception holds the client's text, and the model
                        // list is still passed on afterwards.
                        await m_notificationHub.SendModelsIModelHub(new ModelsResponse { Exception = requestStream.Current.Error });
                    }

                    // Unlike the other completion calls, this one is awaited, so the next wait
                    // does not begin until the service has finished with the list.
                    await m_modelService.GetModelsCompleted(clientSideModel.Models.ToList());
                    clientSideModel = null;
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                    // Exceptions in this pass are reported to listeners as well, including one
                    // raised by the hub send in the error branch above.
                    await m_notificationHub.SendModelsIModelHub(new ModelsResponse { Exception = ex.Message });
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnNewModelIModelHub(IAsyncStreamReader{NewModelClientSide}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnNewModelIModelHub(IAsyncStreamReader<NewModelClientSide> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    // This is the new-model round: the client creates a model and replies with it
                    // and a Success flag.
                    m_modelService.SleepUntilNewModelRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }
                    var clientSideModel = requestStream.Current;

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    // Model is replaced only on a successful reply; on failure the earlier Model
                    // stays in place when NewModelCompleted runs.
                    if (requestStream.Current.Success)
                    {
                        m_modelService.Model = clientSideModel.Model;
                    }
                    // Completion runs whatever the outcome, so a failed reply still ends the wait
                    // that started this round.
                    m_modelService.NewModelCompleted();
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.SetProgressIModelHub(ProgressMessage, ServerCallContext)"/>
        public override async Task<EmptyMessage> SetProgressIModelHub(ProgressMessage request, ServerCallContext context)
        {
            m_logger.LogDebug("Received Progress update from client app.");
            // The progress message is forwarded unchanged, and the client's call returns once the
            // hub send finishes.
            await m_notificationHub.SendDownloadProgressUpdateIModelHub(request);

            return new EmptyMessage();
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.SetNewErrorIModelHub(ErrorMessage, ServerCallContext)"/>
        public override async Task<EmptyMessage> SetNewErrorIModelHub(ErrorMessage request, ServerCallContext context)
        {
            m_logger.LogDebug("Received Errors update from client app.");
            // This works the same way as the progress update, but the ErrorMessage is forwarded to
            // the hub's error channel exactly as received.
            await m_notificationHub.SendErrorUpdateIModelHub(request);

            return new EmptyMessage();
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnPullStreamIModelHub(IAsyncStreamReader{SuccessMessage}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnPullStreamIModelHub(IAsyncStreamReader<SuccessMessage> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // The model-hub pull uses the model service's wait and completion calls, which are
            // separate from the workflow service's local pull.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_modelService.SleepUntilPullRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    bool success = requestStream.Current.Success;
                    // As in the other pull loop, only the Success flag reaches the service and the
                    // error text is only logged.
                    m_modelService.PullCompleted(success);
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnPushStreamIModelHub(IAsyncStreamReader{SuccessMessage}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnPushStreamIModelHub(IAsyncStreamReader<SuccessMessage> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // The model-hub push is the same loop again, driven by the model service's push wait.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_modelService.SleepUntilPushRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    bool success = requestStream.Current.Success;
                    // The outcome is passed on whether or not an error text came with it.
                    m_modelService.PushCompleted(success);
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnCancelStreamIModelHub(IAsyncStreamReader{SuccessMessage}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnCancelStreamIModelHub(IAsyncStreamReader<SuccessMessage> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // Cancel requests use the same loop, and the client's Success flag is what reaches
            // CancelCompleted.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_modelService.SleepUntilCancelRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }

                    if (!string.IsNullOrEmpty(requestStream.Current.Error))
                    {
                        m_logger.LogError(requestStream.Current.Error);
                    }

                    bool success = requestStream.Current.Success;
                    // A cancel round is completed in the same way as pull and push, so the service
                    // sees only the flag.
                    m_modelService.CancelCompleted(success);
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnGetModelConfig(IAsyncStreamReader{ModelInfo}, IServerStreamWriter{EmptyMessage}, ServerCallContext)"/>
        public override async Task OnGetModelConfig(IAsyncStreamReader<ModelInfo> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
        {
            // Here the client's reply is itself a ModelInfo, and no Error or Success field is
            // checked.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_modelService.SleepUntilGetModelRequested();
                    await responseStream.WriteAsync(new EmptyMessage());
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }
                    var serverSideModelInfo = requestStream.Current;

                    // Model is assigned unconditionally before GetModelCompleted, so it already
                    // holds the client's reply when completion is reported.
                    m_modelService.Model = serverSideModelInfo;
                    m_modelService.GetModelCompleted();
                }
                catch (Exception ex)
                {
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }

        /// <see cref="AnalyticalServicesWorkflowMethodsBase.OnSetModelConfig(IAsyncStreamReader{EmptyMessage}, IServerStreamWriter{ModelInfo}, ServerCallContext)"/>
        public override async Task OnSetModelConfig(IAsyncStreamReader<EmptyMessage> requestStream, IServerStreamWriter<ModelInfo> responseStream, ServerCallContext context)
        {
            // The data flows the other way here: the server sends the current Model and the client
            // answers with an empty acknowledgement.
            while (!context.CancellationToken.IsCancellationRequested)
            {
                try
                {
                    m_modelService.SleepUntilSetModelRequested();
                    // Model is read only after the wait returns, so the value sent is the one
                    // assigned before the wait ended.
                    await responseStream.WriteAsync(m_modelService.Model);
                    if (!await requestStream.MoveNext())
                    {
                        break;
                    }

                    // This is reached only once the client's acknowledgement arrives; if the
                    // client closes its stream instead, the handler returns without reporting
                    // completion.
                    m_modelService.SetModelCompleted();
                }
                catch (Exception ex)
                {
                    // A failed write or read is logged and the loop waits for the next set
                    // request, so the current one is not completed.
                    m_logger.LogError(ex, ex.Message);
                }
            }
        }
    }
}
