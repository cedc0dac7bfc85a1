/*
 * Fills a SyntaxEditor completion session with design-code suggestions that depend on the command
 * context at the caret. PopulateIntellisense reads the command tree from the active view's parse
 * data and finds the last command node before the caret line. It then builds a dictionary that
 * maps a group label to a list of design-code details, drawn from the data manager. Each detail
 * becomes a completion item tagged with its group, the items are sorted, and filter tabs are added
 * when there is more than one group. ActiveEditorView must be set before any call, and DataManager
 * must be set before a call whose context matches one of the two command branches.
 */
namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ActiproSoftware.Text;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
    using Bentley.Staad.Editor.FileTypes.Std.Data;
    using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;

    public static class StdFileDesignCodeListProvider
    {
        public static StdFileTypeModule OwnerModule
        {
            get; set;
        }

        public static StdFileDataManager DataManager
        {
            private get;
            set;
        }

        public static IEditorView ActiveEditorView
        {
            private get;
            set;
        }

        /// <summary>
        /// Returns false only when there is no parse data or no preceding command node. An empty
        /// dictionary still returns true and adds nothing. Filters appear only for two or more
        /// groups: with Steel and Timber present the session gets "All" plus two type tabs, while a
        /// single group gets no tabs.
        /// </summary>
        public static bool PopulateIntellisense(ICompletionSession intellisenseSession, ITextSnapshotReader textSnapshotReader, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            var designCodeNameList = PopulateDesignCodeNameList(textSnapshotReader, intellisense);
            if (designCodeNameList == null)
            {
                return false;
            }

            AddCompletionItemsToSession(intellisenseSession, designCodeNameList);
            intellisenseSession.SortItems();
            if (designCodeNameList.Keys.Count > 1)
            {
                AddCompletionFiltersToSession(intellisenseSession, designCodeNameList);
            }

            return true;
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession, Dictionary<string, List<StdFileDesignCodeDetail>> designCodeNameList)
        {
            // The Contains checks keep a repeated call on the same session from adding a second
            // filter with the same key.
            if (!intellisenseSession.Filters.Contains("All"))
            {
                intellisenseSession.Filters.Add(new CompletionFilter(
                   "All",
                   (otherSession, item) => { return item.Text == null ? CompletionFilterResult.Hidden : CompletionFilterResult.Visible; })
                {
                    DisplayMode = CompletionFilterDisplayMode.AlwaysVisible,
                    Content = "All",
                });
            }

            foreach (string codeType in designCodeNameList.Keys)
            {
                // A per-iteration local, so that each lambda compares against its own code type.
                string codeTypeTmp = codeType;
                if (!intellisenseSession.Filters.Contains(codeType))
                {
                    intellisenseSession.Filters.Add(new CompletionFilter(
                        codeType,
                    (mysession, item) => 
                    {
                        if(item == null)
                        {
                            return CompletionFilterResult.Hidden;
                        }

                        // Items without this tag type stay visible under every type filter. Tagged
                        // items show when FilterName matches, ignoring case, so "steel" matches
                        // "Steel".
                        StdFileCompletionItemTag tag = item.Tag as StdFileCompletionItemTag;
                        if(tag == null || string.Equals(tag.FilterName, codeTypeTmp, StringComparison.OrdinalIgnoreCase))
                        {
                            return CompletionFilterResult.Visible;
                        }

                        return CompletionFilterResult.Hidden;
                    })
                    {
                        DisplayMode = CompletionFilterDisplayMode.Visible,
                        Content = codeType,
                    });
                }
            }
        }

        private static void AddCompletionItemsToSession(ICompletionSession intellisenseSession, Dictionary<string, List<StdFileDesignCodeDetail>> designCodeNameList)
        {
            // Items are added group by group. The caller's SortItems later replaces this order.
            foreach (string codeType in designCodeNameList.Keys)
            {
                foreach (var item in designCodeNameList[codeType])
                {
                    intellisenseSession.Items.Add(CreateCompletionItem(item, codeType));
                }
            }
        }

        /// <summary>
        /// The Description is what the list shows, and CompletionText becomes the
        /// AutoCompletePreText. The tag's first argument is the group key, which the type filters
        /// match against.
        /// </summary>
        private static ICompletionItem CreateCompletionItem(StdFileDesignCodeDetail designCodeDetail, string codeType)
        {
            return new CompletionItem(
                designCodeDetail.Description,
                    new CommonImageSourceProvider(CommonImageKind.AutoComplete),
                null)
            {
                AutoCompletePreText = designCodeDetail.CompletionText,
                Tag = new StdFileCompletionItemTag(codeType, string.Empty)
            };
        }

        private static Dictionary<string, List<StdFileDesignCodeDetail>> PopulateDesignCodeNameList(ITextSnapshotReader textSnapshotReader, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            // The result is null when ParseData is missing or is not StdFileData. The caller then
            // returns false.
            StdFileData stdFileData = ActiveEditorView.SyntaxEditor.Document.ParseData as StdFileData;

            if (stdFileData == null)
            {
                return null;
            }

            Dictionary<string, List<StdFileDesignCodeDetail>> designCodeNameList = new Dictionary<string, List<StdFileDesignCodeDetail>>();
            // Uses the caret's line, so the context is the nearest command that starts before it.
            StdFileDataTreeNode tn = stdFileData.CommandTree.GetLastCommandDataTreeNodeBeforeLine(textSnapshotReader.Position.Line);
            if (tn == null)
            {
                return null;
            }

            // Both the preceding command node and the intellisense parent command must be the
            // parameter command. A match on only one of them falls through to the next branch.
            if (StdFileCommand.CompareCommandName(StdFileCommandNames.ParameterCommand, tn.CommandName)
                && StdFileCommand.CompareCommandName(StdFileCommandNames.ParameterCommand, intellisense.ParentCommand.Name))
            {
                // Hidden codes are always excluded. Nuclear steel codes go into a separate
                // "Nuclear" group instead of Steel, so each steel code appears once. Empty lists
                // are never added, so the key count equals the number of non-empty groups.
                var steelList = DataManager.DesignCodeDetailHolder.DesignCodeDetails.Values.ToList().FindAll((item) => { return item.DesignCodeType.Equals(StdFileDesignCodes.CodeTypes.Steel) && !item.IsHiddenCode && !item.IsNuclearCode; });
                if (steelList.Count > 0)
                {
                    designCodeNameList.Add(StdFileDesignCodes.CodeTypes.Steel.ToString(), steelList.ToList());
                }

                var nuclearSteelList = DataManager.DesignCodeDetailHolder.DesignCodeDetails.Values.ToList().FindAll((item) => { return item.DesignCodeType.Equals(StdFileDesignCodes.CodeTypes.Steel) && !item.IsHiddenCode && item.IsNuclearCode; });
                if (nuclearSteelList.Count > 0)
                {
                    designCodeNameList.Add("Nuclear", nuclearSteelList.ToList());
                }

                // Timber and aluminum ignore the nuclear flag, so nuclear codes of these types
                // stay in their own groups.
                var timberList = DataManager.DesignCodeDetailHolder.DesignCodeDetails.Values.ToList().FindAll((item) => { return item.DesignCodeType.Equals(StdFileDesignCodes.CodeTypes.Timber) && !item.IsHiddenCode; });
                if (timberList.Count > 0)
                {
                    designCodeNameList.Add(StdFileDesignCodes.CodeTypes.Timber.ToString(), timberList.ToList());
                }

                var aluminumList = DataManager.DesignCodeDetailHolder.DesignCodeDetails.Values.ToList().FindAll((item) => { return item.DesignCodeType.Equals(StdFileDesignCodes.CodeTypes.Aluminum) && !item.IsHiddenCode; });
                if (aluminumList.Count > 0)
                {
                    designCodeNameList.Add(StdFileDesignCodes.CodeTypes.Aluminum.ToString(), aluminumList.ToList());
                }
            }
            else if(StdFileCommand.CompareCommandName(StdFileCommandNames.StartConcreteDesignCommand, tn.CommandName)
                && StdFileCommand.CompareCommandName(StdFileCommandNames.StartConcreteDesignCommand, intellisense.ParentCommand.Name))
            {
                // Unlike the steel branch, the Concrete group keeps nuclear codes. A nuclear
                // concrete code is therefore listed twice, once tagged Concrete and once tagged
                // Nuclear, and shows under both filters.
                var concreteListWithNuclear = DataManager.DesignCodeDetailHolder.DesignCodeDetails.Values.ToList().FindAll((item) => { return item.DesignCodeType.Equals(StdFileDesignCodes.CodeTypes.Concrete) && !item.IsHiddenCode; });
                if (concreteListWithNuclear.Count > 0)
                {
                    designCodeNameList.Add(StdFileDesignCodes.CodeTypes.Concrete.ToString(), concreteListWithNuclear.ToList());
                }

                var nuclearConcreteList = DataManager.DesignCodeDetailHolder.DesignCodeDetails.Values.ToList().FindAll((item) => { return item.DesignCodeType.Equals(StdFileDesignCodes.CodeTypes.Concrete) && !item.IsHiddenCode && item.IsNuclearCode; });
                if (nuclearConcreteList.Count > 0)
                {
                    designCodeNameList.Add("Nuclear", nuclearConcreteList.ToList());
                }
            }

            // When neither branch matches, an empty dictionary is returned rather than null.
            return designCodeNameList;
        }
    }
}
