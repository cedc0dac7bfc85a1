using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Bentley.iTwinServicesAddIn.Protobuf;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.LocalServer.Hubs
{
    /// <summary>
    /// This class expose the API to transfer data to attached clients via signalR.
    /// </summary>
    public class NotificationHub : Hub
    {
        private readonly ILogger<NotificationHub> m_logger;
        private bool m_sendSessionTransferState;
    
        /// <summary>
        /// Construct a <see cref="NotificationHub"/> with the required <see cref="ILogger"/>.
        /// </summary>
        /// <param name="logger"></param>
        public NotificationHub(ILogger<NotificationHub> logger)
        { 
            m_logger = logger;
        }

        /// <summary>
        /// Notifies clients of the readOnly state
        /// </summary>
        /// <param name="isReadOnly">The state of the read only state.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendReadOnlyState(bool isReadOnly)
        {
            // As a public method on a Hub, this can also be invoked by any connected client, and
            // the value it passes is then broadcast to every client. The same holds for each Send
            // method below.
            m_logger.LogDebug($"Broadcasting isReadOnly value");
            try
            {
                // SignalR sets Clients only when it activates the hub for an invocation. On an
                // instance created any other way it stays null, so this returns with a warning
                // instead of failing on the send. Every Send method below repeats this guard.
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                // The first argument is the event name that browser clients subscribe to. Renaming
                // it on either side stops delivery, and the server gets no error when no client
                // handles the name.
                await Clients.All.SendAsync("isReadOnly", isReadOnly);
            }
            catch (Exception e) 
            {
                // The send is awaited inside the try, so a failure while sending is logged here
                // and never reaches the caller. Completion of this task therefore says nothing
                // about whether clients received the value.
                m_logger.LogError(e, "Failed to send read only state.");
            }
        }

        /// <summary>
        /// Notifies clients of the readOnlyReason
        /// </summary>
        /// <param name="readOnlyReason">The reason for the open state.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendReadOnlyReason(string readOnlyReason)
        {
            m_logger.LogDebug($"Broadcasting readOnlyReason value");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                // A null or empty reason is forwarded unchanged, because no check is made on the
                // value.
                await Clients.All.SendAsync("readOnlyReason", readOnlyReason);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send read only reason.");
            }
        }

        /// <summary>
        /// Notifies clients of the current context tag
        /// </summary>
        /// <param name="contextTag">The current context tag.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendContextTag(string contextTag)
        {
            try
            {
                m_logger.LogDebug($"Broadcasting contextTag value");
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                await Clients.All.SendAsync("contextTag", contextTag);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send context tag.");
            }
        }

        /// <summary>
        /// Notifies clients of the current local repository path
        /// </summary>
        /// <param name="repositoryPath">The current local repository path.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendLocalRepositoryPath(string repositoryPath)
        {
            m_logger.LogDebug($"Broadcasting localRepositoryPath value");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                await Clients.All.SendAsync("localRepositoryPath", repositoryPath);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send local repository path.");
            }
        }

        /// <summary>
        /// Notifies clients of download progress
        /// </summary>
        /// <param name="progress">The progress to send.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendDownloadProgressUpdateIModelHub(ProgressMessage progress)
        {
            m_logger.LogDebug($"Broadcasting progress value");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                // Progress is sent wrapped in ProtoMessageWrapper. Errors and models below are
                // passed to SendAsync as they are, so clients must decode "progress" in a
                // different form from "error" and "models".
                await Clients.All.SendAsync("progress", new ProtoMessageWrapper<ProgressMessage>(progress));
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send download progress.");
            }
        }

        /// <summary>
        /// Notifies clients of errors
        /// </summary>
        /// <param name="errors">The errors to send.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendErrorUpdateIModelHub(ErrorMessage errors)
        {
            m_logger.LogDebug($"Broadcasting error value");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                await Clients.All.SendAsync("error", errors);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send errors.");
            }
        }

        /// <summary>
        /// Notifies of models requested
        /// </summary>
        /// <param name="models">The <see cref="ModelsResponse"/> to send to the client.</param>
        /// <returns>A Task.</returns>
        public async Task SendModelsIModelHub(ModelsResponse models)
        {
            m_logger.LogDebug($"Broadcasting models");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                await Clients.All.SendAsync("models", models);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send requested models.");
            }
        }

        /// <summary>
        /// Notifies clients of the readOnly state
        /// </summary>
        /// <param name="isReadOnly">The state of the read only state.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendPullPushReadOnlyState(bool isReadOnly)
        {
            // This raises "isPullPushReadOnly" rather than "isReadOnly", so clients keep this flag
            // apart from the state sent by SendReadOnlyState.
            m_logger.LogDebug($"Broadcasting isPullPushReadOnly value");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                await Clients.All.SendAsync("isPullPushReadOnly", isReadOnly);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send pull/push read only state.");
            }
        }

        /// <summary>
        /// Notifies clients of the readOnlyReason
        /// </summary>
        /// <param name="readOnlyReason">The reason for the open state.</param>
        /// <returns>A task waiting on transferring to all clients.</returns>
        public async Task SendPullPushReadOnlyReason(string readOnlyReason)
        {
            // This uses the event "pullPushReadOnlyReason", which is separate from
            // "readOnlyReason", so each reason is paired with its own flag.
            m_logger.LogDebug($"Broadcasting pullPushReadOnlyReason value");
            try
            {
                if (Clients?.All == null)
                {
                    m_logger.LogWarning("No client is available, new values will not be broadcasted");
                    return;
                }

                await Clients.All.SendAsync("pullPushReadOnlyReason", readOnlyReason);
            }
            catch (Exception e)
            {
                m_logger.LogError(e, "Failed to send pull/push read only reason.");
            }
        }
    }

}
