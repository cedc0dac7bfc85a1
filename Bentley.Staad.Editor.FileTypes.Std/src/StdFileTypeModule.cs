/*
 * Plugs the STD file type into the host editor. InitializeModule starts the shared data service
 * once per process, then builds the language, intellisense and help providers. The host later
 * calls LoadLanguageServices to register the remaining language services. Most other members
 * forward to these objects, to the shared data manager, or to static settings shared by every
 * module instance, and job information is read from a document's parsed command tree.
 */
using System;
using System.Linq;
using System.Text;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Intellisense;
using Bentley.Staad.Editor.FileTypes.Std.Printing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Tagging;
using Bentley.Staad.Editor.Localization;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.UI;
using Bentley.Staad.SharedUtilities.Managed;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public class StdFileTypeModule : IFileTypeModule
    {
        #region Constants

        public const string STD_FILE_EXT = ".STD";
        public const string STD_FILE_LANG = "STD";
        public const string STD_FILE_LANG_DB = "StdFileLanguageDb.s3db";

        #endregion

        #region Fields

        /// <summary>
        /// These fields stay null until InitializeModule runs, so calls such as GetLanguageName,
        /// GetModuleHelpFileName or ApplyFileTypeSettings made before it throw
        /// NullReferenceException.
        /// </summary>
        private StdFileLanguage m_stdFileLanguage;
        private StdFileIntellisenseProvider m_intellisenseProvider;
        private StdFileContextHelpProvider m_contextHelpProvider;
        private StdFileErrorFileLoader m_errorFileLoader;
        private StdFileSyntaxChecker m_fileSyntaxChecker;

        #endregion

        #region Constructor

        /// <summary>
        /// The settings are static, so every module instance and StdFileLanguage read the same
        /// StdFileTypeSettings object.
        /// </summary>
        static StdFileTypeModule()
        {
            FileTypeSettings = new StdFileTypeSettings();
        }

        #endregion

        #region Properties

        public static StdFileTypeSettings FileTypeSettings { get; set; }

        private IEditorWindowManager HostEditorWindowManager { get; set; }

        public SmartEditSettings SmartSettings { get; set; }

        #endregion

        #region IFileTypeModule Methods

        public void InitializeModule(string applicationPath, string localAppDataFolder)
        {
            // The ServiceStarted check keeps a second module from reloading the data. The service
            // is loaded before the language is built, so the parsers receive a data manager that
            // has already run Load.
            if (!StdFileDataServiceManager.ServiceStarted)
            {
                StdFileDataServiceManager.Initialize(applicationPath, localAppDataFolder);
                StdFileDataServiceManager.StartDataService();
            }

            SmartSettings = new SmartEditSettings();
            m_stdFileLanguage = new StdFileLanguage(this);
            m_intellisenseProvider = new StdFileIntellisenseProvider(this);
            m_contextHelpProvider = new StdFileContextHelpProvider();
            
            // Only the example text provider is registered here; the other language services wait
            // for LoadLanguageServices.
            m_stdFileLanguage.LoadExampleTextProvider();
        }

        public void SetHostEditorWindowManager(IEditorWindowManager hostEditorWindowManager)
        {
            HostEditorWindowManager = hostEditorWindowManager;
        }

        public string GetFileTypeExtension()
        {
            return STD_FILE_EXT;
        }

        public string GetFileTypeDescription()
        {
            return StringResources.Text_StaadInputFile;
        }

        public string GetFileTypeFilter()
        {
            return StringResources.Text_StaadInputFile_Filter;
        }

        public FileTypeSettings GetFileTypeSettings()
        {
            return FileTypeSettings;
        }

        public ISyntaxLanguage GetLanguage()
        {
            return m_stdFileLanguage;
        }

        public string GetLanguageName()
        {
            return m_stdFileLanguage.Key;
        }

        public IIntellisenseProvider GetIntellisenseProvider()
        {
            return m_intellisenseProvider;
        }

        public IErrorFileLoader GetErrorFileLoader()
        {   
            // The loader is created on first request and reused afterwards; the syntax checker
            // below works the same way.
            return m_errorFileLoader ?? (m_errorFileLoader = new StdFileErrorFileLoader());
        }

        public IFileTypeSyntaxChecker GetSyntaxChecker()
        {
            return m_fileSyntaxChecker ?? (m_fileSyntaxChecker = new StdFileSyntaxChecker());
         }
 
        public string GetModuleHelpDescription()
        {
            return StringResources.Label_StaadProHelp;
        }

        public string GetModuleHelpFileName()
        {
            return m_contextHelpProvider.GetModuleHelpFileName();
        }

        public bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader, IEditorView editorView, out string helpFile, out string helpUrl)
        {
            return m_contextHelpProvider.GetContextSensitiveHelpUrlDetail(reader, editorView, out helpFile, out helpUrl);
        }

        public void ApplyFileTypeSettings(FileTypeSettings fileTypeSettings)
        {
            m_stdFileLanguage.ApplySyntaxColorSettings(fileTypeSettings);
        }

        public void ApplySmartEditSettings(SmartEditSettings smartEditSettings)
        {
            // The four flags are copied onto the existing SmartSettings object instead of
            // replacing it, so code holding that instance sees the new values.
            SmartSettings.EnableSyntaxColoring = smartEditSettings.EnableSyntaxColoring;
            SmartSettings.EnableOutlining = smartEditSettings.EnableOutlining;
            SmartSettings.EnableIntellisense = smartEditSettings.EnableIntellisense;
            SmartSettings.EnableSnippets = smartEditSettings.EnableSnippets;
        }

        public void LoadLanguageServices()
        {
            m_stdFileLanguage.LoadLanguageServices();
        }

        public FileTypeJobInformation GetJobInformation(IEditorDocument editorDocument)
        {
            var stdDoc = ((ICodeDocument)editorDocument).ParseData as StdFileData;
            if (stdDoc == null) return null;

            // Only the first block found under the StartJobInformationCommand name is read. A
            // document without parse data or without such a block yields null.
            var jobInfoNodeList = stdDoc.CommandTree.GetAllCommandDataTreeNodesByName(StdFileCommandNames.StartJobInformationCommand.ToString());
            if (jobInfoNodeList.Count <= 0) return null;

            var fileTypeJobInformation = new FileTypeJobInformation();
            
            // Only direct children of that block are searched, with command names matched ignoring
            // case. A missing child, or one without data lines, leaves its field unset.
            var jobNameDataNode = jobInfoNodeList[0].Children.OfType<StdFileDataTreeNode>().FirstOrDefault(item => string.Equals(item.CommandName, StdFileCommandNames.JobNameCommand.ToString(), StringComparison.InvariantCultureIgnoreCase));
            if (jobNameDataNode != null && jobNameDataNode.GetDataLineCount() >= 1)
            {
                // Splitting with a null separator breaks on any whitespace and drops empty
                // entries, and BuildStringFromWordList then skips the first two words. A line 'JOB
                // NAME Tower A' gives words JOB, NAME, Tower, A and the title 'Tower A'. A line
                // with two words or fewer gives an empty title.
                var wordList = jobNameDataNode.GetDataLineText(jobNameDataNode.StartPosition.Line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).ToList();
                fileTypeJobInformation.JobTitle = BuildStringFromWordList(wordList, 2);
            }

            var jobClientDataNode = jobInfoNodeList[0].Children.OfType<StdFileDataTreeNode>().FirstOrDefault(item => string.Equals(item.CommandName, StdFileCommandNames.JobClientCommand.ToString(), StringComparison.InvariantCultureIgnoreCase));
            if (jobClientDataNode != null && jobClientDataNode.GetDataLineCount() >= 1)
            {
                var wordList = jobClientDataNode.GetDataLineText(jobClientDataNode.StartPosition.Line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).ToList();
                fileTypeJobInformation.ClientName = BuildStringFromWordList(wordList, 2);
            }

            var jobEngineerNameDataNode = jobInfoNodeList[0].Children.OfType<StdFileDataTreeNode>().FirstOrDefault(item => string.Equals(item.CommandName, StdFileCommandNames.EngineerNameCommand.ToString(), StringComparison.InvariantCultureIgnoreCase));
            if (jobEngineerNameDataNode != null && jobEngineerNameDataNode.GetDataLineCount() >= 1)
            {
                var wordList = jobEngineerNameDataNode.GetDataLineText(jobEngineerNameDataNode.StartPosition.Line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).ToList();
                fileTypeJobInformation.Engineername = BuildStringFromWordList(wordList, 2);
            }
            return fileTypeJobInformation;
        }

        public void PrepareDataForParsing(ITextSnapshot textSnapshot)
        {
            // This method and the wait below both forward to the LexicalData of the single shared
            // data manager.
            StdFileDataServiceManager.DataManager.LexicalData.PopulateLookupData(textSnapshot);
        }

        public void WaitForPrepareDataForParsing()
        {
            StdFileDataServiceManager.DataManager.LexicalData.WaitForPopulatingLookupData();
        }

        public bool CanCreateNewFile()
        {
            return true;
        }

        public bool IsEditable()
        {
            return true;
        }

        /// <summary>
        /// Joins the words from startIndex to the end with single spaces and no trailing space; a
        /// startIndex at or past the end returns an empty string. For words a, b, c and startIndex
        /// 1 the result is 'b c'.
        /// </summary>
        private static string BuildStringFromWordList(System.Collections.Generic.IList<string> wordList, int startIndex)
        {
            var sBuilder = new StringBuilder();

            for (int i = startIndex; i < wordList.Count; i++)
            {
                sBuilder.Append(wordList[i]);
                if (i < wordList.Count - 1)
                {
                    sBuilder.Append(' ');
                }
            }

            return sBuilder.ToString();
        }

        #endregion

        #region Printing Methods

        public System.Windows.Documents.FixedDocument CreateFixedDocument(IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            // Passes this module, along with the document and settings, to the static print
            // manager.
            return StdFilePrintingManager.CreateFixedDocument(document, printSettings, editorPrintSettings, this);
        }

        public System.Windows.Documents.FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView, IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            return StdFilePrintingManager.CreateFixedDocumentFromSelectedText(editorView, document, printSettings, editorPrintSettings, this);
        }

        public void ReportProgressStatus(ProgressReport progressStatus)
        {
            // Progress reports are dropped until SetHostEditorWindowManager has supplied a window
            // manager.
            if (HostEditorWindowManager == null) return;

            HostEditorWindowManager.ProgressStatusHandler.Report(progressStatus);
        }

        #endregion
    }
}
