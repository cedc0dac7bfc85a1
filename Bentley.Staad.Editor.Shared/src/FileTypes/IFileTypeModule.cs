using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.Editor.Shared.UI;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using System.Windows.Documents;

namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// This interface should be implemented by all implementers of the GenericEditor framework
    /// so that they get the various components that are required for a functional editor STAAD.
    /// Each module that has a Staad.Editor.&lt;FileType&gt;.dll that provides support for the extension,
    /// should be the implementer of this interface to make use of the LibEditor machinery.
    /// </summary>
    public interface IFileTypeModule
    {
        /// <summary>
        /// Initializes the module with all the necessary supoort parameters.
        /// </summary>
        /// <param name="applicationPath">The exe path of the application.</param>
        /// <param name="localAppDataFolder">The local application data folder</param>
        void InitializeModule(string applicationPath, string localAppDataFolder);

        /// <summary>
        /// Provides the file type extension such as *.xxxx that this module will deal with.
        /// </summary>
        /// <returns></returns>
        string GetFileTypeExtension();

        /// <summary>
        /// Provides the file type description this module will deal with.
        /// </summary>
        /// <returns></returns>
        string GetFileTypeDescription();

        /// <summary>
        /// Provides the filter specification that includes the file type and its description.
        /// </summary>
        /// <returns></returns>
        string GetFileTypeFilter();

        /// <summary>
        /// Gets the file default editor settings such as the indentation size, line numbers etc. as specific to this module.
        /// The editor will use these defaults during startup.
        /// </summary>
        /// <returns>A structure that holds configuration specific to the editor</returns>
        FileTypeSettings GetFileTypeSettings();

        /// <summary>
        /// This method will be called by the host editor window manager instance to pass the reference
        /// of its own instance to this module. The module can use this host editor window manager to
        /// provide progress notifications, status updation or error messages.
        /// </summary>
        /// <param name="hostWindowManager"></param>
        void SetHostEditorWindowManager(IEditorWindowManager hostWindowManager);

        /// <summary>
        /// Sets the editor settings that can gathered from the user and will have to applied to this module.
        /// The editor also retrieves the default settings from the module in the very first instance.
        /// </summary>
        /// <param name="fileTypeSettings"></param>
        void ApplyFileTypeSettings(FileTypeSettings fileTypeSettings);

        /// <summary>
        /// Sets the smart edit settings related to strings and parenthesis 
        /// </summary>
        /// <param name="smartEditSettings"></param>
        void ApplySmartEditSettings(SmartEditSettings smartEditSettings);

        /// <summary>
        /// This method will be called by the host editor window manager to load all
        /// language related services and settings.
        /// </summary>
        void LoadLanguageServices();

        /// <summary>
        /// Provides the language instance to the  client.
        /// </summary>
        /// <returns></returns>
        ISyntaxLanguage GetLanguage();

        /// <summary>
        /// Provides the language name the client.
        /// </summary>
        /// <returns></returns>
        string GetLanguageName();

        /// <summary>
        /// Provides the intellisense provider instance to the client.
        /// </summary>
        /// <returns></returns>
        IIntellisenseProvider GetIntellisenseProvider();

        /// <summary>
        /// Provides the error file loader instance to the client.
        /// </summary>
        /// <returns></returns>
        IErrorFileLoader GetErrorFileLoader();

        /// <summary>
        /// Provides the syntax checker instance to the client.
        /// </summary>
        /// <returns></returns>
        IFileTypeSyntaxChecker GetSyntaxChecker();

        /// <summary>
        /// Retrieves the name of the chm file
        /// </summary>
        /// <returns></returns>
        string GetModuleHelpFileName();

        /// <summary>
        /// The method that interacts with Host App to provide context sensitive help
        /// to the caller. 
        /// Implementers should find the name of the chm file, its location, the 
        /// maximum string length. With these paramters helpfile and helpUrl should 
        /// be constructed.
        /// </summary>
        /// <param name="reader">The text snapshot reader</param>
        /// <param name="editorView">The view that invoked this</param>
        /// <param name="helpFile">The name of the chm file and its path</param>
        /// <param name="helpUrl">The internal html file and the search token if any</param>
        /// <returns>Indicates if the whole process is a success</returns>
        bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader,
                                              IEditorView editorView, out string helpFile,
                                              out string helpUrl);

        /// <summary>
        /// Retrieves the job information from the editor document.
        /// </summary>
        /// <param name="editorDocument">The document from which job information should be retrieved.</param>
        /// <returns></returns>
        FileTypeJobInformation GetJobInformation(IEditorDocument editorDocument);

        /// <summary>
        /// Whether the designer should perform any data massaging before the parsing process
        /// continues. This is called by the design view when it is saved or the supporting data
        /// needs to be retrieved from the designer.
        /// </summary>
        /// <param name="textSnapshot"></param>
        void PrepareDataForParsing(ITextSnapshot textSnapshot);

        /// <summary>
        /// Provides a brief module description such as the extension is associated with this module and
        /// the right editor will be embedded.
        /// </summary>
        /// <returns></returns>
        string GetModuleHelpDescription();

        /// <summary>
        /// Method that indicates to the caller whether new files can be created for this module. If this 
        /// returns false, the designer is not available for the calling application.
        /// </summary>
        /// <returns>True or false</returns>
        bool CanCreateNewFile();

        /// <summary>
        /// Method that indicates to the caller whether the files are editable for this module. If this
        /// returns false, the designer can be used as read only.
        /// </summary>
        /// <returns>True or false</returns>
        bool IsEditable();

        /// <summary>
        /// Method that should be invoked by the underlying editor when the printing support is extemded
        /// from the editor.
        /// </summary>
        /// <param name="document">The document that should be printed.</param>
        /// <param name="printSettings">The print specific settings such as the print range etc</param>
        /// <param name="editorPrintSettings">The print settings that determine the header, footer, margins etc</param>
        /// <returns>A bundle if pages that are laid out using FixedDocument empowered by Xps specification</returns>
        FixedDocument CreateFixedDocument(IEditorDocument document,
                                          IPrintSettings printSettings,
                                          IEditorPrintSettings editorPrintSettings);

        /// <summary>
        /// Method that should be invoked by the underlying editor when the printing support for selected text from
        /// the editor.
        /// </summary>
        /// <param name="editorView">The view from which the entities are to be enumerated (either whole doc or selected)</param>
        /// <param name="document">The document that is associated with the selected text.</param>
        /// <param name="printSettings">The print specific settings such as the print range etc</param>
        /// <param name="editorPrintSettings">The print settings that determine the header, footer, margins etc</param>
        /// <returns>A bundle if pages that are laid out using FixedDocument empowered by Xps specification</returns>
        FixedDocument CreateFixedDocumentFromSelectedText(IEditorView editorView,
                                                          IEditorDocument document,
                                                          IPrintSettings printSettings,
                                                          IEditorPrintSettings editorPrintSettings);
    }

}
