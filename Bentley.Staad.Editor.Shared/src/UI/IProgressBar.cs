using System;

namespace Bentley.Staad.Editor.Shared.UI
{
    /// <summary>
    /// Defines the various tweaks that a client can perform so as to interact
    /// with a progress bar. This is the main contract definition for the client
    /// so that the host can provide the functionality.
    /// </summary>
    public interface IProgressBar
    {
        /// <summary>
        /// Clients send ProgressReport values through this. How and on which thread the reports are
        /// handled depends on the host's IProgress implementation.
        /// </summary>
        IProgress<ProgressReport> ProgressStatusHandler { get; }

        /// <summary>
        /// Sets the of min and max values for the progress bar.
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        void SetProgressBarRange(int minValue, int maxValue);


        /// <summary>
        /// Updates the progress so that the client can provide feedback to the user
        /// </summary>
        /// <param name="percentProgressed"></param>
        void UpdateProgressBar(int percentProgressed);

        /// <summary>
        /// Resets the progress bar to its default values (min)
        /// </summary>
        void ResetProgressBar();
    }
}
