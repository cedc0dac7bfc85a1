using System;

namespace Bentley.LorneRia.Services.ConnectIntegration 
{
    /// <summary>
    /// Data structure used to return information about an associated project.
    /// </summary>    
    public struct AssociatedProjectData
    {
        /// <summary>
        /// Holds the associated project's ID.
        /// </summary>
        public readonly Guid ID;

        /// <summary>
        /// Holds the associated project's name.
        /// </summary>     
        public readonly string Name;

        /// <summary>
        /// Holds the associated project portal's URL.
        /// </summary>
        public readonly string PortalUrl;

        /// <summary>
        /// Initialize an associated project data structure.
        /// </summary>
        /// <param name="projectID">Associated project's ID.</param>
        /// <param name="projectName">Associated project's name.</param>
        /// <param name="projectPortalUrl">Associated project portal's URL.</param>
        public AssociatedProjectData(Guid projectID, string projectName, string projectPortalUrl)
        {
            // Readonly fields are set only here. Note that default(AssociatedProjectData) leaves
            // the strings null, while ConnectClientService fills them with string.Empty, so
            // callers may see either.
            ID = projectID;
            Name = projectName;
            PortalUrl = projectPortalUrl;
        }
    }   
}
