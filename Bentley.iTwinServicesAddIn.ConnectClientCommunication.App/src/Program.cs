/*
 * Starts a localhost gRPC server for the Connect client service on a port given on the command
 * line, and keeps it running while a given parent process is alive. Main registers an assembly
 * resolver and then calls Initialize. Initialize sets up logging, parses the arguments, starts the
 * server and checks the parent every ten seconds. When the parent has exited, it shuts the server
 * down.
 */
using Bentley.iTwinServicesAddIn.ConnectClientCommunication.Protobuf;
using Grpc.Core;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.IO.Pipes;
using System;
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.AssemblyResolver;

namespace Bentley.iTwinServicesAddIn.ConnectClientCommunication.App
    {
    public static class Program
        {
        private static Process      s_process;
        private static int          s_port;
        private static int          s_processId;

        public static async System.Threading.Tasks.Task Main (string[] args)
            {
            CommonAssembliesResolver.ParentAssembly = ParentAssembly.ConnectClient;
            // This is registered before Initialize runs, so assembly loads that Initialize
            // triggers can go through the resolver.
            AppDomain.CurrentDomain.AssemblyResolve += CommonAssembliesResolver.AssemblyResolve;
            await Initialize(args);
            }

        static public async System.Threading.Tasks.Task Initialize (string[] args)
            {
            ConnectClientCommunicationLogger.Initialize();
            ConnectClientCommunicationLogger.Info("ConnectClient communication app started.");
            ParseCmdArguments(args);
            Grpc.Core.Server server = new Grpc.Core.Server
                {
                    Services = { ConnectClientCommunicationMethods.BindService(new ConnectClientCommunication()) },
                    Ports = { new ServerPort("localhost", s_port, ServerCredentials.Insecure) }
                };
            ConnectClientCommunicationLogger.Info($"Initializing gRPC server localhost:{s_port}");
            server.Start();
            while (true)
                {
                // The parent Process is looked up once and cached. GetProcessById throws if no
                // process has that id.
                if (null == s_process)
                    s_process = Process.GetProcessById(s_processId);
                if (s_process.HasExited)
                    break;
                Thread.Sleep(10000);
                }
            await server.ShutdownAsync();
            ConnectClientCommunicationLogger.Info("ConnectClient communication app shutdown.");
            }

        private static void ParseCmdArguments (string[] args)
            {
            // Takes the first argument with the prefix and parses the rest, so "--port=50051"
            // gives 50051. First throws if no argument matches.
            s_port = int.Parse(args.First(x => x.StartsWith("--port=")).Remove(0, "--port=".Length));
            s_processId = int.Parse(args.First(x => x.StartsWith("--parent_process=")).Remove(0, "--parent_process=".Length));
            }
        }
    }
