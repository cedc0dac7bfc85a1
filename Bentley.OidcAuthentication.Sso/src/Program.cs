/*
 * Receives a protocol URL as its first command-line argument and hands it to another process that
 * is waiting for it. The value after "&state=" names an event, a pipe and a reply event. The whole
 * URL goes over the pipe, and the wait event is set once the reply event signals within 30
 * seconds.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System.Threading;

namespace Bentley.OidcAuthentication.Sso {
    internal class Program {
        private const string WAIT_EVENT_NAME = "3b0127bcfcfb441aa2253c04683fb0db";
        private const string HANDLED_EVENT_NAME = "3b0127bcfcfb441aa2253c04683fb0db2";

        // === Register protocol ===
        [Conditional("DEBUG")]
        private static void RegisterMyProtocol(string myAppPath) {
            var classesKey = Registry.CurrentUser.OpenSubKey("Software", true)?.OpenSubKey("Classes", true);
            var key = classesKey.CreateSubKey("beoidcauthtestssso");
            if (null == key)
                throw new System.ApplicationException("Failed to register SSO protocol");
            key.SetValue("", "URL: Bentley SSO Protocol");
            key.SetValue("URL Protocol", "");

            var commandKey = key.CreateSubKey(@"shell\open\command");
            // The "%1" makes the opened URL the first argument, which Main reads at cmds[1].
            commandKey.SetValue("", myAppPath + " %1");
            commandKey.Close();

            classesKey.Close();
        }
        // === Register protocol ===
        
        private static void Main() {
            var cmds = System.Environment.GetCommandLineArgs();

            if (cmds.Length < 2)
                return;

            var cmdStr = cmds[1];

            // For "app?code=c&state=abc&session_state=z" this gives ["app?code=c", "abc", "z"], so
            // splittedCmds[1] is "abc".
            var splittedCmds = cmdStr.Split(new string[] { "&state=", "&session_state=" }, System.StringSplitOptions.None);

            if (splittedCmds.Length < 2)
                return;

            // If no waiting process has created this event, nothing is sent.
            if (EventWaitHandle.TryOpenExisting(WAIT_EVENT_NAME + "." + splittedCmds[1], out var waitEvent)) {
                var handledEvent = new EventWaitHandle(false, EventResetMode.AutoReset, HANDLED_EVENT_NAME + "." + splittedCmds[1]);
                try {
                    // === Named pipe ===
                    var pipeClient = new SsoPipeClient(splittedCmds[1]);
                    pipeClient.Send(cmds[1]);
                    // === Named pipe ===

                    var TIMEOUT_S = 30;
                    // If 30 seconds pass without the handled signal, the wait event stays unset.
                    if (handledEvent.WaitOne(1000 * TIMEOUT_S)) {
                        // Now allow the main SSO instance to read the message
                        waitEvent.Set();
                    }
                } catch {
                }
            }
        }
    }
}
