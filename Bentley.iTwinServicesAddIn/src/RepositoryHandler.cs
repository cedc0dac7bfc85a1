/*
 * Base for repository handlers; it holds the local server and its own workflow client and lets
 * subclasses decide where the pull and push callbacks are stored. The cancelled flag, the
 * commit-message support flag and the commit message itself are not kept here. Each access is a
 * blocking unary call to the service. Subclasses use RunForReply to wrap a pull or push callback
 * into the reply they send.
 */
using Bentley.iTwinServicesAddIn.Api_2_0;
using Bentley.iTwinServicesAddIn.Protobuf;
using static Bentley.iTwinServicesAddIn.Protobuf.AnalyticalServicesWorkflowMethods;

namespace Bentley.iTwinServicesAddIn
{
    internal abstract class RepositoryHandler : IRepositoryHandler
    {
        /// <summary>
        /// Kept for subclasses; this class itself uses only the channel.
        /// </summary>
        protected readonly LocalServer Server;

        protected abstract RepositoryAction OnPull { get; set; }

        protected abstract RepositoryAction OnPush { get; set; }

        private readonly AnalyticalServicesWorkflowMethodsClient AnalyticalServicesWorkflowMethodsClient;

        /// <summary>
        /// Write-only; each assignment sends the value to the service at once.
        /// </summary>
        protected bool IsLastOperationCancelled
        {
            set
            {
                AnalyticalServicesWorkflowMethodsClient.SetIsLastOperationCancelled( new BooleanMessage { Value = value });
            }
        }

        private string CommitMessage
        {
            get
            {
                // Asks the service on every read; nothing is cached.
                return AnalyticalServicesWorkflowMethodsClient.GetCommitMessage(new EmptyMessage()).Value;
            }
        }

        /// <summary>
        /// Write-only; each assignment is sent to the service at once.
        /// </summary>
        protected bool IsCommitMessageSupported
        {
            set
            {
                AnalyticalServicesWorkflowMethodsClient.SetIsCommitMessageSupported(new BooleanMessage { Value = value });
            }
        }

        /// <summary>
        /// Runs a pull or push callback for the reply to the service. An exception from it is sent
        /// back as Error, so the service is never left waiting for the reply.
        /// </summary>
        protected static SuccessMessage RunForReply(RepositoryAction action)
        {
            // Success starts false. For example, if the action throws
            // InvalidOperationException("x"), the reply has Success false and Error "x".
            var response = new SuccessMessage();
            try
            {
                response.Success = action();
            }
            catch (System.Exception exception)
            {
                response.Error = exception.Message;
            }

            return response;
        }

        protected RepositoryHandler(LocalServer server)
        {
            AnalyticalServicesWorkflowMethodsClient = new AnalyticalServicesWorkflowMethodsClient(server.Channel);

            Server = server;
        }

        #region From interface IRepositoryHandler

        /// <summary>
        /// From <see cref="IRepositoryHandler"/>.
        /// </summary>
        RepositoryAction IRepositoryHandler.OnPull
        {
            get
            {
                return OnPull;
            }
            set
            {
                OnPull = value;
            }
        }

        /// <summary>
        /// From <see cref="IRepositoryHandler"/>.
        /// </summary>
        RepositoryAction IRepositoryHandler.OnPush
        {
            get
            {
                return OnPush;
            }
            set
            {
                OnPush = value;
            }
        }

        /// <summary>
        /// From <see cref="IRepositoryHandler"/>.
        /// </summary>
        bool IRepositoryHandler.IsLastOperationCancelled
        {
            set
            {
                IsLastOperationCancelled = value;
            }
        }       

        /// <summary>
        /// From <see cref="IRepositoryHandler"/>.
        /// </summary>
        string IRepositoryHandler.CommitMessage
        {
            get
            {
                return CommitMessage;
            }
        }

        #endregion
    }
}
