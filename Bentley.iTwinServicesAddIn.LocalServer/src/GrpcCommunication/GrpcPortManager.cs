using System;
using System.Linq;
using System.Net.Sockets;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    public static class GrpcPortManager
    {
        public static int GrpcPort { get; private set; }

        /// <summary>
        /// Requests free tcp port from system.
        /// </summary>
        public static int GetFreeTcpPort()
        {
            // Port 0 makes the OS pick a free port. The listener is stopped before returning, so
            // the port is not held for the caller.
            var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
        /// <summary>
        /// Used in Program.cs. Grpc port was not passed as a startup argument and did not need to be selected. 
        /// </summary>
        /// <returns>True if argument is missing and false otherwise.</returns>
        public static bool IsServerRunningAlone()
        {
            // True only when GrpcPort equals 50051. An explicit "--grpc_port=50051" also counts,
            // and an unset port (0) does not.
            return GrpcPort == 50051;
        }
        /// <summary>
        /// Processes startup args to find grpc port. If no port is passed throws exception.
        /// </summary>
        public static string[] SetUpGrpcPort(string[] args)
        {
            // Only the first argument with this prefix is used; any later ones stay in the
            // returned array.
            var grpcPortArg = args.FirstOrDefault(x => x.StartsWith("--grpc_port="));
            
            if (string.IsNullOrEmpty(grpcPortArg))
            {
                throw new ArgumentNullException(nameof(args), "Please set Grpc port. Use --grpc_port startup argument.");
            }
            
            // Takes the text after the first '=': "--grpc_port=5000" gives 5000. A non-numeric or
            // empty value makes int.Parse throw.
            GrpcPort = int.Parse(grpcPortArg.Split('=')[1]);

            // Except uses set semantics, so besides dropping the port argument it also collapses
            // duplicate remaining arguments.
            return args.Except(new[] { grpcPortArg }).ToArray();
        }
    }
}
