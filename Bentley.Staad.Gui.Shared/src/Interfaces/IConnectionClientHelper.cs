/*
 * Groups the connected-services operations: choosing a project, checking the user and the
 * connection, roaming project settings, and looking up a URL by name. Most status checks return
 * int rather than bool. The roaming-settings methods all name their target by product ID, product
 * version and project GUID.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface IConnectionClientHelper
    {
        #region Methods
        /// <summary>
        /// projectId and projectName are passed by ref, so the caller supplies starting values and
        /// gets back the chosen project through the same variables.
        /// </summary>
        bool DisplayConnectProjectChooserDialog(int productCode, ref string projectId, ref string projectName);
        bool UploadRoamingProjectSettingsToServer(string archiveFile);
        bool CanExecuteConnectionClientOperations();
        void SaveProjectSettings();
        int IsValidConnectedProjectId(string projectId);
        int IsConnectEnabled();
        /// <summary>
        /// These roaming-settings calls take the same three identifying arguments, so one product,
        /// version and project triple selects the settings across all of them.
        /// </summary>
        int AreRoamingProjectSettingsAvailable(int productID, string productVersion, string projectGuid);
        int CopyRoamingProjectSettings(int productID, string productVersion, string projectGuid);
        int DisableRoamingProjectSettingsSync(int productID, string productVersion, string projectGuid);
        int EnableRoamingProjectSettingsSync(int productID, string productVersion, string projectGuid, string configPath);
        int GetLatestRoamingProjectCacheFromServer(int productID, string productVersion, string projectGuid);
        int GetRoamingProjectSyncStatus(int productID, string productVersion, string projectGuid);
        /// <summary>
        /// This overload of UploadRoamingProjectSettingsToServer adds the identity triple and
        /// comments, and returns an int where the single-argument form returns a bool.
        /// </summary>
        int UploadRoamingProjectSettingsToServer(int productID, string productVersion, string projectGuid, string fileToUpload, string comments);

        int IsValidConnectedUser();
        string GetConnectedUserName();
        void AssociateConnectedProject();
        string GetUrlFromBuddi(string buddiName);
        #endregion
    }
}
