/*
 * Connects a host application to the local gRPC server's analytical-services workflow. The
 * constructor enables that workflow and then starts three listeners, for design revision history,
 * pull and push. Each listener opens a two-way stream, treats every incoming message as a request,
 * runs the matching host callback and writes back one reply. The repository path and the
 * commit-major flag are not stored here: every property access is a blocking call to the server.
 * Until a callback is assigned, pull and push requests get an error reply and history requests get
 * an empty list.
 */
namespace Bentley.iTwinServicesAddIn
{
    using System.Linq;
    using System.Threading.Tasks;
    using Grpc.Core;

    using static Protobuf.AnalyticalServicesWorkflowMethods;

    using Api_2_0;
    using Helpers;
    using System.Collections.Generic;
    using DataModels;

    /// <summary>
    /// Local repository handler
    /// </summary>
    internal class LocalRepositoryHandler : RepositoryHandler, ILocalRepositoryHandler
    {
        /// <summary>
        /// Shared by the listeners and the properties. It is built on the LocalServer's channel, so
        /// every call depends on the server process that LocalServer.Start launches.
        /// </summary>
        internal readonly AnalyticalServicesWorkflowMethodsClient AnalyticalServicesWorkflowMethodsClient;

        /// <summary>
        /// Default constructor
        /// </summary>
        public LocalRepositoryHandler(LocalServer server)
            : base(server)
        {
            this.AnalyticalServicesWorkflowMethodsClient = new AnalyticalServicesWorkflowMethodsClient(server.Channel);

            // This blocking call runs before the listeners start, so the workflow is enabled
            // before any stream opens. If the call fails, its RpcException propagates out of the
            // constructor.
            new Protobuf.WorkflowStatusMethods.WorkflowStatusMethodsClient(server.Channel).EnableWorkflow(new Protobuf.StatusClientSide()
            {
                Workflow = Protobuf.Workflow.AnalyticalServices
            });

            // Each listener is an async void method started on its own thread; that thread only
            // runs the method up to its first incomplete await.
            new System.Threading.Thread(this.OnGetDesignRevisionHistoryListener).Start();
            new System.Threading.Thread(this.OnPullLocalListener).Start();
            new System.Threading.Thread(this.OnPushLocalListener).Start();
        }

        /// <inheritdoc />
        public void Dispose()
        {
        }

        private async void OnGetDesignRevisionHistoryListener()
        {
            // MoveNext returns false when the server ends the stream, which ends this listener; it
            // is not restarted here.
            await GrpcUtils.BaseCallbackListener(this.AnalyticalServicesWorkflowMethodsClient.OnGetDesignRevisionHistory(),
                async (grpcStream) =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        var response = new Protobuf.OnGetDesignRevisionHistoryClientSide();

                        // With no callback set, an empty list is sent rather than an error; an
                        // exception from the callback is sent back as Error.
                        try
                        {
                            var revisionHistories =
                                OnGetDesignRevisionHistory?.Invoke() ?? new List<IDesignRevisionHistory>();

                            // Versions are sorted numerically, newest first: 2.10, 2.3 and 1.9
                            // come out in that order, with the Revision strings "2.10", "2.3" and
                            // "1.9".
                            response.RevisionHistory.AddRange(
                                revisionHistories
                                    .OrderByDescending(h => h.MajorVersion)
                                    .ThenByDescending(h => h.MinorVersion)
                                    .Select(h => new Protobuf.DesignRevisionHistory()
                                    {
                                        Author = h.Author,
                                        Description = h.Description,
                                        Revision = $"{h.MajorVersion}.{h.MinorVersion}"
                                    }));
                        }
                        catch (System.Exception exception)
                        {
                            response.Error = exception.Message;
                        }

                        // The reply is written even when Error is set, so each request receives
                        // exactly one reply, in order.
                        await grpcStream.RequestStream.WriteAsync(response).ConfigureAwait(false);
                    }
                }).ConfigureAwait(false);
        }

        private async void OnPullLocalListener()
        {
            await GrpcUtils.BaseCallbackListener(this.AnalyticalServicesWorkflowMethodsClient.OnPullLocalStream(),
                async (grpcStream) =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        // The callback is checked on every request, so a callback assigned after
                        // the listener started takes effect from the next request.
                        if (this.OnPull is null)
                        {
                            await grpcStream.RequestStream.WriteAsync(new Protobuf.SuccessMessage() { Error = "On pull callback is not defined." }).ConfigureAwait(false);
                        }
                        else
                        {
                            // Cleared before the callback runs, so a value left by an earlier
                            // operation does not carry into this one.
                            this.IsLastOperationCancelled = false;
                            // An exception from OnPull is sent back as Error.
                            await grpcStream.RequestStream.WriteAsync(RunForReply(this.OnPull)).ConfigureAwait(false);
                        }
                    }
                }).ConfigureAwait(false);
        }

        private async void OnPushLocalListener()
        {
            await GrpcUtils.BaseCallbackListener(this.AnalyticalServicesWorkflowMethodsClient.OnPushLocalStream(),
                async (grpcStream) =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        // Mirrors the pull listener exactly; a change to one should be made in
                        // both.
                        if (this.OnPush is null)
                        {
                            await grpcStream.RequestStream.WriteAsync(new Protobuf.SuccessMessage() { Error = "On push callback is not defined." }).ConfigureAwait(false);
                        }
                        else
                        {
                            this.IsLastOperationCancelled = false;
                            // An exception from OnPush is sent back as Error.
                            await grpcStream.RequestStream.WriteAsync(RunForReply(this.OnPush)).ConfigureAwait(false);
                        }
                    }
                }).ConfigureAwait(false);
        }

        #region Properties

        protected override RepositoryAction OnPull { get; set; }

        protected override RepositoryAction OnPush { get; set; }

        private string RepositoryPath
        {
            // A blocking unary call on every get and set; nothing is cached, so each read reflects
            // the server's current value.
            get => this.AnalyticalServicesWorkflowMethodsClient.GetLocalRepositoryPath(new Protobuf.EmptyMessage()).Value;

            set => this.AnalyticalServicesWorkflowMethodsClient.SetLocalRepositoryPath(new Protobuf.StringMessage() { Value = value });
        }

        /// <summary>
        /// Also queried from the server on each read rather than stored.
        /// </summary>
        private bool IsCommitMajor => this.AnalyticalServicesWorkflowMethodsClient.GetIsCommitMajor(new Protobuf.EmptyMessage()).Value;

        private DesignRevisionHistoryAction OnGetDesignRevisionHistory { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Null author or description become empty strings. The history listener copies them into
        /// protobuf string fields, and those fields throw on null.
        /// </summary>
        private IDesignRevisionHistory CreateDesignRevisionHistory(int majorVersion, int minorVersion, string author,
            string description)
        {
            return new DesignRevisionHistory()
            {
                Author = author ?? "",
                Description = description ?? "",
                MajorVersion = majorVersion,
                MinorVersion = minorVersion
            };
        }

        #endregion Methods

        #region Explicit interface implementation

        /// <summary>
        /// The interface members forward to the private members so the calls stay hidden from other
        /// users of the class.
        /// </summary>
        string ILocalRepositoryHandler.RepositoryPath
        {
            get => this.RepositoryPath;
            set => this.RepositoryPath = value;
        }

        bool ILocalRepositoryHandler.IsCommitMajor => this.IsCommitMajor;

        DesignRevisionHistoryAction ILocalRepositoryHandler.OnGetDesignRevisionHistory
        {
            get => this.OnGetDesignRevisionHistory;
            set => this.OnGetDesignRevisionHistory = value;
        }

        IDesignRevisionHistory ILocalRepositoryHandler.CreateDesignRevisionHistory(int majorVersion, int minorVersion, string author, string description)
        {
            return this.CreateDesignRevisionHistory(majorVersion, minorVersion, author, description);
        }

        #endregion Explicit interface implementation
    }
}
