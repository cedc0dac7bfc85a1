namespace Bentley.Staad.Editor.FileTypes.Anl
{
    using Bentley.Staad.Editor.FileTypes.Anl.Printing;
    using Bentley.Staad.Editor.Localization;
    using Bentley.Staad.Editor.Shared.FileTypes;
    using Bentley.Staad.Editor.Shared.FileTypes.Data;
    using Bentley.Staad.Editor.Shared.UI;

    using System;
    using System.Windows.Documents;

    using ActiproSoftware.Text;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;

    /// <summary>
    /// ANL File Type Module
    /// </summary>
    public class AnlFileTypeModule : IFileTypeModule
    {
        #region Constants

        /// <summary>
        /// ANL File Extension
        /// </summary>
        public const string ANL_FILE_EXT = ".ANL";

        /// <summary>
        /// ANL Language Key
        /// </summary>
        public const string ANL_FILE_LANG = "ANL";

        #endregion

        #region Public Properties

        /// <summary>
        /// File Type Settings
        /// </summary>
        public static AnlFileTypeSettings FileTypeSettings { get; set; }

        /// <summary>
        /// Smart Edit Settings
        /// </summary>
        public SmartEditSettings SmartSettings { get; set; }

        #endregion

        #region Fields

        /// <summary>
        /// ANL File Language
        /// </summary>
        private AnlFileLanguage m_anlFileLanguage;

        /// <summary>
        /// ANL File Error File Loader
        /// </summary>
        private AnlFileErrorFileLoader m_errorFileLoader;

        #endregion

        #region Constructors

        /// <summary>
        /// Static AnlFileTypeModule constructor
        /// </summary>
        static AnlFileTypeModule()
        {
            // Runs once per process, before any module instance exists. The settings are shared by
            // every module instance and are read directly by AnlFileLanguage.
            FileTypeSettings = new AnlFileTypeSettings();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Host Editor Window Manager
        /// </summary>
        private IEditorWindowManager HostEditorWindowManager { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the module
        /// </summary>
        /// <param name="applicationPath">Editor installation path</param>
        /// <param name="localAppDataFolder">Local application data folder</param>
        public void InitializeModule(string applicationPath, string localAppDataFolder)
        {
            // Call this before ApplySmartEditSettings, ApplyFileTypeSettings,
            // LoadLanguageServices, GetLanguage or GetLanguageName. Until then SmartSettings and
            // the language are null. Neither path argument is used.
            this.SmartSettings = new SmartEditSettings();
            // Each call builds a new language with no services registered. LoadLanguageServices
            // must follow for lexing, tagging and outlining to take effect.
            this.m_anlFileLanguage = new AnlFileLanguage(this);
        }

        /// <summary>
        /// Gets the file type settings
        /// </summary>
        /// <returns>Returns the file type settings</returns>
        public FileTypeSettings GetFileTypeSettings()
        {
            // This is the shared static instance, so changes made through it are what
            // AnlFileLanguage reads when it builds its classification provider.
            return FileTypeSettings;
        }

        /// <summary>
        /// Sets the host editor window manager
        /// </summary>
        /// <param name="hostWindowManager">Host editor window manager instance</param>
        public void SetHostEditorWindowManager(IEditorWindowManager hostWindowManager)
        {
            this.HostEditorWindowManager = hostWindowManager;
        }

        /// <summary>
        /// Apply File Type Settings
        /// </summary>
        /// <param name="fileTypeSettings">File Type Settings</param>
        public void ApplyFileTypeSettings(FileTypeSettings fileTypeSettings)
        {
            // Null settings are ignored by the language.
            this.m_anlFileLanguage.ApplySyntaxColorSettings(fileTypeSettings);
        }

        /// <summary>
        /// Apply Smart Edit Settings
        /// </summary>
        /// <param name="smartEditSettings">Smart Edit Settings</param>
        public void ApplySmartEditSettings(SmartEditSettings smartEditSettings)
        {
            // Only these four flags are copied into the existing object. smartEditSettings must
            // not be null.
            this.SmartSettings.EnableSyntaxColoring = smartEditSettings.EnableSyntaxColoring;
            this.SmartSettings.EnableOutlining = smartEditSettings.EnableOutlining;
            this.SmartSettings.EnableIntellisense = smartEditSettings.EnableIntellisense;
            this.SmartSettings.EnableSnippets = smartEditSettings.EnableSnippets;
        }

        /// <summary>
        /// Loads language services
        /// </summary>
        public void LoadLanguageServices()
        {
            this.m_anlFileLanguage.LoadLanguageServices();
        }

        /// <summary>
        /// Gets the file type description
        /// </summary>
        /// <returns>Returns the file type description</returns>
        public string GetFileTypeDescription()
        {
            return StringResources.Text_StaadAnalysisOutputFile;
        }

        /// <summary>
        /// Gets the file type filter
        /// </summary>
        /// <returns>Returns the file type filter</returns>
        public string GetFileTypeFilter()
        {
            return StringResources.Text_StaadAnalysisOutputFile_Filter;
        }

        /// <summary>
        /// Gets the file type extension
        /// </summary>
        /// <returns>Returns the file type extension</returns>
        public string GetFileTypeExtension()
        {
            return ANL_FILE_EXT;
        }

        /// <summary>
        /// Gets the module help description
        /// </summary>
        /// <returns>Returns the module help description</returns>
        public string GetModuleHelpDescription()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the language
        /// </summary>
        /// <returns>Returns the ISyntaxLanguage</returns>
        public ISyntaxLanguage GetLanguage()
        {
            return this.m_anlFileLanguage;
        }

        /// <summary>
        /// Gets the language name
        /// </summary>
        /// <returns>Returns the language name</returns>
        public string GetLanguageName()
        {
            // This is the key given to the language's base constructor, the same value as
            // ANL_FILE_LANG.
            return this.m_anlFileLanguage.Key;
        }

        /// <summary>
        /// Gets the Intellisense Provider
        /// </summary>
        /// <returns>Returns the Intellisense Provider</returns>
        public IIntellisenseProvider GetIntellisenseProvider()
        {
            // Null means this file type has no IntelliSense provider; callers must handle it.
            return null;
        }

        /// <summary>
        /// Gets the Error file Loader
        /// </summary>
        /// <returns>Returns the Error file loader</returns>
        public IErrorFileLoader GetErrorFileLoader()
        {
            // Created on the first request and the same loader is returned after that.
            return this.m_errorFileLoader ?? (this.m_errorFileLoader = new AnlFileErrorFileLoader());
        }

        /// <summary>
        /// Gets the syntax checker
        /// </summary>
        /// <returns>Returns the IFileTypeSyntaxChecker</returns>
        public IFileTypeSyntaxChecker GetSyntaxChecker()
        {
            // Null means this file type has no syntax checker.
            return null;
        }

        /// <summary>
        /// Gets the module help file name
        /// </summary>
        /// <returns>Returns the help file name for this module</returns>
        public string GetModuleHelpFileName()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the context sensitive help URL
        /// </summary>
        /// <param name="reader">Text snapshot reader</param>
        /// <param name="editorView">Editor View instance</param>
        /// <param name="helpFile">Help file name</param>
        /// <param name="helpUrl">Help URL</param>
        /// <returns>Returns success or failure.</returns>
        public bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader, IEditorView editorView, out string helpFile, out string helpUrl)
        {
            // Both outputs are empty strings, and false tells the caller that no help target was
            // found.
            helpFile = string.Empty;
            helpUrl = string.Empty;
            return false;
        }

        /// <summary>
        /// Gets the job information for Analytics
        /// </summary>
        /// <param name="editorDocument">EditorDocument</param>
        /// <returns>Returns the Job Information for Analytics</returns>
        public FileTypeJobInformation GetJobInformation(IEditorDocument editorDocument)
        {
            // Null means no job information is reported for this file type.
            return null;
        }

        /// <summary>
        /// Prepares data before parsing.
        /// </summary>
        /// <param name="textSnapshot">TextSnapshot</param>
        public void PrepareDataForParsing(ITextSnapshot textSnapshot)
        {
        }

        /// <summary>
        /// Check whether the file can be created through toolbar
        /// </summary>
        /// <returns> Returns false </returns>
        public bool CanCreateNewFile()
        {
            // Together with IsEditable returning false, files of this type can only be opened and
            // viewed.
            return false;
        }

        /// <summary>
        /// Check whether the file type support edit
        /// </summary>
        /// <returns> Returns false </returns>
        public bool IsEditable()
        {
            // False marks documents of this type as not editable.
            return false;
        }

        /// <summary>
        /// Creates a FixedDocument for printing the entire file based on display line snapshot
        /// </summary>
        /// <param name="document">Text document instance</param>
        /// <param name="printSettings">Print document settings</param>
        /// <param name="editorPrintSettings">Editor print settings instance</param>
        /// <returns>Returns a FixedDocument for printing</returns>
        public FixedDocument CreateFixedDocument(IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            // Whole-file printing and selection printing both go through AnlFilePrintingManager,
            // and each passes this module along.
            return AnlFilePrintingManager.CreateFixedDocument(document, printSettings, editorPrintSettings, this);
        }

        /// <summary>
        /// Creates a FixedDocument for printing the selected text based on display line snapshot
        /// </summary>
        /// <param name="editorView">Editor view of the document</param>
        /// <param name="document">Text document instance</param>
        /// <param name="printSettings">Print document settings</param>
        /// <param name="editorPrintSettings">Editor print settings instance</param>
        /// <returns>Returns a FixedDocument for printing</returns>
        public FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView, IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            return AnlFilePrintingManager.CreateFixedDocumentFromSelectedText(editorView, document, printSettings, editorPrintSettings, this);
        }

        /// <summary>
        /// Report Progress Status
        /// </summary>
        /// <param name="progressStatus">Progress Status</param>
        public void ReportProgressStatus(ProgressReport progressStatus)
        {
            // When no host window manager has been set, progress reports are dropped without
            // error.
            this.HostEditorWindowManager?.ProgressStatusHandler.Report(progressStatus);
        }

        #endregion
    }
}
