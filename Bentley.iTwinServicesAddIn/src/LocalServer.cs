/*
 * Launches a separate gRPC server executable that lives beside this assembly, and talks to it over
 * one insecure loopback channel on a free port. CreateInstance registers an assembly resolver and
 * then constructs the object. The constructor only sets up logging, the port, the channel and the
 * clients; nothing runs until Start. Start spawns the process, waits for the port to open, sends
 * licensing metadata and an optional language, and then starts two listeners that answer
 * access-token requests through a host callback. The repository handlers and the configuration are
 * created lazily and share the channel; Dispose disposes whichever handlers exist and asks the
 * server to shut down.
 */
namespace Bentley.iTwinServicesAddIn
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Threading.Tasks;
    using Helpers;
    using Api_2_0;
    using Grpc.Core;
    using Protobuf;
    using static Protobuf.GlobalEventMethods;
    using static Protobuf.UrlMethods;
    using AssemblyResolver;

    /// <summary>
    /// Local server class
    /// </summary>
    public sealed class LocalServer : ILocalServer
    {
        #region Fields

        /// <summary>
        /// The executable is looked up in the LOCAL_SERVER_FOLDER_NAME subfolder of the directory
        /// holding this assembly's file.
        /// </summary>
        private const string GRPC_SERVER_NAME = "Bentley.iTwinServicesAddIn.LocalServer.exe";
        private const string LOCAL_SERVER_FOLDER_NAME = "LocalServer";
        /// <summary>
        /// These environment variables are read only when there is no managed entry assembly.
        /// </summary>
        private const string ITSAI_PRODUCT_NAME = "ITSAI_PRODUCT_NAME";
        private const string ITSAI_PRODUCT_VERSION = "ITSAI_PRODUCT_VERSION";
        internal readonly UrlMethodsClient UrlMethodsClient;
        internal readonly Channel Channel;
        private readonly int m_port;
        private readonly GlobalEventMethodsClient Client;
        private Process m_webServerProcess;
        private OnAccessTokenRequestDelegate m_accessTokenRequestCallback;
        private LocalRepositoryHandler m_localRepositoryHandler;
        private RemoteRepositoryHandler m_remoteRepositoryHandler;
        private ServerConfiguration m_serverConfiguration;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates an instance of this class which starts a new local rpc server and clients
        /// </summary>
        public static LocalServer CreateInstance()
        {
            // The resolver is registered before the constructor runs, so dependency loads
            // triggered by the constructor can be handled.
            CommonAssembliesResolver.ParentAssembly = ParentAssembly.LocalServer;

            // Each call to CreateInstance subscribes the handler again.
            AppDomain.CurrentDomain.AssemblyResolve += CommonAssembliesResolver.AssemblyResolve;

            return new LocalServer();
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        private LocalServer()
        {
            ItsaiLogger.Initialize("iTwinServicesAddIn.log");
            m_port = PortManager.FreeTcpPort();

            // Creating the channel does not connect. The server only listens on this port after
            // Start, so calls made before Start have no server to reach.
            Channel = new Channel($"127.0.0.1:{m_port}", ChannelCredentials.Insecure);
            Client = new GlobalEventMethodsClient(Channel);
            UrlMethodsClient = new UrlMethodsClient(Channel);
        }

        #endregion Constructors

        /// <summary>
        /// Gets the file info of the grpc server
        /// </summary>
        /// <returns>File info</returns>
        private static FileInfo GetGrpcServerFileInfo()
        {
            var assemblyFileInfo = new FileInfo(typeof(LocalServer).Assembly.Location);
            return new FileInfo(Path.Combine(Path.Combine(assemblyFileInfo.DirectoryName, LOCAL_SERVER_FOLDER_NAME), GRPC_SERVER_NAME));
        }

        /// <summary>
        /// Each stream message carries an authority string and gets one AccessTokenRequest reply:
        /// an error if no callback is set or the authority is empty, otherwise the callback's
        /// token, or an error if that token is null or empty.
        /// </summary>
        private async void ListenForFrontendAccessTokenRequests()
        {
            await GrpcUtils.BaseCallbackListener(Client.FrontendAccessTokenStream(),
                async (grpcStream) =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        string authority = grpcStream.ResponseStream.Current.Value;

                        Protobuf.AccessTokenRequest response = null;
                        if (m_accessTokenRequestCallback is not null)
                        {
                            if (string.IsNullOrEmpty(authority))
                            {
                                response = new Protobuf.AccessTokenRequest() { Error = $"Authority was not set." };
                            }
                            else
                            {
                                // The callback runs on this listener's thread or continuation, not
                                // on the thread that called Start.
                                string accessToken = m_accessTokenRequestCallback(authority);
                                response = !string.IsNullOrEmpty(accessToken) ? new Protobuf.AccessTokenRequest() { AccessToken = accessToken } : new Protobuf.AccessTokenRequest() { Error = "Failed to receive access token." };
                            }
                        }
                        else
                        {
                            response = new Protobuf.AccessTokenRequest() { Error = "Access token callback is not defined." };
                        }

                        await grpcStream.RequestStream.WriteAsync(response).ConfigureAwait(false);
                    }
                }).ConfigureAwait(false);
        }

        /// <summary>
        /// Identical to the frontend listener except for the stream it opens; changes should be
        /// made in both.
        /// </summary>
        private async void ListenForBackendAccessTokenRequests()
        {
            await GrpcUtils.BaseCallbackListener(Client.BackendAccessTokenStream(),
                async (grpcStream) =>
                {
                    while (await grpcStream.ResponseStream.MoveNext().ConfigureAwait(false))
                    {
                        string authority = grpcStream.ResponseStream.Current.Value;

                        Protobuf.AccessTokenRequest response = null;
                        if (m_accessTokenRequestCallback is not null)
                        {
                            if (string.IsNullOrEmpty(authority))
                            {
                                response = new Protobuf.AccessTokenRequest() { Error = $"Authority was not set." };
                            }
                            else
                            {
                                string accessToken = m_accessTokenRequestCallback(authority);
                                response = !string.IsNullOrEmpty(accessToken) ? new Protobuf.AccessTokenRequest() { AccessToken = accessToken } : new Protobuf.AccessTokenRequest() { Error = "Failed to receive access token." };
                            }
                        }
                        else
                        {
                            response = new Protobuf.AccessTokenRequest() { Error = "Access token callback is not defined." };
                        }

                        await grpcStream.RequestStream.WriteAsync(response).ConfigureAwait(false);
                    }
                }).ConfigureAwait(false);
        }

        private OnAccessTokenRequestDelegate OnAccessTokenRequest
        {
            set => m_accessTokenRequestCallback = value;
        }

        private void Start(OnAccessTokenRequestDelegate onAccessTokenRequest, string locale = null)
        {
            // A second Start call returns here, so the callback and locale passed to it are
            // ignored.
            if (m_webServerProcess != null)
            {
                return;
            }

            OnAccessTokenRequest = onAccessTokenRequest;

            var startInfo = new ProcessStartInfo();

            FileInfo fileInfo = GetGrpcServerFileInfo();
            // For example, "--grpc_port=50123 --parent_process=4242" passes the chosen port and
            // this process's id.
            startInfo.Arguments = $"--grpc_port={m_port} --parent_process={Process.GetCurrentProcess().Id}";
            startInfo.FileName = fileInfo.Name;
            startInfo.WorkingDirectory = fileInfo.DirectoryName;

            m_webServerProcess = new Process();
            m_webServerProcess.StartInfo = startInfo;
            m_webServerProcess.Start();
            // Blocks until the spawned server accepts connections, so the unary calls below have a
            // server to reach.
            PortManager.SleepUntilPortOpen("localhost", m_port);

            string productName;
            string productVersion;

            Assembly currentAssembly = Assembly.GetEntryAssembly();
            // The entry assembly is null when the host is unmanaged code; product name and version
            // must then come from the environment. Because m_webServerProcess is already set, an
            // exception here leaves the process running, and a later Start returns at the first
            // check.
            if (currentAssembly is null)
            {
                productName = Environment.GetEnvironmentVariable(ITSAI_PRODUCT_NAME);
                productVersion = Environment.GetEnvironmentVariable(ITSAI_PRODUCT_VERSION);

                if (string.IsNullOrEmpty(productName))
                {
                    throw new Exception($"ITSAI API is running as unmanaged code and {ITSAI_PRODUCT_NAME} env variable is undefined.");
                }
                if (string.IsNullOrEmpty(productVersion))
                {
                    throw new Exception($"ITSAI API is running as unmanaged code and {ITSAI_PRODUCT_VERSION} env variable is undefined.");
                }
            }
            else
            {
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(currentAssembly.Location);
                productName = versionInfo.ProductName;
                productVersion = versionInfo.ProductVersion;
            }

            // Sent before the token listeners start and before the language is set.
            Client.SetLicensingMetadata(new LicensingMetadataClientSide()
            {
                ExecutableName = productName,
                ExecutableVersion = productVersion
            });

            if (locale is not null)
            {
                Client.SetLanguage(new StringMessage() { Value = locale });
            }

            // The token listeners start last, once the server is reachable and has its metadata.
            new System.Threading.Thread(ListenForFrontendAccessTokenRequests).Start();
            new System.Threading.Thread(ListenForBackendAccessTokenRequests).Start();
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Only handlers that were created are disposed. Shutdown is requested by an RPC; the
            // process is neither awaited nor killed here.
            m_localRepositoryHandler?.Dispose();
            m_remoteRepositoryHandler?.Dispose();
            Client.StartShuttingDown(new EmptyMessage());
        }

        #region Properties

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        private ServerConfiguration Configuration => m_serverConfiguration ?? (m_serverConfiguration = new ServerConfiguration(this));

        /// <summary>
        /// Building this handler makes an RPC and starts its listeners, so it should first be
        /// accessed after Start has launched the server.
        /// </summary>
        private LocalRepositoryHandler LocalRepositoryHandler => m_localRepositoryHandler ?? (m_localRepositoryHandler = new LocalRepositoryHandler(this));

        private RemoteRepositoryHandler RemoteRepositoryHandler => m_remoteRepositoryHandler ?? (m_remoteRepositoryHandler = new RemoteRepositoryHandler(this));

        #endregion Properties

        #region Methods

        private string GetLandingPageUrl()
        {
            // A unary call on each read of LandingPageUrl; the value is not cached.
            return this.UrlMethodsClient.GetLandingPageUrl(new EmptyMessage()).Value;
        }

        #endregion Methods

        #region Explicit interface implementation

        void ILocalServer.Start(OnAccessTokenRequestDelegate onAccessTokenRequest, string locale) => this.Start(onAccessTokenRequest, locale);

        ISyncSettings ILocalServer.SyncSettings => this.Configuration;

        ILocalRepositoryHandler ILocalServer.LocalRepositoryHandler => this.LocalRepositoryHandler;

        IRemoteRepositoryHandler ILocalServer.RemoteRepositoryHandler => this.RemoteRepositoryHandler;

        string ILocalServer.LandingPageUrl => this.GetLandingPageUrl();

        #endregion Explicit interface implementation
    }
}
