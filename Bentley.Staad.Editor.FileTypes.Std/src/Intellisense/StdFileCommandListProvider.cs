/*
 * Builds completion lists of editor commands for the caret position, grouped by command category,
 * with one filter per category. PopulateIntellisense reads the document's parse data and finds the
 * last command node before the reader's line. It then walks up the command tree, collecting
 * visible subcommands, until it meets a finish command, a command with a defined end, or the root.
 * Reaching the root appends the cached top-level commands. The top-level list and filter table are
 * static and built once from DataManager on first use, so DataManager, ActiveEditorView and
 * CurrentReader must be set before any session is populated.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public static class StdFileCommandListProvider
    {
        static StdFileCommandListProvider() { AreCompletionListsInitialized = false; }

        /// <summary>
        /// Guards the one-time build in PopulateInternalCollection; nothing here resets it, so the
        /// cached lists keep reflecting DataManager's commands as they were on first use.
        /// </summary>
        private static bool AreCompletionListsInitialized { get; set; }

        /// <summary>
        /// Cached top-level items keyed by category, shared by every session; their CompletionItem
        /// instances are reused across sessions.
        /// </summary>
        private static Dictionary<string, List<CompletionItem>> TopLevelCommandCompletionList { get; set; }

        /// <summary>
        /// Filters keyed by category plus "All"; AddCompletionFiltersToSession indexes it directly,
        /// so every category that appears in a completion list must be a key of
        /// CommandCategoryTable.
        /// </summary>
        private static Dictionary<string, CompletionFilter> CompletionFilterList { get; set; }

        public static StdFileTypeModule OwnerModule { get; set; }

        public static StdFileDataManager DataManager { private get; set; }

        public static IEditorView ActiveEditorView { private get; set; }

        public static ActiproSoftware.Text.ITextSnapshotReader CurrentReader { private get; set; }

        /// <summary>
        /// Returns true only when at least one category group was produced; items are added group
        /// by group, then the matching filters.
        /// </summary>
        public static bool PopulateIntellisense(ICompletionSession intellisenseSession, IToken token)
        {
            Dictionary<string, List<CompletionItem>> completionItemList = GetCompletionItemListAtCurrentPosition();

            // When parse data is missing the list is null, and null compared with 0 is false, so
            // this falls through to return false.
            if (completionItemList?.Count > 0)
            {
                foreach (KeyValuePair<string, List<CompletionItem>> keyValuePair in completionItemList)
                {
                    foreach (CompletionItem completionItem in keyValuePair.Value)
                    {
                        intellisenseSession.Items.Add(completionItem);
                    }
                }
                AddCompletionFiltersToSession(intellisenseSession, completionItemList);
            }
            else
                return false;

            return true;
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession, Dictionary<string, List<CompletionItem>> completionItemList)
        {
            // "All" goes first, then only the categories that actually have items, so the filter
            // bar matches the list shown.
            intellisenseSession.Filters.Add(CompletionFilterList["All"]);
            foreach (KeyValuePair<string, List<CompletionItem>> completionItems in completionItemList)
            {
                intellisenseSession.Filters.Add(CompletionFilterList[completionItems.Key]);
            }
        }

        /// <summary>
        /// Causes the entire editor bufffer to be parsed and provides the list of completion items at current position
        /// </summary>
        /// <returns>Dictionary of command category and completion item list</returns>
        private static Dictionary<string, List<CompletionItem>> GetCompletionItemListAtCurrentPosition()
        {
            // The as-cast yields null when parse data is absent or of another type, and no list is
            // offered.
            StdFileData ctx = ((ICodeDocument)ActiveEditorView.SyntaxEditor.Document).ParseData as StdFileData;
            if (ctx == null)
                return null;

            //Get the command to which the intellisense definitions need to be provided
            StdFileDataTreeNode prevCommandNode = ctx.CommandTree.GetLastCommandDataTreeNodeBeforeLine(CurrentReader.Position.Line);
            // A fresh dictionary per call; cached top-level items are copied into new lists here,
            // so the static lists are never extended by a session.
            Dictionary<string, List<CompletionItem>> completionList = new Dictionary<string, List<CompletionItem>>();
            PopulateCompletionItemListForNode(prevCommandNode, completionList);
            return completionList;
        }

        private static void PopulateCompletionItemListForNode(StdFileDataTreeNode prevCommandNode, Dictionary<string, List<CompletionItem>> completionItemList)
        {
            if (!AreCompletionListsInitialized)
                PopulateInternalCollection();

            // Decides whether top-level commands are offered in addition to the collected
            // subcommands.
            bool hasRootNodeReached = false;
            var subCommands = new List<StdFileCommand>();

            StdFileDataTreeNode currentCommand = prevCommandNode;
            while (true)
            {
                // A null node (caret before any command) and a node with Id 10000 both count as
                // the root, so top-level commands become valid.
                if (currentCommand == null)
                {
                    hasRootNodeReached = true;
                    break;
                }
                else if (currentCommand.Id == 10000)
                {
                    hasRootNodeReached = true;
                    break;
                }

                var prevCommand = DataManager.CommandCollection.GetCommand(currentCommand.CommandName);

                //If Finish command is reached, then no more sub commands are possible at the level being currently examined
                if (StdFileCommand.CompareCommandName(StdFileCommandNames.FinishCommand, prevCommand.Name))
                    break;
                else
                {
                    // Subcommands accumulate nearest ancestor first, each ancestor's set sorted by
                    // CompletionText with hidden ones dropped. For example, if the caret follows a
                    // child of A that has no subcommands and is not an end, the walk moves to A
                    // and adds A's subcommands.
                    if (prevCommand.HasSubCommands)
                    {
                        subCommands.AddRange(prevCommand.SubCommandList.Values.Where(item => !item.IsHiddenCommand).OrderBy(item => item.CompletionText));
                    }

                    // A command with a defined end stops the walk after its own subcommands are
                    // added, so outer and top-level commands are not offered inside its block. An
                    // end-of-command node climbs two levels, skipping the block it closes and
                    // continuing from that block's parent.
                    if (prevCommand.HasDefinedEndCommand)
                        break;
                    else if (prevCommand.IsEndOfCommand)
                        currentCommand = currentCommand.Parent.Parent;
                    else
                        currentCommand = currentCommand.Parent;
                }
            }

            if (subCommands.Count > 0)
            {
                foreach (var subcmd in subCommands)
                {
                    // Groups by category; the same command reached through two ancestors is listed
                    // twice.
                    if (!completionItemList.ContainsKey(subcmd.Category))
                        completionItemList.Add(subcmd.Category, new List<CompletionItem>());
                    completionItemList[subcmd.Category].Add(CreateCompletionItem(subcmd));
                }
            }

            //Add top level commands if needed
            if (!hasRootNodeReached)
                return;

            //If no completion list exists, return back
            if (TopLevelCommandCompletionList == null)
                return;

            // Top-level items are appended after any subcommands already in the same category.
            foreach (KeyValuePair<string, List<CompletionItem>> completionItemListItem in TopLevelCommandCompletionList)
            {
                if (!completionItemList.ContainsKey(completionItemListItem.Key))
                    completionItemList.Add(completionItemListItem.Key, new List<CompletionItem>());
                completionItemList[completionItemListItem.Key].AddRange(completionItemListItem.Value);
            }
        }

        /// <summary>
        /// The list is built before the filter table, and the flag is set only after both.
        /// </summary>
        private static void PopulateInternalCollection()
        {
            PopulateTopLevelCommandCompletionList();
            PopulateCompletionFilterList();

            AreCompletionListsInitialized = true;

        }
        /// <summary>
        /// Populates the completion list at the root node
        /// </summary>
        private static void PopulateTopLevelCommandCompletionList()
        {
            if (TopLevelCommandCompletionList == null)
                TopLevelCommandCompletionList = new Dictionary<string, List<CompletionItem>>();
            // Sorting happens before grouping, so each category list stays in CompletionText
            // order.
            var topLevelCommands = DataManager.CommandCollection.ToList().Where(item => (item.IsTopLevelCommand == true) && (!item.IsHiddenCommand)).OrderBy(item => item.CompletionText);
            foreach (StdFileCommand command in topLevelCommands)
            {
                if (!TopLevelCommandCompletionList.ContainsKey(command.Category))
                    TopLevelCommandCompletionList.Add(command.Category, new List<CompletionItem>());
                TopLevelCommandCompletionList[command.Category].Add(CreateCompletionItem(command));
            }
        }

        /// <summary>
        /// Populates the filter list for the intellisense completion items
        /// </summary>
        private static void PopulateCompletionFilterList()
        {
            //Finally populate the list of the completion filters
            if (CompletionFilterList == null)
                CompletionFilterList = new Dictionary<string, CompletionFilter>();

            // Keeps every item with non-null text and is always shown as included.
            CompletionFilterList.Add("All", new CompletionFilter("All", (mysession, item) => item.Text != null ? CompletionFilterResult.Include : CompletionFilterResult.Exclude)
            {
                DisplayMode = CompletionFilterDisplayMode.AlwaysIncluded,
                Content = "All"
            });

            // One filter per category key; the ContainsKey check skips a key already present, such
            // as "All".
            foreach (KeyValuePair<string, string> commandCategory in DataManager.CommandCollection.CommandCategoryTable)
            {
                if (!CompletionFilterList.ContainsKey(commandCategory.Key))
                {
                    // The lambda captures this key so each filter compares against its own
                    // category.
                    string categoryTmp = commandCategory.Key;
                    CompletionFilterList.Add(commandCategory.Key, new CompletionFilter(commandCategory.Key, (mysession, item) =>
                    {
                        if (item == null)
                            return CompletionFilterResult.Exclude;

                        StdFileCompletionItemTag tag = item.Tag as StdFileCompletionItemTag;
                        // Items without a StdFileCompletionItemTag pass every category filter, and
                        // the match ignores case.
                        if (tag == null || string.Equals(tag.FilterName, categoryTmp, StringComparison.OrdinalIgnoreCase))
                            return CompletionFilterResult.Include;

                        return CompletionFilterResult.Exclude;
                    })
                    {
                        DisplayMode = CompletionFilterDisplayMode.AlwaysExcluded,
                        Content = commandCategory.Key
                    });
                }
            }
        }

        /// <summary>
        /// Uses the command's CompletionText and a macro icon; description, pre text and post text
        /// are set only when non-empty. The tag carries the category as the filter name plus the
        /// snippet name.
        /// </summary>
        private static CompletionItem CreateCompletionItem(StdFileCommand command)
        {
            CompletionItem item = new CompletionItem(command.CompletionText, new ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CommonImageSourceProvider(CommonImageKind.TextMacro), null);
            if (!StringHelper.IsNullOrEmpty(command.Description))
                item.DescriptionProvider = new PlainTextContentProvider(command.Description);

            if (!StringHelper.IsNullOrEmpty(command.AutoCompletePreText))
                item.AutoCompletePreText = command.AutoCompletePreText;

            if (!StringHelper.IsNullOrEmpty(command.AutoCompletePostText))
                item.AutoCompletePostText = string.Format("\n\n{0}", command.AutoCompletePostText);

            item.Tag = new StdFileCompletionItemTag(command.Category, command.SnippetName);

            return item;
        }
    }
}
