// Stand-in for the cloud service's blob storage: starts the local blob emulator (npm azurite's
// azurite-blob, on PATH; .ci/run installs it) on a free loopback port, with its data in a new
// temporary folder, and stops it again.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ScalableProcessingService
{
    public class BlobEmulator : IDisposable
    {
        private readonly Process _process;
        private readonly string _folder;

        private BlobEmulator(Process process, string folder, int port)
        {
            _process = process;
            _folder = folder;
            Port = port;
        }

        public int Port { get; private set; }

        /// <summary>
        /// The blob endpoint of the development storage account on this emulator.
        /// </summary>
        public string BlobEndpoint
        {
            get { return $"http://127.0.0.1:{Port}/devstoreaccount1"; }
        }

        public static BlobEmulator Start()
        {
            string folder = Path.Combine(Path.GetTempPath(), "azurite-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            int port = FreeTcpPort();
            var startInfo = new ProcessStartInfo("azurite-blob", $"--blobHost 127.0.0.1 --blobPort {port} --location \"{folder}\" --silent --skipApiVersionCheck")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var process = Process.Start(startInfo);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            var emulator = new BlobEmulator(process, folder, port);
            DateTime until = DateTime.UtcNow.AddSeconds(30);
            while (!IsListening(port))
            {
                if (process.HasExited || DateTime.UtcNow > until)
                {
                    emulator.Dispose();
                    throw new InvalidOperationException("azurite-blob did not start on port " + port);
                }

                Thread.Sleep(200);
            }

            return emulator;
        }

        public static int FreeTcpPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static bool IsListening(int port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit(10000);
            }

            _process.Dispose();
            try
            {
                Directory.Delete(_folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
