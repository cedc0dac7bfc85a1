/*
 * Checks that starting the local server spawns a program with a gRPC port and the parent process
 * id, and then plays the host's side of that protocol in-process. A shell script sits where the
 * add-in looks for its server program, so the spawn only writes its arguments to a file. The test
 * polls that file, parses the port, and starts a Grpc.Core Server there with GlobalEvents and Urls
 * bound. After Start returns, the test compares what GlobalEvents captured against the language,
 * product metadata, token and shutdown signal it expects. A second test checks that
 * PortManager.SleepUntilPortOpen waits for a listener that opens late.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn;
using Bentley.iTwinServicesAddIn.Api_2_0;
using Bentley.iTwinServicesAddIn.Helpers;
using Bentley.iTwinServicesAddIn.Protobuf;
using Grpc.Core;
using Xunit;

namespace Services.Tests.AddInContract
{
    /// <summary>
    /// Starts the add-in's local server the way the desktop program does. The program it spawns is
    /// replaced by a script that records its arguments; this test then serves the gRPC calls on the
    /// port those arguments name.
    /// </summary>
    public class LocalServerTests
    {
        /// <summary>
        /// Records what the add-in sends through the global-event service; gRPC call threads write
        /// the fields, and the test reads them only after Start has returned.
        /// </summary>
        private class GlobalEvents : GlobalEventMethods.GlobalEventMethodsBase
        {
            public LicensingMetadataClientSide Metadata;
            public string Language;
            /// <summary>
            /// Completed by the token stream handler; TrySetResult keeps a second stream call from
            /// throwing.
            /// </summary>
            public readonly TaskCompletionSource<string> Token = new TaskCompletionSource<string>();
            /// <summary>
            /// Set when the add-in announces shutdown, which the test expects Dispose to trigger.
            /// </summary>
            public readonly ManualResetEventSlim ShuttingDown = new ManualResetEventSlim();

            public override Task<EmptyMessage> SetLicensingMetadata(LicensingMetadataClientSide request, ServerCallContext context)
            {
                Metadata = request;
                return Task.FromResult(new EmptyMessage());
            }

            public override Task<EmptyMessage> SetLanguage(StringMessage request, ServerCallContext context)
            {
                Language = request.Value;
                return Task.FromResult(new EmptyMessage());
            }

            public override async Task FrontendAccessTokenStream(IAsyncStreamReader<AccessTokenRequest> requestStream, IServerStreamWriter<StringMessage> responseStream, ServerCallContext context)
            {
                // This authority must match the lambda passed to Start for it to answer "token-1";
                // any other value makes that callback return null.
                await responseStream.WriteAsync(new StringMessage { Value = "https://127.0.0.1/ims" });
                await requestStream.MoveNext();
                // With token "token-1" and an empty error this joins to "token-1|", the value
                // asserted below.
                Token.TrySetResult(requestStream.Current.AccessToken + "|" + requestStream.Current.Error);
            }

            /// <summary>
            /// The backend stream is accepted and closed at once; the test does not exercise it.
            /// </summary>
            public override Task BackendAccessTokenStream(IAsyncStreamReader<AccessTokenRequest> requestStream, IServerStreamWriter<StringMessage> responseStream, ServerCallContext context)
            {
                return Task.FromResult(0);
            }

            public override Task<EmptyMessage> StartShuttingDown(EmptyMessage request, ServerCallContext context)
            {
                ShuttingDown.Set();
                return Task.FromResult(new EmptyMessage());
            }
        }

        /// <summary>
        /// Supplies the URL that the add-in is expected to expose as LandingPageUrl once Start has
        /// returned.
        /// </summary>
        private class Urls : UrlMethods.UrlMethodsBase
        {
            public override Task<StringMessage> GetLandingPageUrl(EmptyMessage request, ServerCallContext context)
            {
                return Task.FromResult(new StringMessage { Value = "http://127.0.0.1:5000/landing" });
            }
        }

        [Fact]
        public async Task StartSpawnsTheServerWithItsPortAndServesTheHost()
        {
            // A unique folder per run, which also serves as the local application data folder, so
            // anything the add-in keeps there is deleted in finally.
            string temp = Path.Combine(Path.GetTempPath(), "addin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temp);
            Environment.SetEnvironmentVariable("LOCALAPPDATA", temp + Path.DirectorySeparatorChar);
            // Under the test runner there is no managed entry assembly, so the product comes from
            // the environment, as for an unmanaged host.
            Environment.SetEnvironmentVariable("ITSAI_PRODUCT_NAME", "TestHost");
            Environment.SetEnvironmentVariable("ITSAI_PRODUCT_VERSION", "1.2.3");

            // The server program is looked for in LocalServer\ beside the add-in assembly.
            string serverFolder = Path.Combine(Path.GetDirectoryName(typeof(LocalServer).Assembly.Location), "LocalServer");
            Directory.CreateDirectory(serverFolder);
            // The script takes the program name the add-in launches and writes all its arguments,
            // space separated, on one line of argsFile.
            string script = Path.Combine(serverFolder, "Bentley.iTwinServicesAddIn.LocalServer.exe");
            string argsFile = Path.Combine(temp, "args.txt");
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > '" + argsFile + "'\n");
            // The script must be executable for the shell to run it, so this needs chmod on PATH,
            // as on a Unix-like host.
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            // The bare program name is resolved against the working directory by Windows' shell
            // execute; Mono's looks it up on PATH.
            string path = Environment.GetEnvironmentVariable("PATH");
            // The original PATH is kept so that finally can restore it.
            Environment.SetEnvironmentVariable("PATH", serverFolder + Path.PathSeparator + path);

            var events = new GlobalEvents();
            Server server = null;
            ILocalServer localServer = LocalServer.CreateInstance();
            try
            {
                // Start runs on a worker task so the test thread can read the spawned arguments
                // and bring the gRPC server up meanwhile.
                Task start = Task.Run(() => localServer.Start(authority => authority == "https://127.0.0.1/ims" ? "token-1" : null, "de-DE"));

                var deadline = DateTime.UtcNow.AddSeconds(30);
                // Polls every 100 ms for up to 30 seconds; a file that exists but is still empty
                // counts as not yet written, because the shell's redirect creates the file before
                // echo fills it.
                while (!File.Exists(argsFile) || File.ReadAllText(argsFile).Length == 0)
                {
                    Assert.True(DateTime.UtcNow < deadline, "the server program was not started");
                    Thread.Sleep(100);
                }
                // Expects the port first and the parent id second. For example, "--grpc_port=50123
                // --parent_process=4321" gives port 50123; any other order shifts the indexes and
                // fails the test.
                string[] args = File.ReadAllText(argsFile).Trim().Split(' ');
                Assert.Equal("--parent_process=" + Process.GetCurrentProcess().Id, args[1]);
                int port = int.Parse(args[0].Substring("--grpc_port=".Length));

                // The port is known only once the program has been spawned, so the server can be
                // built only now.
                server = new Server
                {
                    Services = { GlobalEventMethods.BindService(events), UrlMethods.BindService(new Urls()) },
                    Ports = { new ServerPort("localhost", port, ServerCredentials.Insecure) }
                };
                server.Start();

                // Start is waited for only after the server is listening; the language and
                // metadata it sent are checked next.
                Assert.True(start.Wait(TimeSpan.FromSeconds(30)), "Start did not return");
                Assert.Equal("de-DE", events.Language);
                Assert.Equal("TestHost", events.Metadata.ExecutableName);
                Assert.Equal("1.2.3", events.Metadata.ExecutableVersion);
                // TimeoutAfter fails the test after 30 seconds instead of hanging if no token
                // arrives.
                Assert.Equal("token-1|", await events.Token.Task.TimeoutAfter(TimeSpan.FromSeconds(30)));
                Assert.Equal("http://127.0.0.1:5000/landing", localServer.LandingPageUrl);

                // Disposing the local server should reach StartShuttingDown on the host within 10
                // seconds.
                localServer.Dispose();
                Assert.True(events.ShuttingDown.Wait(TimeSpan.FromSeconds(10)));
            }
            finally
            {
                // server stays null if the test failed before the port was read, leaving nothing
                // to kill.
                if (server != null)
                {
                    await server.KillAsync();
                }
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(serverFolder, true);
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void SleepUntilPortOpenWaitsForALateListener()
        {
            // The port is chosen free but the listener starts only after 500 ms, so
            // SleepUntilPortOpen has to keep waiting; the first assert checks that it has not
            // returned early.
            int port = PortManager.FreeTcpPort();
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, port);
            Task wait = Task.Run(() => PortManager.SleepUntilPortOpen("localhost", port));

            Thread.Sleep(500);
            Assert.False(wait.IsCompleted);
            listener.Start();
            try
            {
                // After the listener starts, the wait must finish within 10 seconds; Stop in
                // finally frees the port either way.
                Assert.True(wait.Wait(TimeSpan.FromSeconds(10)));
            }
            finally
            {
                listener.Stop();
            }
        }
    }

    internal static class TaskTimeout
    {
        /// <summary>
        /// Fails the test with "timed out" if the task has not finished within timeout; otherwise
        /// returns its result, and awaiting a faulted task rethrows its exception.
        /// </summary>
        public static async Task<T> TimeoutAfter<T>(this Task<T> task, TimeSpan timeout)
        {
            Assert.True(await Task.WhenAny(task, Task.Delay(timeout)) == task, "timed out");
            return await task;
        }
    }
}
