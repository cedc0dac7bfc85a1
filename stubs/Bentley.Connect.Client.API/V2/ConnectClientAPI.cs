// Stand-in for the desktop sign-in client's API (not to be had here): the V2 API, which adds the
// user's projects to V1. Projects are the "Project.<n>.<Property>" lines of the settings file
// (n = 1, 2, ... while Project.<n>.Name is present); the project chooser answers project
// Chooser.Pick, or null (cancelled) when there is none.
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Connect.Client.API.V1;
using Bentley.Connect.Client.API.V1.Interface;

namespace Bentley.Connect.Client.API.V2
{
    public class ConnectClientAPI : V1.ConnectClientAPI
    {
        private IEnumerable<ProjectInfo> Projects()
        {
            for (int number = 1; Settings.Get("Project." + number + ".Name") != null; number++)
            {
                yield return new ProjectInfo(Settings, number);
            }
        }

        public IProjectInfo RunProjectChooser(int productId, Guid contextOpaque, IntPtr parentWindow, string culture, string title, string prompt)
        {
            if (!IsLoggedIn())
            {
                throw new ConnectClientAPIException("No user is signed in");
            }
            int pick;
            int.TryParse(Settings.Get("Chooser.Pick"), out pick);
            return Projects().FirstOrDefault(project => project.Position == pick);
        }

        /// <summary>
        /// The project of that id, or null.
        /// </summary>
        public IProjectInfo GetProject(string projectId)
        {
            Guid id;
            return Guid.TryParse(projectId, out id) ? Projects().FirstOrDefault(project => project.Id == id) : null;
        }

        public bool ProjectExists(string projectName)
        {
            return Projects().Any(project => project.Name == projectName);
        }

        public string GetProjectHomepage(string projectId)
        {
            ProjectInfo project = (ProjectInfo)GetProject(projectId);
            string homepage = project == null ? null : Settings.Get("Project." + project.Position + ".Homepage");
            if (homepage == null)
            {
                throw new ConnectClientAPIException("No home page is registered for project " + projectId);
            }
            return homepage;
        }
    }
}
