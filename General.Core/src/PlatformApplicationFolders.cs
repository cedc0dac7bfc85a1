/*
 * Works out an application's standard folders. The company, group and application names are nested
 * under common application data, per-user roaming application data and the temporary folder. The
 * constructor computes each path once. Program data, application data and the documents folder are
 * created there if missing, while the temporary folder is created only when Temporal is read. With
 * multiInstances each object gets its own temporary folder, suffixed with a new GUID.
 */
using System;
using System.IO;

namespace General.Core
{
    /// <summary>
    /// Suggested folders in the platform solutions for third parties
    /// </summary>
	public class PlatformApplicationFolders
	{
		private readonly string m_programFolder;
		private readonly string m_applicationFolder;
		private readonly string m_programData;
		private readonly string m_applicationData;
        private readonly string m_temporal;
        private readonly string m_myDocuments;

        private readonly string m_companyFolderName;
        private readonly string m_applicationFolderName;
        private readonly string m_applicationGroupName;
        private readonly bool m_multiInstances;

        private string GetApplicationFolder()
		{
			// The folder the application domain loads from; ProgramFolder is its parent.
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		private string GetProgramFolder()
		{
			var di = new DirectoryInfo(GetApplicationFolder());
			return di.Parent.FullName;
		}

		private string GetProgramData()
		{
			// The result is <common application data>\<company>\<group>\<application>, in the
			// argument order of Path.Combine.
			var programDataFolder = Path.Combine(CommonApplicationData(), m_companyFolderName, m_applicationGroupName, m_applicationFolderName);

			CheckFolder(programDataFolder);

			return programDataFolder;
		}

        private string GetApplicationData()
		{
            var appDataFolfer = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), m_companyFolderName, m_applicationGroupName, m_applicationFolderName);

            CheckFolder(appDataFolfer);

            return appDataFolfer;
		}

        private string GetTemporal()
        {
            // With multiInstances an application name "Viewer" becomes "Viewer_" plus a new GUID,
            // so two instances do not share temp files.
            var appTempFolder = m_multiInstances ? $"{m_applicationFolderName}_{Guid.NewGuid()}" : m_applicationFolderName;

            var tempFolder = Path.Combine(Path.GetTempPath(), m_companyFolderName, m_applicationGroupName, appTempFolder);

            // Not created here, so constructing the object leaves the temporary tree untouched.
            return tempFolder;
        }

        private string GetMyDocuments()
        {
            var myDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            
            CheckFolder(myDocumentsFolder);

            return myDocumentsFolder;
        }

		/// <summary>
		/// CreateDirectory also creates any missing parent folders of the nested path.
		/// </summary>
		private void CheckFolder(string Folder)
		{
			if (!Directory.Exists(Folder))
				Directory.CreateDirectory(Folder);
		}

		private string CommonApplicationData()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
		}
		public PlatformApplicationFolders(string companyFolderName, string applicationFolderName, string applicationGroupName, bool multiInstances = false)
		{
            // The names must be assigned before the Get* helpers below run, because those helpers
            // read them.
            m_companyFolderName = companyFolderName;
            m_applicationFolderName = applicationFolderName;
            m_applicationGroupName = applicationGroupName;
            m_multiInstances = multiInstances;

            m_programFolder = GetProgramFolder();
			m_applicationFolder = GetApplicationFolder();
			m_programData = GetProgramData();
			m_applicationData = GetApplicationData();
            m_temporal = GetTemporal();
            m_myDocuments = GetMyDocuments();
		}

		public string ApplicationFolder => m_applicationFolder;

		public string ProgramFolder => m_programFolder;
		
		public string ProgramData => m_programData;
		
		public string ApplicationData => m_applicationData;

        public string Temporal
        {
            get
            {
                // Creating the folder on each read restores it if it was deleted after
                // construction.
                CheckFolder(m_temporal);
                return m_temporal;
            }
        }

        public string MyDocuments
        {
            get
            {
                return m_myDocuments;
            }
        }
    }
}
