using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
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
        private readonly string m_root = Path.Combine(Path.GetTempPath(), "localserver-" + Guid.NewGuid().ToString("N"));
        private Process m_server;

        public LocalServerProgramTests()
        {
            string repo = RepositoryRoot();
            // Only a test assembly built under a "/Release/" folder reads the Release outputs; any
            // other location falls back to Debug.
            string configuration = typeof(LocalServerProgramTests).Assembly.Location.Contains("/Release/") ? "Release" : "Debug";
            CopyFolder(Path.Combine(repo, "Bentley.iTwinServicesAddIn.LocalServer", "bin", configuration, "net10.0"), Path.Combine(m_root, "LocalServer"));
            string helperFolder = Path.Combine(m_root, "ConnectClientCommunication");
            CopyFolder(Path.Combine(repo, "Bentley.iTwinServicesAddIn.ConnectClientCommunication.App", "bin", configuration, "net48"), Path.Combine(helperFolder, "bin"));
            string launcher = Path.Combine(helperFolder, HelperExe);
            // The server starts the helper by its installed .exe name, so that name holds a shell
            // script. exec replaces the shell with mono running the real assembly from bin/, and
            // "$@" passes every argument through unchanged.
            File.WriteAllText(launcher, "#!/bin/sh\nexec mono \"$(dirname \"$0\")/bin/" + HelperExe + "\" \"$@\"\n");
            // File.WriteAllText gives no execute bit. Waiting for chmod to finish ensures the bit
            // is set before any test starts the server.
            Process.Start("chmod", "+x \"" + launcher + "\"").WaitForExit();
        }

        public void Dispose()
        {
            // The server may already have stopped itself. It is killed only if it is still
            // running, and waited for so that its files under m_root are released before the
            // folder is deleted.
            if (m_server != null && !m_server.HasExited)
            {
                m_server.Kill();
                m_server.WaitForExit();
            }
            Directory.Delete(m_root, true);
        }

        private static string RepositoryRoot([CallerFilePath] string thisFile = null)
        {
            // CallerFilePath is this source file's path at compile time. Three levels up from
            // tests/Services.Tests/LocalServer is the repository root.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", ".."));
        }

        private static void CopyFolder(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Strips the source folder and its separator, keeping the relative path: from
                // ".../net10.0", the file ".../net10.0/x/y.dll" becomes "x/y.dll".
                string target = Path.Combine(to, file.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        /// <summary>
        /// This path lies under m_root only because StartServer points LocalAppData there.
        /// </summary>
        private string LogText => File.ReadAllText(Path.Combine(m_root, "Bentley", "Logs", "iTwinServicesAddIn", "Bentley.LocalServer.log"));

        private void StartServer(string arguments)
        {
            var startInfo = new ProcessStartInfo("dotnet", "\"" + Path.Combine(m_root, "LocalServer", ServerDll) + "\" " + arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.Combine(m_root, "LocalServer")
            };
            // The server writes its log under %LocalAppData%.
            startInfo.EnvironmentVariables.Remove("LOCALAPPDATA");
            // With LOCALAPPDATA removed, this spelling is the only one the child sees, so the log
            // lands where LogText reads it.
            startInfo.EnvironmentVariables["LocalAppData"] = m_root;
            m_server = Process.Start(startInfo);
        }

        private UrlMethods.UrlMethodsClient ConnectUrls(Channel channel, int grpcPort)
        {
            // The process has only just been started, so this waits until the gRPC port accepts
            // connections before any call.
            PortManager.SleepUntilPortOpen("localhost", grpcPort);
            return new UrlMethods.UrlMethodsClient(channel);
        }

        [Fact]
        public async Task AFreePortIsServedOverHttpAndGrpcUntilTheRefusedLicenceStopsTheServer()
        {
            int grpcPort = PortManager.FreeTcpPort();
            StartServer($"--grpc_port={grpcPort} --parent_process={Process.GetCurrentProcess().Id}");
            var channel = new Channel($"127.0.0.1:{grpcPort}", ChannelCredentials.Insecure);
            try
            {
                string landingPage = ConnectUrls(channel, grpcPort).GetLandingPageUrl(new EmptyMessage()).Value;
                // Without --urls the server picks the web port itself, so only the shape of the
                // URL is checked.
                Assert.Matches(new Regex(@"^http://localhost:\d+/$"), landingPage);

                // The language is set over gRPC before the HTTP call, which must then report it
                // back.
                new GlobalEventMethods.GlobalEventMethodsClient(channel).SetLanguage(new StringMessage { Value = "de-DE" });
                // The web host binds its port only after start-up has started the gRPC server.
                PortManager.SleepUntilPortOpen("localhost", new Uri(landingPage).Port);
                using (var web = new WebClient())
                {
                    // The action answers in JSON.
                    Assert.Equal("\"de-DE\"", web.DownloadString(landingPage + "api/Configuration/GetUserLanguage"));
                }

                // 30 seconds leaves ample margin over the server's self-stop about ten seconds
                // after start.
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
            StartServer($"--urls=http://127.0.0.1:{webPort} --grpc_port={grpcPort}");
            var channel = new Channel($"127.0.0.1:{grpcPort}", ChannelCredentials.Insecure);
            try
            {
                // The given URL comes back with a trailing slash added.
                Assert.Equal($"http://127.0.0.1:{webPort}/", ConnectUrls(channel, grpcPort).GetLandingPageUrl(new EmptyMessage()).Value);
            }
            finally
            {
                await channel.ShutdownAsync();
            }
        }

        [Fact]
        public void WithoutAGrpcPortStartUpFails()
        {
            // --grpc_port is left out on purpose; start-up must fail, exit on its own and log why.
            StartServer($"--parent_process={Process.GetCurrentProcess().Id}");

            Assert.True(m_server.WaitForExit(30000), "the server did not stop");
            Assert.Contains("Application start-up failed", LogText);
            Assert.Contains("Please set Grpc port. Use --grpc_port startup argument.", LogText);
        }
    }
}
