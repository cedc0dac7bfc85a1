using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.UI;
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Bentley.Staad.Editor.FileTypes.Err
{
    /// <summary>
    /// Registers the .ERR type as plain text, with no new-file creation, help, syntax checking or
    /// printing.
    /// </summary>
    public class ErrFileTypeModule : IFileTypeModule
    {
        #region Constants

        /// <summary>
        /// The .ERR file type.
        /// </summary>
        public const string ERR_FILE_EXT = ".ERR";

        /// <summary>
        /// The STAAD syntax language identifier for files with this file type.
        /// </summary>
        public const string ERR_FILE_LANG = "ERR";

        /// <summary>
        /// The description text to be used in the file type toolstrip label.
        /// </summary>
        public const string ERR_FILE_DESC = "STAAD Error File";

        /// <summary>
        /// The file extension filter.
        /// </summary>
        public const string ERR_FILE_FILTER = "STAAD Error Files (*.err)|*.err";

        #endregion Constants

        #region Static Stuff

        /// <summary>
        /// Runs once per process, so every module instance shares one settings object.
        /// </summary>
        static ErrFileTypeModule()
        {
            FileTypeSettings = new ErrFileTypeSettings();
        }

        /// <summary>
        /// Gets ERR file type settings.
        /// </summary>
        public static ErrFileTypeSettings FileTypeSettings { get; set; }

        #endregion Static Stuff

        #region IFileTypeModule Implementation

        public void InitializeModule(string applicationPath, string localAppDataFolder)
        {
        }

        public FileTypeSettings GetFileTypeSettings()
        {
            // Hands out the shared static instance, so whoever assigns FileTypeSettings changes
            // what every instance returns.
            return FileTypeSettings;
        }

        public void SetHostEditorWindowManager(IEditorWindowManager hostWindowManager)
        {
        }

        public void ApplyFileTypeSettings(FileTypeSettings fileTypeSettings)
        {
        }

        public void ApplySmartEditSettings(SmartEditSettings smartEditSettings)
        {
        }

        public void LoadLanguageServices()
        {
        }

        public string GetFileTypeDescription()
        {
            return ERR_FILE_DESC;
        }

        public string GetFileTypeFilter()
        {
            return ERR_FILE_FILTER;
        }

        public string GetFileTypeExtension()
        {
            return ERR_FILE_EXT;
        }

        public string GetModuleHelpDescription()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the core syntax language associated with the file type or null.
        /// </summary>
        public ISyntaxLanguage GetLanguage()
        {
            // Plain text gives no language-specific colouring; keep this and GetLanguageName on
            // the same language.
            return SyntaxLanguage.PlainText;
        }

        /// <summary>
        /// Returns the syntax language name associated with the file type.
        /// </summary>
        public string GetLanguageName()
        {
            // Derived from the same language as GetLanguage, so the name and the language stay in
            // step.
            return SyntaxLanguage.PlainText.Key;
        }

        /// <summary>
        /// Returns intellisense provider associated with the file type.
        /// </summary>
        public IIntellisenseProvider GetIntellisenseProvider()
        {
            return null;
        }

        /// <summary>
        /// Returns error file loader for the file type.
        /// </summary>
        public IErrorFileLoader GetErrorFileLoader()
        {
            return null;
        }

        /// <summary>
        /// Returns any file type specific syntax checker.
        /// </summary>
        public IFileTypeSyntaxChecker GetSyntaxChecker()
        {
            return null;
        }

        /// <summary>
        /// Returns name of the help file of the module or empty string.
        /// </summary>
        public string GetModuleHelpFileName()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the help url for word under cursor in the local editor document.
        /// If true is returned helpFile and helpUrl will be returned as out parameter otherwise, they should retain their values.
        /// </summary>
        public bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader, IEditorView editorView, out string helpFile, out string helpUrl)
        {
            // C# requires both out parameters to be set on every path, even when no help is found.
            helpFile = string.Empty;
            helpUrl = string.Empty;
            // False tells the caller there is no help topic for the word under the cursor.
            return false;
        }

        /// <summary>
        /// Returns the job information for a specific input document.
        /// </summary>
        public FileTypeJobInformation GetJobInformation(IEditorDocument editorDocument)
        {
            return null;
        }

        /// <summary>
        /// Prepares a document for parsing.
        /// </summary>
        public void PrepareDataForParsing(ITextSnapshot textSnapshot)
        {
        }

        /// <summary>
        /// Returns whether whether user can create a new file of this file type.
        /// </summary>
        public bool CanCreateNewFile()
        {
            // False keeps this type out of new-file creation; error files are only opened.
            return false;
        }

        /// <summary>
        /// Returns whether whether file of this file type is editable.
        /// </summary>
        public bool IsEditable()
        {
            return true;
        }

        /// <summary>
        /// Returns the fixed document for printing.
        /// </summary>
        public FixedDocument CreateFixedDocument(IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            // Null means no printable document is built for this type.
            return null;
        }

        /// <summary>
        /// Returns the fixed document for printing of selected text.
        /// </summary>
        public FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView, IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            // As with whole-document printing, no document is built for a selection.
            return null;
        }

        #endregion IFileTypeModule Implementation
    }
}
