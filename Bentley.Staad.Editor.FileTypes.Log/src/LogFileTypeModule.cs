using System;
using System.Linq;
using Bentley.Staad.Editor.Shared.FileTypes;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.UI;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using System.Windows;
using System.Windows.Documents;

namespace Bentley.Staad.Editor.FileTypes.Log
{
    /// <summary>
    /// This class implements a module that represents an analysis log file.
    /// </summary>
    public class LogFileTypeModule : IFileTypeModule
    {
        #region Fields and Constants
        /* NOTE: Each module can have its own unique file type settings.
         * Create a public field to hold a new instance of the module's File Type Settings object. 
         * E.G., LogFileTypeModule.FileTypeSettings
         */
        public static LogFileTypeSettings FileTypeSettings { get; set; }

        /* NOTE: Your module MUST define its file extension, name, and an optional file mask.
         */
        public const string LOG_FILE_EXT = ".LOG";
        public const string LOG_FILE_LANG = "LOG";
        /// <summary>
        /// GetFileTypeDescription returns this text. Keep it in line with the display part of
        /// LOG_FILE_FILTER so both name the file type the same way.
        /// </summary>
        public const string LOG_FILE_DESC = "STAAD Analysis Log File";
        /// <summary>
        /// The filter uses the Windows file dialog format: display text, a '|', then the pattern.
        /// Further patterns go in the same section separated by ';' (for example "*.log;*.txt").
        /// Each further type needs its own text|pattern pair, also joined by '|'. The pattern is
        /// lower case while LOG_FILE_EXT is ".LOG". Windows matches file names without regard to
        /// case, so both select the same files. If either changes, keep the other in step so the
        /// dialog and the extension check agree.
        /// </summary>
        public const string LOG_FILE_FILTER = "STAAD Analysis Log Files (*.log)|*.log";
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the fields of the class.
        /// </summary>
        static LogFileTypeModule()
        {
            /* NOTE: Create a new File Type Settings instance for your module using the class you derived from FileTypeSettings.
             */
            LogFileTypeModule.FileTypeSettings =  new LogFileTypeSettings();
        }
        #endregion

        #region IFileTypeModule Implementation
        /// <summary>
        /// Initializes the module with the host application's path and the current user's local application data folder.
        /// </summary>
        /// <param name="applicationPath">The host application's directory.</param>
        /// <param name="localAppDataFolder">The current user's workgroup local application data folder.</param>
        public void InitializeModule(string applicationPath, string localAppDataFolder)
        {
        }

        /// <summary>
        /// Gets the File Type Settings instance related to the module.
        /// </summary>
        /// <returns>A reference to the File Type Settings related to the module.</returns>
        public FileTypeSettings GetFileTypeSettings()
        {
            /* NOTE: (Required) Return a single instance of the class you derived from FileTypeSettings.
            */
            return LogFileTypeModule.FileTypeSettings;
        }

        /// <summary>
        /// Sets the host's IEditorWindowManager interface.
        /// </summary>
        /// <param name="hostWindowManager">The host's IEditorWindowManager interface.</param>
        public void SetHostEditorWindowManager(IEditorWindowManager hostWindowManager)
        {
            /* NOTE: You probably won't need the host's IEditorWindowManager interface.
             * This method is provided if you need to display forms or dialogs to the user.
             */
        }

        /// <summary>
        /// Applies the specified File Type Settings to any language services associated with the module.
        /// </summary>
        /// <param name="fileTypeSettings">File Type Settings.</param>
        public void ApplyFileTypeSettings(FileTypeSettings fileTypeSettings)
        {
            /* NOTE: Optionally, you can apply the File Type Settings to any language services that the module is using.
             * Language services may include a syntax highlighter, intellisense provider, etc. 
             */
        }

        /// <summary>
        /// Applies the specified Smart Edit Settings to any language services associated with the module.
        /// </summary>
        /// <param name="smartEditSettings">Smart Edit Settings.</param>
        public void ApplySmartEditSettings(SmartEditSettings smartEditSettings)
        {
            /* NOTE: Optionally, you can apply the Smart Edit Settings to any language services that the module is using.
             * Language services may include a syntax highlighter, intellisense provider, etc. 
             */
        }

        /// <summary>
        /// Loads the following support services: syntax highlighter, intellisense provider, and error file loader.
        /// </summary>
        public void LoadLanguageServices()
        {
            /* NOTE: (Optional) Optionally, you can apply the module's FileTypeSettings
             * to language services that require it, such as a Language, Intellisense provider, etc.
             */
        }

        /// <summary>
        /// Gets the file type description of the module.
        /// </summary>
        /// <returns>A file type description.</returns>
        public string GetFileTypeDescription()
        {
            /* NOTE: (Required) Defines the module's File Type Description.
             */
            return LOG_FILE_DESC;
        }

        /// <summary>
        /// Gets the file type filter of the module.
        /// </summary>
        /// <returns>A file type filter.</returns>
        public string GetFileTypeFilter()
        {
            /* NOTE: (Required) Defines the module's file filter, i.e., which text files the module will associate with its file type.
             */
            return LOG_FILE_FILTER;
        }

        /// <summary>
        /// Gets the file type extension of the module.
        /// </summary>
        /// <returns>A file type extension.</returns>
        public string GetFileTypeExtension()
        {
            /* NOTE: (Required) Defines the module's file extenstion, i.e., which text files the module will associate with its file type.
             */
            return LOG_FILE_EXT;
        }

        /// <summary>
        /// Gets the help description of the module.
        /// </summary>
        /// <returns>The help description of the module.</returns>
        public string GetModuleHelpDescription()
        {
            /* NOTE: (Required) Defines the module's help description.
             */
            return string.Empty;
        }

        /// <summary>
        /// Gets the syntax language of the file type.
        /// </summary>
        /// <returns>A syntax language.</returns>
        public ISyntaxLanguage GetLanguage()
        {
            /* NOTE: (Optional) Provides the module's customized syntax language model, if it uses one.
             * If your module does not specifically need a customized syntax language, then return Actipro's generic "Text" syntax language.
             */
            return SyntaxLanguage.PlainText;
        }

        /// <summary>
        /// Gets the unique key of the file type language.
        /// </summary>
        /// <returns>The unique key of the file type language.</returns>
        public string GetLanguageName()
        {
            /* NOTE: (Required) Provides the unique key of the module's syntax language model.
             */
            return SyntaxLanguage.PlainText.Key;
        }

        /// <summary>
        /// Gets the module's Intellisense provider.
        /// </summary>
        /// <returns>The module's Intellisense provider, if it uses one.</returns>
        public IIntellisenseProvider GetIntellisenseProvider()
        {
            /* NOTE: (Optional) Return the module's Intellisense provider, if it has one.
             */
            return null;
        }

        /// <summary>
        /// Gets the module's error loader.
        /// </summary>
        /// <returns>The module's error loader, if it uses one.</returns>
        public IErrorFileLoader GetErrorFileLoader()
        {
            /* NOTE: (Optional) Return the module's error loader, if it has one.
             */
            return null;
        }

        /// <summary>
        /// Gets the module's syntax checker.
        /// </summary>
        /// <returns>The module's syntax checker, if it uses one.</returns>
        public IFileTypeSyntaxChecker GetSyntaxChecker()
        {
            /* NOTE: (Optional) Return the module's syntax checker, if it has one.
             */
            return null;
        }

        /// <summary>
        /// Gets the name of the help file the module wants the host to open when the user requests help.
        /// </summary>
        /// <returns>The name of the help file to load.</returns>
        /// <remarks>If the file name is a URL, the default web browser will be opened.</remarks>
        public string GetModuleHelpFileName()
        {
            /* NOTE: (Optional) Return the name of the CHM file for Microsoft HTML Help Viewer, if the module needs to open it.
             * Note: If the return value is a URL, the default web browser will be opened.
             */
            return string.Empty;
        }

        /// <summary>
        /// Gets the context sensitive help url and help file (Type 2) associated with reader's current position. 
        /// </summary>
        /// <param name="reader">The module's text snapshot reader.</param>
        /// <param name="editorView">The active editor view.</param>
        /// <param name="helpFile">The file that we want the host to show for Type 2 help (File extension .<i>.chm</i>).</param>
        /// <param name="helpUrl">The url of the help; can be used to over-ride the value of the help file or can be used in conjunction with the value of the help file.</param>
        /// <returns>
        /// <para><b>True</b>if 'windows chm file' or 'chm file plus url anchor'</para>
        /// <para><b>False</b>if file is only url.</para>
        /// </returns>
        public bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader, IEditorView editorView, out string helpFile, out string helpUrl)
        {
            /* NOTE: (Optional) Return the CHM URL (and Windows CHM file, if used) based upon the current position of the text snapshot reader.
             */
            helpFile = string.Empty;
            // C# requires both out parameters to be assigned on every return path. They are set to
            // empty strings rather than left as null, so callers that read them get a usable value
            // even though this module has no help to offer.
            helpUrl = string.Empty;

            // False is the documented "URL only" result, and the URL is empty. A caller therefore
            // gets no help file from this module for any position in a log.
            return false;
        }

        /// <summary>
        /// Gets job information for the specified editor document.
        /// </summary>
        /// <param name="editorDocument">The editor document to query.</param>
        /// <returns>Extracted job information.</returns>
        public FileTypeJobInformation GetJobInformation(IEditorDocument editorDocument)
        {
            /* NOTE: (Optional) Derive from the FileTypeJobInformation class and extract relevant job information from the text.
             * For instance, the STAAD or DXF module may define their own module-specific job information.
             * Since the host knows nothing about the derived object, the module can return anything it requires via the "source" member.
             */
            return null;
        }

        /// <summary>
        /// Processes the text snapshot so that the syntax editor will refresh the view once the function is called.
        /// </summary>
        /// <param name="textSnapshot">The text snapshot representing the document text the Syntax Editor is using for the current View.</param>
        public void PrepareDataForParsing(ITextSnapshot textSnapshot)
        {
            /* NOTE: Optionally, you can call the appropriate code from the linked module to cause the host Syntax Editor to refresh the display. 
             */
        }

        /// <summary>
        /// Indicates whether a new file can be created of this type.
        /// </summary>
        /// <returns>True if a new file can be created of this type, otherwise false.</returns>
        public bool CanCreateNewFile()
        {
            /* NOTE: Users do not create analysis log files.
             */
            return false;
        }


        /// <summary>
        /// Indicates whether the file is editable.
        /// </summary>
        /// <returns>True if the file is editable, otherwise false.</returns>
        public bool IsEditable()
        {
            /* NOTE: The analysis log file can be edited.
             */
            return true;
        }

        /// <summary>
        /// Creates a FixedDocument for printing the current module's document.
        /// </summary>
        /// <param name="document">The current module's document.</param>
        /// <param name="printSettings">The print settings that affect syntax highlighting.</param>
        /// <param name="editorPrintSettings">The print settings that affect document printing.</param>
        /// <returns>A FixedDocument for printing the current module's document.</returns>
        public FixedDocument CreateFixedDocument(IEditorDocument document,
            IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            /* NOTE: You may need to create a fixed document to handle printing.
             */
            return null;
        }

        /// <summary>
        /// Creates a FixedDocument for printing the current document's selected text.
        /// </summary>
        /// <param name="editorView">The current editor view.</param>
        /// <param name="document">The current module's document.</param>
        /// <param name="printSettings">The print settings that affect syntax highlighting.</param>
        /// <param name="editorPrintSettings">The print settings that affect document printing.</param>
        /// <returns>A FixedDocument for printing the current module's document's selected text.</returns>
        public FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView,
            IEditorDocument document, IPrintSettings printSettings, IEditorPrintSettings editorPrintSettings)
        {
            /* NOTE: You may need to create a fixed document to handle printing.
             */
            return null;
        }
        #endregion
    }
}
