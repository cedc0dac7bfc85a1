/*
 * Finds a free loopback TCP port, and blocks until a TCP connection to a given host and port
 * succeeds.
 */
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.Helpers
{
    public static class PortManager
    {
        public static int FreeTcpPort()
        {
            // Port 0 makes the operating system pick a free port. The listener stops right away,
            // so the port is known to be free only at that moment.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void SleepUntilPortOpen(string hostname, int port)
        {
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(hostname, port);
            }
            catch (SocketException)
            {
                // Retries every 200 ms and returns only after a connect succeeds.
                Thread.Sleep(200);
                SleepUntilPortOpen(hostname, port);
            }

            client.Dispose();
        }
    }
}
