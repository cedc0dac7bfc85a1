/*
 * Fills a completion session from a supplied intellisense definition instead of from the command
 * tree. PopulateIntellisense rejects the definition when it has no items, when parse data is
 * missing, or when it names a parent command that matches neither the last command before the
 * caret's line nor the command on that line. Otherwise it adds one item per list entry and an
 * "All" filter. ActiveEditorView must be set before use.
 */
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using ActiproSoftware.Text;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Utils.Helpers;
using System;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public static class StdFileCompletionListProvider
    {
        public static StdFileTypeModule OwnerModule { get; set; }

        public static StdFileDataManager DataManager { private get; set; }

        public static IEditorView ActiveEditorView { private get; set; }

        /// <summary>
        /// Every rejection returns false before anything is added to the session.
        /// </summary>
        public static bool PopulateIntellisense(ICompletionSession intellisenseSession,
                                                ITextSnapshotReader textSnapshotReader,
                                                StdFileIntellisenseInfo.Intellisense intellisense)
        {
            if (!intellisense.HasCompletionListItems)
                return false;

            StdFileData ctx = ((ICodeDocument)ActiveEditorView.SyntaxEditor.Document).ParseData as StdFileData;

            if (ctx == null)
                return false;

            //Get the command to which the intellisense definitions need to be provided
            StdFileDataTreeNode prevCommandNode = ctx.CommandTree.GetLastCommandDataTreeNodeBeforeLine(textSnapshotReader.Position.Line);
            // Checking the node on the caret's own line as well lets a definition apply while
            // still typing on its parent command's line.
            StdFileDataTreeNode currCommandNode = ctx.CommandTree.GetCommandDataTreeNodeForLine(textSnapshotReader.Position.Line);


            // Either node matching is enough. For example, with parent X, a previous node Y and a
            // current node X, the items are shown.
            if (intellisense.ParentCommand != null)
            {
                if ((prevCommandNode == null || !StdFileCommand.CompareCommandName(intellisense.ParentCommand.Name, prevCommandNode.CommandName)) &&
                    (currCommandNode == null || !StdFileCommand.CompareCommandName(intellisense.ParentCommand.Name, currCommandNode.CommandName)))
                {
                    return false;
                }
            }
            // Items keep the order of CompletionListItems, with no sorting or grouping.
            AddCompletionItemsToSession(intellisenseSession, intellisense);
            //Add the list of filters
            AddCompletionFiltersToSession(intellisenseSession);

            return true;
        }

        private static void AddCompletionItemsToSession(ICompletionSession intellisenseSession, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            foreach (StdFileIntellisenseInfo.CompletionListItem completionItem in intellisense.CompletionListItems)
            {
                intellisenseSession.Items.Add(CreateCompletionItem(completionItem));
            }
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession)
        {
            //Add All filter if it is not already added
            if (!intellisenseSession.Filters.Contains("All"))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("All", (mysession, item) => item.Text != null ? CompletionFilterResult.Include : CompletionFilterResult.Exclude)
                {
                    DisplayMode = CompletionFilterDisplayMode.AlwaysIncluded,
                    Content = "All"
                });
            }
        }

        /// <summary>
        /// Unlike command items, post text is used as given and the filter name is empty. A
        /// category filter compares "" with its category and excludes these items, while "All"
        /// keeps them because their text is set.
        /// </summary>
        private static CompletionItem CreateCompletionItem(StdFileIntellisenseInfo.CompletionListItem listItem)
        {
            CompletionItem item = new CompletionItem(listItem.ItemText, new ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CommonImageSourceProvider(CommonImageKind.TextMacro), null);
            if (!StringHelper.IsNullOrEmpty(listItem.ItemDesc))
                item.DescriptionProvider = new PlainTextContentProvider(listItem.ItemDesc);

            if (!StringHelper.IsNullOrEmpty(listItem.AutoCompletePreText))
                item.AutoCompletePreText = listItem.AutoCompletePreText;

            if (!StringHelper.IsNullOrEmpty(listItem.AutoCompletePostText))
                item.AutoCompletePostText = listItem.AutoCompletePostText;

            item.Tag = new StdFileCompletionItemTag(string.Empty, listItem.SnippetName);

            return item;
        }
    }
}
