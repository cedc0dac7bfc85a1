/*
 * Holds the single StdFileDataManager that the language, parsers and help provider share, and
 * creates it in the static constructor so it exists before any caller reads it. Initialize passes
 * the application path to it, and StartDataService loads it, with ServiceStarted guarding against
 * repeat loads.
 */
using System.Threading.Tasks;
using Bentley.Staad.Editor.FileTypes.Std.Data;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public static class StdFileDataServiceManager
    {
        private const string CONFIG_FILE_NAME = "Bentley.Staad.Editor.FileTypes.Std.xml";

        #region Constructor

        static StdFileDataServiceManager()
        {
            DataManager = new StdFileDataManager();
        }

        #endregion

        #region Properties

        private static Task DataLoadingTask { get; set; }

        public static StdFileDataManager DataManager { get; set; }

        #endregion

        #region Public Methods

        public static void WaitForServiceStart()
        {
            if (ServiceStarted) return;
        }

        public static bool ServiceStarted { get; set; }

        #endregion

        #region Methods

        public static void Initialize(string applicationPath, string applicationLocalAppDataFolder)
        {
            DataManager.SetApplicationPath(applicationPath);
        }

        public static void StartDataService()
        {
            // ServiceStarted is set only after Load returns, so a load that throws leaves it false
            // and a later call tries again.
            if (ServiceStarted) return;

            DataManager.Load();
            ServiceStarted = true;
        }

        #endregion
    }
}
