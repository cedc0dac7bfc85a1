/*
 * Starts the SSO executable with a callback URL that carries a code but no state. The program is
 * expected to exit with code 0 within 20 seconds instead of waiting.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class SsoProgramTests
    {
        [Fact]
        public void MainReturnsWithoutWaitingWhenTheUrlHasNoState()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bentley.OidcAuthentication.Sso.exe");
            // Under Mono the exe is run through the mono host with its path as the first argument;
            // otherwise it is started directly.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "\"beoidcauthtestssso://cb?code=c\"")
            {
                UseShellExecute = false,
            };
            using (var process = Process.Start(start))
            {
                // WaitForExit returns false if the process is still running after 20000 ms.
                Assert.True(process.WaitForExit(20000));
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
