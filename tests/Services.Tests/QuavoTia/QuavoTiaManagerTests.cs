/*
 * Tests the static QuavoTiaManager against a settings file named by an environment variable. The
 * tests cover login state and logoff, project lookup by name or id, reading URLs from the
 * settings, and fetching a page over HTTP. Init rewrites the file and calls InitConnectClientAPI,
 * so each Init replaces the state that the following calls in the same test see. Dispose clears
 * the variable and deletes the file.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using QuavoTia;
using Xunit;

namespace Services.Tests.QuavoTia
{
    /// <summary>
    /// 109's wrapper over the sign-in client's stand-in, whose state comes from the settings file
    /// that CONNECT_CLIENT_SETTINGS names.
    /// </summary>
    public class QuavoTiaManagerTests : IDisposable
    {
        private const string VARIABLE = "CONNECT_CLIENT_SETTINGS";
        /// <summary>
        /// A fixed id, so that ProjectExists can be checked against the one project the settings
        /// list.
        /// </summary>
        private const string PROJECT_ID = "9a1d5c3e-2b7f-4e61-8c0a-5d4e3f2a1b01";
        private readonly string mSettings = Path.Combine(Path.GetTempPath(), "QuavoTiaManagerTests-" + Guid.NewGuid() + ".settings");

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(VARIABLE, null);
            File.Delete(mSettings);
        }

        /// <summary>
        /// Writes a single project with its Id and Name; the portal defaults to a loopback URL that
        /// the portal test overrides.
        /// </summary>
        private void Init(string running, string signedIn, string portal = "http://127.0.0.1:5080/portal")
        {
            File.WriteAllLines(mSettings, new[]
            {
                "ConnectPortalUrl = " + portal,
                "Client.Installed = true", "Client.Running = " + running, "Client.SignedIn = " + signedIn, "User.UserName = jdoe",
                "Project.1.Id = " + PROJECT_ID, "Project.1.Name = River Bridge", "Chooser.Pick = 1"
            });
            Environment.SetEnvironmentVariable(VARIABLE, mSettings);
            QuavoTiaManager.InitConnectClientAPI();
        }

        [Fact]
        public void LogOffEndsTheSession()
        {
            Init("true", "true");
            Assert.True(QuavoTiaManager.IsLoggedIn());
            Assert.True(QuavoTiaManager.LogOffFromCONNECTIONClient());
            Assert.False(QuavoTiaManager.IsLoggedIn());
            Assert.False(QuavoTiaManager.LogOffFromCONNECTIONClient());

            // With the client not running, the manager reports logged out even though SignedIn is
            // true, and logoff fails.
            Init("false", "true");
            Assert.False(QuavoTiaManager.IsLoggedIn());
            Assert.False(QuavoTiaManager.LogOffFromCONNECTIONClient());
        }

        [Fact]
        public void ProjectsAreFoundByNameOrId()
        {
            Init("true", "true");
            Assert.True(QuavoTiaManager.DoesProjectExist("River Bridge"));
            Assert.False(QuavoTiaManager.DoesProjectExist("Harbour Crane"));
            Assert.True(QuavoTiaManager.ProjectExists(PROJECT_ID));
            Assert.False(QuavoTiaManager.ProjectExists(Guid.NewGuid().ToString()));
            // An empty id is not found.
            Assert.False(QuavoTiaManager.ProjectExists(string.Empty));

            // With the client neither running nor signed in, both lookups fail even for the known
            // name and id.
            Init("false", "false");
            Assert.False(QuavoTiaManager.DoesProjectExist("River Bridge"));
            Assert.False(QuavoTiaManager.ProjectExists(PROJECT_ID));
        }

        [Fact]
        public void PortalUrlAndItsPage()
        {
            // A free port keeps the listener prefix from colliding, and the trailing slash is
            // required for HttpListener to accept the URL as a prefix.
            int port = ScalableProcessingService.BlobEmulator.FreeTcpPort();
            string portal = $"http://127.0.0.1:{port}/portal/";
            Init("false", "false", portal);
            Assert.Equal(portal, QuavoTiaManager.GetUrlFromBuddi("ConnectPortalUrl"));
            // An unknown key gives an empty string, not null.
            Assert.Equal(string.Empty, QuavoTiaManager.GetUrlFromBuddi("NoSuchService"));

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(portal);
                listener.Start();
                // Answers exactly two requests with the same body: status 200 for the portal path
                // itself and 404 for anything else.
                var answered = Task.Run(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var context = listener.GetContext();
                        byte[] page = Encoding.UTF8.GetBytes("<h1>Projects</h1>");
                        context.Response.StatusCode = context.Request.Url.AbsolutePath.EndsWith("/portal/") ? 200 : 404;
                        context.Response.OutputStream.Write(page, 0, page.Length);
                        context.Response.Close();
                    }
                });
                Assert.Equal("<h1>Projects</h1>", QuavoTiaManager.GetUrlContents(portal));
                // The 404 status makes GetUrlContents return null even though a body was sent.
                Assert.Null(QuavoTiaManager.GetUrlContents(portal + "missing"));
                Assert.True(answered.Wait(TimeSpan.FromSeconds(10)));
            }

            // A string that is not a URL also yields null.
            Assert.Null(QuavoTiaManager.GetUrlContents("not a url"));
        }
    }
}
