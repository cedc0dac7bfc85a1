/*
 * Resolves context help for an STD document. It finds the parsed command node on the caret's line,
 * maps that node to its command definition in the shared data manager, and turns the definition's
 * help file and page into paths under the help directory. When the command has no page of its own,
 * GetParentContextSensitiveHelpUrlDetail climbs the command tree to the nearest ancestor that has
 * one. The module-wide help document name comes straight from user settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Editor.FileTypes.Std.Data;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public sealed class StdFileContextHelpProvider 
    {
        #region Constructor

        public StdFileContextHelpProvider()
        {
            DataManager = StdFileDataServiceManager.DataManager;
        }

        #endregion

        #region Properties

        private StdFileDataManager DataManager { get; set; }

        #endregion

        #region Method Implementations

        public string GetModuleHelpFileName()
        {
            return UserSettingsConfig.StaadProHelpDocument;
        }

        public bool GetContextSensitiveHelpUrlDetail(ITextSnapshotReader reader, IEditorView editorView, out string helpFile, out string helpUrl)
        {
            helpFile = string.Empty;
            helpUrl = string.Empty;

            // When the document's parse data is missing or is not StdFileData, no help is reported
            // and both outputs stay empty.
            var stdDoc = ((ICodeDocument)editorView.SyntaxEditor.Document).ParseData as StdFileData;
            if (stdDoc == null) return false;

            var dataNode = stdDoc.CommandTree.GetCommandDataTreeNodeForLine(reader.Position.Line);
            if (dataNode == null) return false;

            StdFileCommand cmd = DataManager.CommandCollection.GetCommand(dataNode.CommandName);

            // GetHelpFilePath never returns an empty string, so the final result in effect depends
            // only on whether a page is found.
            helpFile = GetHelpFilePath(cmd);

            helpUrl = cmd.HelpUri;

            if (string.IsNullOrEmpty(helpUrl))
            {
                // This call overwrites helpFile and helpUrl only when an ancestor with a page is
                // found; otherwise they keep the values set just above, and helpUrl stays empty.
                GetParentContextSensitiveHelpUrlDetail(cmd, dataNode, ref helpFile, ref helpUrl);
            }

            // A page found is resolved against the help directory, including one taken from a
            // parent command; none found leaves the page empty.
            helpUrl = string.IsNullOrEmpty(helpUrl) ? string.Empty : Path.Combine(DirectoryConfig.HelpDirectory, helpUrl);

            return !string.IsNullOrEmpty(helpFile) && !string.IsNullOrEmpty(helpUrl);
        }

        /// <summary>
        /// Walks up the node tree while the current command has no page. It stops and leaves both
        /// refs untouched at the root, at a node without a command name, or at a name the command
        /// collection does not know. Example: a line under a command without a page, whose parent
        /// command has page p, yields the parent's help file and page p.
        /// </summary>
        private void GetParentContextSensitiveHelpUrlDetail(StdFileCommand currentCommand, StdFileDataTreeNode currentNode, ref string helpFile, ref string helpUrl)
        {
            while (string.IsNullOrEmpty(currentCommand.HelpUri))
            {
                var parentNode = currentNode.Parent;
                if (parentNode == null)
                {
                    return;
                }

                if (string.IsNullOrEmpty(parentNode.CommandName))
                {
                    return;
                }

                var parentCommand = DataManager.CommandCollection.GetCommand(parentNode.CommandName);
                if (parentCommand == null)
                {
                    return;
                }

                currentCommand = parentCommand;
                currentNode = parentNode;
            }

            helpUrl = currentCommand.HelpUri;
            helpFile = GetHelpFilePath(currentCommand);
        }

        /// <summary>
        /// The command's help file in the help directory; a command without its own help file points
        /// at the technical reference index there.
        /// </summary>
        private static string GetHelpFilePath(StdFileCommand command)
        {
            return string.IsNullOrEmpty(command.HelpFile)
                ? Path.Combine(DirectoryConfig.HelpDirectory, "INDEX_TECHNICAL_REFERENCE.html")
                : Path.Combine(DirectoryConfig.HelpDirectory, command.HelpFile);
        }

        private static string GetChmUrl(string chmFileName, string pageToShow)
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.AppendFormat("mk:@MSITStore:{0}::", chmFileName);

            if (pageToShow.IndexOf('/') != 0)
            {
                sBuilder.Append('/');
            }

            sBuilder.Append(pageToShow);

            return sBuilder.ToString();
        }

        #endregion
    }
}
