/*
 * Runs the local server as a separate dotnet process from a temporary folder copied out of the
 * repository's build output, then drives it through its gRPC port and its web port. The
 * constructor builds the folder layout and StartServer launches the process. The server's
 * LocalAppData points at the temporary root, so LogText can read its log. Tests wait for the gRPC
 * port, ask it for the landing page URL and then wait for the web port. StartHub and
 * AnswerTokenRequests supply the HTTP hub answers and the add-in's side of the token stream for
 * history calls. Dispose stops the process, closes the listener and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.Helpers;
using Bentley.iTwinServicesAddIn.Protobuf;
using Grpc.Core;
using Xunit;

namespace Services.Tests.LocalWebServer
{
    /// <summary>
    /// Starts the local web and gRPC server (009, a net10.0 program) with the arguments the add-in
    /// gives it, from a folder laid out as installed: LocalServer\ beside ConnectClientCommunication\,
    /// whose .exe the server starts. That .exe is a launcher script for mono here. The licensing
    /// stand-in refuses, so the server stops itself about ten seconds after start.
    /// </summary>
    public class LocalServerProgramTests : IDisposable
    {
        private const string ServerDll = "Bentley.iTwinServicesAddIn.LocalServer.dll";
        private const string HelperExe = "Bentley.iTwinServicesAddIn.ConnectClientCommunication.App.exe";
        /// <summary>
        /// A unique folder per test instance, so tests never share copied binaries or logs. It is
        /// deleted with all its contents in Dispose.
        /// </summary>
        private readonly string m_root = Path.Combine(Path.GetTempPath(), "localserver-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by StartServer. It stays null in a test that never starts the server, which Dispose
        /// checks.
        /// </summary>
        private Process m_server;
        /// <summary>
        /// Set only by StartHub and closed through ?. in Dispose.
        /// </summary>
        private HttpListener m_hub;

        public LocalServerProgramTests()
        {
            string repo = RepositoryRoot();
            // Chooses Release when the test assembly's path contains a /Release/ segment,
            // otherwise Debug, and copies the matching build output.
            string configuration = typeof(LocalServerProgramTests).Assembly.Location.Contains("/Release/") ? "Release" : "Debug";
            CopyFolder(Path.Combine(repo, "Bentley.iTwinServicesAddIn.LocalServer", "bin", configuration, "net10.0"), Path.Combine(m_root, "LocalServer"));
            string helperFolder = Path.Combine(m_root, "ConnectClientCommunication");
            // The helper's real assembly goes under bin. The path the server starts is taken by
            // the script written next.
            CopyFolder(Path.Combine(repo, "Bentley.iTwinServicesAddIn.ConnectClientCommunication.App", "bin", configuration, "net48"), Path.Combine(helperFolder, "bin"));
            string launcher = Path.Combine(helperFolder, HelperExe);
            // The script runs the real assembly from bin under mono and passes on every argument
            // through "$@". It uses \n line endings so the shebang line is read correctly.
            File.WriteAllText(launcher, "#!/bin/sh\nexec mono \"$(dirname \"$0\")/bin/" + HelperExe + "\" \"$@\"\n");
            // The script needs the executable bit, or the server cannot start it as a program.
            Process.Start("chmod", "+x \"" + launcher + "\"").WaitForExit();
        }

        public void Dispose()
        {
            // Kill is followed by WaitForExit so the process has ended before the folder it runs
            // from is deleted.
            if (m_server != null && !m_server.HasExited)
            {
                m_server.Kill();
                m_server.WaitForExit();
            }
            m_hub?.Close();
            Directory.Delete(m_root, true);
        }

        private static string RepositoryRoot([CallerFilePath] string thisFile = null)
        {
            // CallerFilePath fills in this source file's path at compile time. Going three levels
            // up from tests/Services.Tests/LocalServer reaches the repository root.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", ".."));
        }

        private static void CopyFolder(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Cuts off the source folder plus one separator to keep each file's relative path
                // below it.
                string target = Path.Combine(to, file.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        /// <summary>
        /// Reads the whole log again on every access. The log lives under the redirected
        /// LocalAppData root.
        /// </summary>
        private string LogText => File.ReadAllText(Path.Combine(m_root, "Bentley", "Logs", "iTwinServicesAddIn", "Bentley.LocalServer.log"));

        private void StartServer(string arguments, string settings = null)
        {
            // The DLL path is quoted so a temporary path with spaces stays one argument. The
            // test's arguments are appended unchanged.
            var startInfo = new ProcessStartInfo("dotnet", "\"" + Path.Combine(m_root, "LocalServer", ServerDll) + "\" " + arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.Combine(m_root, "LocalServer")
            };
            // The server writes its log under %LocalAppData%.
            startInfo.EnvironmentVariables.Remove("LOCALAPPDATA");
            // The upper-case spelling is removed first, so the only entry left is the one that
            // points at m_root.
            startInfo.EnvironmentVariables["LocalAppData"] = m_root;
            if (settings != null)
            {
                // Set only when a settings file is given, such as the one StartHub returns.
                startInfo.EnvironmentVariables["CONNECT_CLIENT_SETTINGS"] = settings;
            }
            m_server = Process.Start(startInfo);
        }

        /// <summary>
        /// Starts a stand-in iModel hub on 127.0.0.1 whose changeset query answers one changeset
        /// with no SkipToken header (the last page) and whose other queries answer none; returns a
        /// sign-in client settings file that points the hub's address at it.
        /// </summary>
        private string StartHub()
        {
            int port = PortManager.FreeTcpPort();
            m_hub = new HttpListener();
            m_hub.Prefixes.Add($"http://127.0.0.1:{port}/");
            m_hub.Start();
            // Serves requests one at a time on a thread-pool thread for as long as the listener is
            // listening.
            Task.Run(() =>
            {
                while (m_hub.IsListening)
                {
                    var context = m_hub.GetContext();
                    // Any path ending in /ChangeSet gets one changeset, c1 with description
                    // "first" and index 1, which the history tests look for. Every other path gets
                    // an empty instance list.
                    byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("/ChangeSet")
                        ? "{\"instances\":[{\"instanceId\":\"c1\",\"properties\":{\"description\":\"first\",\"index\":1}}]}" : "{\"instances\":[]}");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            string settings = Path.Combine(m_root, "ConnectClient.settings");
            // Points both the sign-in and hub addresses at the listener, under /ims and /hub.
            File.WriteAllText(settings, $"IMSOpenID = http://127.0.0.1:{port}/ims\niModelHubApi = http://127.0.0.1:{port}/hub\n");
            return settings;
        }

        /// <summary>
        /// Does the add-in's part of the backend token stream: answers each authority the server
        /// sends with the token "abc".
        /// </summary>
        private static async Task AnswerTokenRequests(Channel channel)
        {
            // The client opens the stream. Each message the server sends is answered with one
            // request carrying "abc", until the server ends its response stream.
            using (var tokens = new GlobalEventMethods.GlobalEventMethodsClient(channel).BackendAccessTokenStream())
            {
                while (await tokens.ResponseStream.MoveNext())
                {
                    await tokens.RequestStream.WriteAsync(new AccessTokenRequest { AccessToken = "abc" });
                }
            }
        }

        private string HistoryUrl(Channel channel, int grpcPort)
        {
            string landingPage = ConnectUrls(channel, grpcPort).GetLandingPageUrl(new EmptyMessage()).Value;
            PortManager.SleepUntilPortOpen("localhost", new Uri(landingPage).Port);
            // The landing page ends in "/", so the API path is appended directly and asks for
            // model m1's history.
            return landingPage + "api/Model/GetIModelHistory/1?id=m1";
        }

        private UrlMethods.UrlMethodsClient ConnectUrls(Channel channel, int grpcPort)
        {
            // A gRPC call made before the port opens would fail, so this waits first.
            PortManager.SleepUntilPortOpen("localhost", grpcPort);
            return new UrlMethods.UrlMethodsClient(channel);
        }

        [Fact]
        public async Task AFreePortIsServedOverHttpAndGrpcUntilTheRefusedLicenceStopsTheServer()
        {
            int grpcPort = PortManager.FreeTcpPort();
            // The test's own process id is passed as the server's parent process.
            StartServer($"--grpc_port={grpcPort} --parent_process={Process.GetCurrentProcess().Id}");
            var channel = new Channel($"127.0.0.1:{grpcPort}", ChannelCredentials.Insecure);
            try
            {
                string landingPage = ConnectUrls(channel, grpcPort).GetLandingPageUrl(new EmptyMessage()).Value;
                // Without --urls the server picks its own port on localhost.
                Assert.Matches(new Regex(@"^http://localhost:\d+/$"), landingPage);

                // The language is set over gRPC and read back over HTTP, so both hosts see the
                // same setting.
                new GlobalEventMethods.GlobalEventMethodsClient(channel).SetLanguage(new StringMessage { Value = "de-DE" });
                // The web host binds its port only after start-up has started the gRPC server.
                PortManager.SleepUntilPortOpen("localhost", new Uri(landingPage).Port);
                using (var web = new WebClient())
                {
                    // The action answers in JSON.
                    Assert.Equal("\"de-DE\"", web.DownloadString(landingPage + "api/Configuration/GetUserLanguage"));
                }

                // Allows up to 30 seconds, which is well beyond the ten or so seconds after which
                // the refused licence stops the server.
                Assert.True(m_server.WaitForExit(30000), "the server did not stop");
                Assert.Contains("License client failed.", LogText);
                Assert.Contains("License run status is shutdown.", LogText);
            }
            finally
            {
                await channel.ShutdownAsync();
            }
        }

        [Fact]
        public async Task GivenUrlsAreTheLandingPage()
        {
            int grpcPort = PortManager.FreeTcpPort();
            int webPort = PortManager.FreeTcpPort();
            // With --urls given, the landing page is exactly that address with a trailing slash.
            StartServer($"--urls=http://127.0.0.1:{webPort} --grpc_port={grpcPort}");
            var channel = new Channel($"127.0.0.1:{grpcPort}", ChannelCredentials.Insecure);
            try
            {
                Assert.Equal($"http://127.0.0.1:{webPort}/", ConnectUrls(channel, grpcPort).GetLandingPageUrl(new EmptyMessage()).Value);
            }
            finally
            {
                await channel.ShutdownAsync();
            }
        }

        [Fact]
        public async Task AHubCallMadeBeforeTheAddInListensForTokenRequestsGetsItsToken()
        {
            int grpcPort = PortManager.FreeTcpPort();
            StartServer($"--grpc_port={grpcPort}", StartHub());
            var channel = new Channel($"127.0.0.1:{grpcPort}", ChannelCredentials.Insecure);
            try
            {
                // The download starts before anything answers token requests.
                var history = new WebClient().DownloadStringTaskAsync(HistoryUrl(channel, grpcPort));
                // The call asks for its token right after logging its request; only then does the
                // add-in start listening for token requests.
                while (!LogText.Contains("Making request to:"))
                {
                    await Task.Delay(50);
                }
                // The extra 200 ms lets the token request be sent before anyone listens for it.
                await Task.Delay(200);

                // Not awaited. It runs until the channel shuts down.
                _ = AnswerTokenRequests(channel);
                // Five seconds is the limit for the pending request to get its token and finish.
                Assert.True(history.Wait(TimeSpan.FromSeconds(5)), "the token request was lost");
                Assert.Contains("first", history.Result);
            }
            finally
            {
                await channel.ShutdownAsync();
            }
        }

        [Fact]
        public async Task TheLastHistoryPageHasNoSkipToken()
        {
            int grpcPort = PortManager.FreeTcpPort();
            StartServer($"--grpc_port={grpcPort}", StartHub());
            var channel = new Channel($"127.0.0.1:{grpcPort}", ChannelCredentials.Insecure);
            try
            {
                string history = HistoryUrl(channel, grpcPort);
                // Here the token answers start before the request is made.
                _ = AnswerTokenRequests(channel);
                using (var web = new WebClient())
                {
                    // Although skip=page2 is asked for, the hub's answer has no SkipToken header,
                    // so the server returns skip as null.
                    Assert.Contains("\"skip\":null", web.DownloadString(history + "&skip=page2"));
                }
            }
            finally
            {
                await channel.ShutdownAsync();
            }
        }

        [Fact]
        public void WithoutAGrpcPortStartUpFails()
        {
            // No --grpc_port is given, so start-up fails and the server exits on its own.
            StartServer($"--parent_process={Process.GetCurrentProcess().Id}");

            Assert.True(m_server.WaitForExit(30000), "the server did not stop");
            Assert.Contains("Application start-up failed", LogText);
            Assert.Contains("Please set Grpc port. Use --grpc_port startup argument.", LogText);
        }
    }
}
