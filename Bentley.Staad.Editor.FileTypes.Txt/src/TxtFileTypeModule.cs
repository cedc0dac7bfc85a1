using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.UI;
using System;
using System.Windows.Documents;

namespace Bentley.Staad.Editor.FileTypes.Txt
{
    /// <summary>
    /// Plain text file type. Optional services return null, empty strings or false, and setup,
    /// settings and parsing hooks do nothing.
    /// </summary>
    public class TxtFileTypeModule : IFileTypeModule
    {
        public void InitializeModule(string applicationPath, string localAppDataFolder)
        {
        }

        public FileTypeSettings GetFileTypeSettings()
        {
            return null;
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
            return TXT_FILE_DESC;
        }

        public string GetFileTypeFilter()
        {
            return TXT_FILE_FILTER;
        }

        public string GetFileTypeExtension()
        {
            return TXT_FILE_EXT;
        }

        public string GetModuleHelpDescription()
        {
            return String.Empty;
        }

        public ISyntaxLanguage GetLanguage()
        {
            return SyntaxLanguage.PlainText;
        }
        public string GetLanguageName()
        {
            // Taken from the plain-text language's own key, so the name always matches the
            // language GetLanguage returns.
            return SyntaxLanguage.PlainText.Key;
        }

        public IIntellisenseProvider GetIntellisenseProvider()
        {
            return null;
        }

        public IErrorFileLoader GetErrorFileLoader()
        {
            return null;
        }

        public IFileTypeSyntaxChecker GetSyntaxChecker()
        {
            return null;
        }

        public string GetModuleHelpFileName()
        {
            return String.Empty;
        }

        public bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader, IEditorView editorView, out string helpFile, out string helpUrl)
        {
            // Out parameters must be assigned before returning, so both get empty strings even
            // though false reports no help.
            helpFile = String.Empty;
            helpUrl = String.Empty;
            return false;
        }

        public FileTypeJobInformation GetJobInformation(IEditorDocument editorDocument)
        {
            return null;
        }

        public void PrepareDataForParsing(ITextSnapshot textSnapshot)
        {
        }

        public bool CanCreateNewFile()
        {
            return false;
        }

        public bool IsEditable()
        {
            // Files stay editable even though CanCreateNewFile refuses new ones.
            return true;
        }

        public FixedDocument CreateFixedDocument(IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            return null;
        }

        public FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView, IEditorDocument document,
            IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            return null;
        }

        public const string TXT_FILE_EXT = ".TXT";
        public const string TXT_FILE_LANG = "TXT";
        public const string TXT_FILE_DESC = "Text File";
        /// <summary>
        /// Open-dialog filter in "description|pattern" form. The pattern is lowercase while
        /// TXT_FILE_EXT is uppercase, so keep both naming the same extension when either changes.
        /// </summary>
        public const string TXT_FILE_FILTER = "Text Files (*.txt)|*.txt";
    }
}
