using System;

namespace Bentley.Staad.Editor.Shared.UI
{
    /// <summary>
    /// Encapsulates the operations that multiple views such as progress bar, status bar and error list
    /// view can perform. These are grouped together because it was thought that, their contextis quite 
    /// similar and more or less depend on the actual thread that the host UI runs on. The IEditorWindowManager
    /// pulls together these member methods to present a unified interface to the client. It also aids UI
    /// components or the editor in accessing the main thread and avoid cross thread violations.
    /// </summary>
    public interface IEditorWindowManager : IErrorListView, IProgressBar, IStatusBar
    {
        #region Main Editor Specific Members
        /// <summary>
        /// Gets the application name that this editor belongs to. Clients can access the app.Config
        /// for the specific key to provide this.
        /// </summary>
        /// <returns>The application name for this editor.</returns>
        string GetApplicationName();
        #endregion

        #region Invoke related members
        /// <summary>
        /// Method to check whether the view needs an invoke call if the view clients its on UI thread
        /// of using to the main thread of another UI.
        /// </summary>
        /// <returns>True or false</returns>
        bool InvokeRequired();

        /// <summary>
        /// A method for the view to post its update to the initial startup thread
        /// for which it runs on.
        /// </summary>
        /// <param name="callback">An action to be invoked.</param>
        void Invoke(Action callback);

        /// <summary>
        /// A method for the view to post its update on the initial startup thread but
        /// asee the initial startup thread does not wait for this method to complete,
        /// more suited
        /// </summary>
        /// <param name="method"></param>
        void BeginInvoke(Action method);
        #endregion
    }
}
