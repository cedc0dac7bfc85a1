/*
 * Starts a companion executable from a sibling folder next to this assembly's parent directory and
 * keeps its Process object until disposal. The constructor resolves the executable's path and
 * starts it at once, passing the listening port and this process's id as arguments. A missing
 * executable is only logged during path resolution, so the failure shows up when Start runs.
 * Disposing releases the Process object's resources but does not stop the child process.
 */
using System;
using System.Diagnostics;
using System.IO;

using Serilog;

namespace Bentley.iTwinServicesAddIn.Helpers
{
    internal class ConnectClientCommunicationHandler : IDisposable
    {
        private const string CONNECT_CLIENT_API_CLIENT = "Bentley.iTwinServicesAddIn.ConnectClientCommunication.App.exe";
        private const string LOCAL_CONNECT_CLIENT_API_CLIENT_FOLDER_NAME = "ConnectClientCommunication";

        private readonly Process m_connectClientCommunicationProcess;

        public ConnectClientCommunicationHandler(int port)
        {
            FileInfo connectClientCommunicationFileInfo = GetConnectClientCommunicationFileInfo();
            m_connectClientCommunicationProcess = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    Arguments = $"--port={port} --parent_process={Process.GetCurrentProcess().Id}",
                    FileName = connectClientCommunicationFileInfo.FullName,
                    WorkingDirectory = connectClientCommunicationFileInfo.DirectoryName
                }
            };
            m_connectClientCommunicationProcess.Start();
        }

        private static FileInfo GetConnectClientCommunicationFileInfo()
        {
            var currentAssemblyFile = new FileInfo(typeof(ConnectClientCommunicationHandler).Assembly.Location); // For producten\LocalServer folder
            // Resolves to <parent of the assembly's folder>\ConnectClientCommunication\<executable
            // name>, one level above the folder holding this assembly.
            var connectClientCommunicationFileInfo = new FileInfo(Path.Combine(Path.Combine(currentAssemblyFile.Directory.Parent.FullName,
                LOCAL_CONNECT_CLIENT_API_CLIENT_FOLDER_NAME), CONNECT_CLIENT_API_CLIENT)); // For productenConnectClientCommunication folder
            // A missing file is logged, not thrown, and the FileInfo is still returned to the
            // constructor.
            if (!connectClientCommunicationFileInfo.Exists)
            {
                Log.Error($"{connectClientCommunicationFileInfo.FullName} does not exist.");
            }

            return connectClientCommunicationFileInfo;
        }
        
        public void Dispose()
        {
            m_connectClientCommunicationProcess.Dispose();
        }
    }
}
