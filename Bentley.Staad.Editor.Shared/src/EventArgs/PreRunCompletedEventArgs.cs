using System;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.EventArgs
{
    /// <summary>
    /// Event arguments that are sent by the data module when the data processing is completed.
    /// This is basically a structure to hold the pre run results
    /// </summary>
    public class PreRunCompletedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Indicates whether pre run return a success
        /// Holds the material file name
        /// Holds the sections/shapes file name
        /// Holds the working directory
        /// </summary>
        private readonly bool m_isSuccess;
        /// <summary>
        /// The constructor always overwrites these empty-string defaults, so each property holds
        /// whatever the caller passed, null included.
        /// </summary>
        private readonly string m_materialFile = string.Empty;
        private readonly string m_shapesFile = string.Empty;
        private readonly string m_workingDirectory = string.Empty;

        public bool IsSuccess => m_isSuccess;

        public string MaterialFile => m_materialFile;

        public string ShapesFile => m_shapesFile;

        public string WorkingDirectory => m_workingDirectory;

        /// <summary>
        /// Constructor that accepts the individual pieces from pre run and store them.
        /// </summary>
        /// <param name="isSuccess">Whether the Pre Run completed successfully.</param>
        /// <param name="materialFile">Material file name</param>
        /// <param name="shapesFile">Shapes/Sections file name</param>
        /// <param name="workingDirectory">Working directory of the current job</param>
        public PreRunCompletedEventArgs(bool isSuccess, string materialFile, string shapesFile, string workingDirectory)
        {
            // The values are taken without any check. A failed pre run can still carry file names
            // and a working directory.
            this.m_isSuccess = isSuccess;
            this.m_materialFile = materialFile;
            this.m_shapesFile = shapesFile;
            this.m_workingDirectory = workingDirectory;
        }
    }
}
