/*
 * Exercises ConnectClientService against a settings file whose path is placed in an environment
 * variable before each service is built. Start writes the client and user keys, sets the variable,
 * creates the service with login and logout callbacks that append to mEvents, and calls
 * Initialize. Messages flattens the service's message log so that a whole log can be compared as
 * one string. Each test instance has its own settings file, and Dispose clears the variable and
 * deletes that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Services.ConnectIntegration;
using General.Core;
using Xunit;

namespace Services.Tests.ConnectIntegration
{
    /// <summary>
    /// Part 025 against the sign-in client's stand-in, whose state comes from the settings file that
    /// CONNECT_CLIENT_SETTINGS names: the status chain installed → running → signed in, the login
    /// and logout round trip with its events, and the messages of each stop.
    /// </summary>
    public class ConnectClientServiceTests : IDisposable
    {
        private const string VARIABLE = "CONNECT_CLIENT_SETTINGS";
        /// <summary>
        /// A GUID in the name keeps each test instance's file distinct.
        /// </summary>
        private readonly string mSettings = Path.Combine(Path.GetTempPath(), "ConnectClientServiceTests-" + Guid.NewGuid() + ".settings");
        private readonly List<string> mEvents = new List<string>();

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(VARIABLE, null);
            File.Delete(mSettings);
        }

        /// <summary>
        /// The defaults describe a client that starts on request, with nobody signed in yet and
        /// user jdoe available to sign in.
        /// </summary>
        private ConnectClientService Start(string installed, string running, string starts = "true", string signedIn = "false", string userName = "jdoe")
        {
            File.WriteAllLines(mSettings, new[]
            {
                "ConnectPortalUrl = http://127.0.0.1:5080/portal",
                "Client.Installed = " + installed, "Client.Running = " + running, "Client.Starts = " + starts, "Client.SignedIn = " + signedIn,
                "User.UserName = " + userName, "User.UserFullName = Jane Doe", "User.UserEmail = jane@example.com", "User.Organization = Example"
            });
            Environment.SetEnvironmentVariable(VARIABLE, mSettings);
            // The callbacks tag each entry with the count before it, so a first login adds "in:0"
            // and a following logout adds "out:1", which pins both order and number.
            var service = new ConnectClientService(() => mEvents.Add("in:" + mEvents.Count), () => mEvents.Add("out:" + mEvents.Count));
            service.Initialize();
            return service;
        }

        /// <summary>
        /// Entries become "Type:Text" joined by "|". An empty log gives an empty string, and two
        /// entries give for example "Info:CDC Not Running|Warning:CDC Failed Starting".
        /// </summary>
        private static string Messages(ConnectClientService service)
        {
            return string.Join("|", service.Messages.Select(m => m.Type + ":" + m.Text));
        }

        [Fact]
        public void UserSignsInAndOutThroughTheClient()
        {
            var service = Start("true", "true");
            Assert.True(service.Loaded());
            Assert.False(service.IsLoggedIn);
            Assert.Equal("Info:CDC Not Logged In", Messages(service));
            Assert.Equal(string.Empty, service.GetUserInformation().FullName);

            Assert.True(service.ShowLoginWindow(IntPtr.Zero));
            Assert.True(service.IsLoggedIn);
            // Signing in through the window fires the login callback exactly once and clears the
            // not-logged-in message.
            Assert.Equal(new[] { "in:0" }, mEvents);
            Assert.Equal(string.Empty, Messages(service));
            ConnectUserData user = service.GetUserInformation();
            Assert.Equal("Jane Doe", user.FullName);
            Assert.Equal("jane@example.com", user.Email);
            Assert.Equal("Example", user.Organization);
            Assert.Equal("http://127.0.0.1:5080/portal", user.PortalUrl);

            Assert.True(service.LoggedOut());
            Assert.False(service.IsLoggedIn);
            Assert.Equal(new[] { "in:0", "out:1" }, mEvents);
            // A second logout, with nobody signed in, returns false.
            Assert.False(service.LoggedOut());
        }

        [Fact]
        public void StatusChainStopsAtTheFirstMissingStep()
        {
            var notInstalled = Start("false", "true");
            Assert.False(notInstalled.Loaded());
            Assert.Equal("Warning:CDC Not Installed", Messages(notInstalled));
            Assert.False(notInstalled.ShowLoginWindow(IntPtr.Zero));

            // Not running: the login window first starts the client.
            var stopped = Start("true", "false");
            Assert.True(stopped.Loaded());
            Assert.Equal("Info:CDC Not Running", Messages(stopped));
            Assert.True(stopped.ShowLoginWindow(IntPtr.Zero));
            Assert.True(stopped.IsLoggedIn);

            // The client is not running and fails to start, so both messages stay in the log in
            // that order.
            var wontStart = Start("true", "false", starts: "false");
            Assert.False(wontStart.ShowLoginWindow(IntPtr.Zero));
            Assert.Equal("Info:CDC Not Running|Warning:CDC Failed Starting", Messages(wontStart));

            // Already signed in at Initialize: the service reports logged in with an empty log,
            // without any login call.
            var signedIn = Start("true", "true", signedIn: "true");
            Assert.True(signedIn.IsLoggedIn);
            Assert.Equal(string.Empty, Messages(signedIn));

            // Nobody to sign in at the window: it answers false and nothing changes.
            var nobody = Start("true", "true", userName: "");
            int events = mEvents.Count;
            Assert.False(nobody.ShowLoginWindow(IntPtr.Zero));
            Assert.False(nobody.IsLoggedIn);
            Assert.Equal(events, mEvents.Count);
        }

        [Fact]
        public void ClientThatCannotBeReachedIsLoggedAsAnError()
        {
            // The variable names a file that does not exist. Initialize therefore logs one Error
            // whose detail is the method's full name, and the null callbacks are never reached
            // because no sign-in succeeds.
            Environment.SetEnvironmentVariable(VARIABLE, mSettings + ".missing");
            var service = new ConnectClientService(null, null);
            // Loaded is false both before Initialize and after it fails.
            Assert.False(service.Loaded());
            service.Initialize();
            Assert.False(service.Loaded());
            MessageLog message = service.Messages.Single();
            Assert.Equal(MessageLogType.Error, message.Type);
            Assert.StartsWith("Connect client settings not found", message.Text);
            Assert.Equal("Bentley.LorneRia.Services.ConnectIntegration.ConnectClientService.Initialize()", message.Detail.Single());
            Assert.False(service.ShowLoginWindow(IntPtr.Zero));
        }
    }
}
