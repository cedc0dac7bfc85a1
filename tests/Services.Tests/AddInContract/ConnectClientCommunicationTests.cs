/*
 * Starts the connect client app as a child process and checks its gRPC ResolveBuddiUrl call end to
 * end. The app gets a free port, this process's ID, and a temporary folder holding a settings file
 * that maps one name to a URL. Once the port opens, the test resolves that name and one unknown
 * name. Cleanup runs in finally in a set order: close the channel, stop the app and wait for it,
 * then delete the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.ConnectClientCommunication.Protobuf;
using Bentley.iTwinServicesAddIn.Helpers;
using Grpc.Core;
using Xunit;

namespace Services.Tests.AddInContract
{
    public class ConnectClientCommunicationTests
    {
        private const string EXE = "Bentley.iTwinServicesAddIn.ConnectClientCommunication.App.exe";

        [Fact]
        public async Task ResolvesANameThroughTheStartedApp()
        {
            // A GUID in the folder name gives each run its own settings and app data.
            string folder = Path.Combine(Path.GetTempPath(), "connectclient-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string settings = Path.Combine(folder, "ConnectClient.settings");
            File.WriteAllText(settings, "IMSOpenID = http://127.0.0.1:5081/openid\n");

            int port = PortManager.FreeTcpPort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, EXE);
            string arguments = $"--port={port} --parent_process={Process.GetCurrentProcess().Id}";
            // Under Mono the exe is started through the mono host, with its path quoted as the
            // first argument.
            bool onMono = Type.GetType("Mono.Runtime") != null;
            var startInfo = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? $"\"{exe}\" {arguments}" : arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = folder,
            };
            // The environment variables point the app at the temporary settings file and local app
            // data folder.
            startInfo.EnvironmentVariables["CONNECT_CLIENT_SETTINGS"] = settings;
            startInfo.EnvironmentVariables["LOCALAPPDATA"] = folder + Path.DirectorySeparatorChar;

            Process app = Process.Start(startInfo);
            var channel = new Channel($"127.0.0.1:{port}", ChannelCredentials.Insecure);
            try
            {
                // The port wait runs as a task capped at 30 seconds, so an app that never listens
                // fails the test instead of hanging it.
                Assert.True(Task.Run(() => PortManager.SleepUntilPortOpen("localhost", port)).Wait(TimeSpan.FromSeconds(30)), "057 did not open its port");
                var client = new ConnectClientCommunicationMethods.ConnectClientCommunicationMethodsClient(channel);

                // Each call has a 20 second deadline, so a stuck server ends the call with an
                // error.
                var known = client.ResolveBuddiUrl(new ResolveBuddiUrlClientSide { BuddiName = "IMSOpenID" }, deadline: DateTime.UtcNow.AddSeconds(20));
                Assert.Equal("http://127.0.0.1:5081/openid", known.Url);
                Assert.Equal("", known.Error);

                var unknown = client.ResolveBuddiUrl(new ResolveBuddiUrlClientSide { BuddiName = "NoSuchService" }, deadline: DateTime.UtcNow.AddSeconds(20));
                Assert.Equal("", unknown.Url);
                // An unknown name yields an empty URL and an error message, not an exception.
                Assert.StartsWith("Unable to resolve url, ", unknown.Error);
            }
            finally
            {
                await channel.ShutdownAsync();
                if (!app.HasExited)
                {
                    app.Kill();
                }
                // The test waits for the app to exit before deleting the folder it worked in.
                app.WaitForExit(10000);
                Directory.Delete(folder, true);
            }
        }
    }
}
