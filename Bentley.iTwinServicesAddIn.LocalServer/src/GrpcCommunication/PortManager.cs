using System.Net.Sockets;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    /// <summary>
    /// Contains methods for working with ports
    /// </summary>
    public static class PortManager
    {

        /// <summary>
        /// Requests free tcp port from system.
        /// </summary>
        public static int FreeTcpPort()
        {
            // Port 0 makes the OS pick a free port. It is released again before returning, so it
            // is not reserved.
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Waits until some app is connected to port.
        /// </summary>
        /// <param name="hostname">"localhost"</param>
        /// <param name="port">Requested port.</param>
        public static void SleepUntilPortOpen(string hostname, int port)
        {
            var clientSocket = new TcpClient();

            try
            {
                // A refused connect waits 200 ms and retries by recursion. The method returns only
                // after a connect succeeds, and other exception types propagate.
                clientSocket.Connect(hostname, port);
            }
            catch (SocketException)
            {
                Thread.Sleep(200);
                SleepUntilPortOpen(hostname, port);
            }
            
            // The connection is only a probe and is closed straight away. Each recursion level
            // disposes its own client.
            clientSocket.Dispose();
        }
    
    }
}
