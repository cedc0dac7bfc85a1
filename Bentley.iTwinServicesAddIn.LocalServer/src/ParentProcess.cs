/*
 * Takes a parent process id from a "--parent_process=" argument, removes that argument and later
 * reports whether the parent is still running. When no id was given, s_processId stays -1 and the
 * parent counts as always alive.
 */
using System;
using System.Diagnostics;
using System.Linq;

using Serilog;

namespace Bentley.iTwinServicesAddIn.LocalServer
{
    public static class ParentProcess
    {
        private static int s_processId = -1;
        private static Process s_process;

        public static string[] SetUpParentProcess(string[] args)
        {
            var parentProcessArg = args.FirstOrDefault(x => x.StartsWith("--parent_process="));
            if (string.IsNullOrEmpty(parentProcessArg)) 
            {
                Log.Information("No parent process was passed on.");
                return args;
            }
            // int.Parse throws on a non-numeric value, and Program logs that as a fatal start-up
            // failure.
            s_processId = int.Parse(parentProcessArg.Split('=')[1]);

            // Except is a set difference, so duplicate arguments are collapsed as well as the
            // parent argument being removed.
            return args.Except(new[] { parentProcessArg }).ToArray(); // Remove --parent_process arg.
        }

        public static bool IsParentAlive()
        {
            if (s_processId == -1)
            {
                return true;
            }

            if (s_process == null)
            {
                // Looked up once and cached. GetProcessById throws ArgumentException when no
                // process with that id is running.
                s_process = Process.GetProcessById(s_processId);
            }

            return !s_process.HasExited;
        }
    }
}
