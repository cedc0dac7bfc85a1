/*
 * Offers the section database country codes held by DataManager as completion items when the caret
 * line belongs to a MemberPropertyCommand or PmemberPropertyCommand node. Items come from
 * SectionDbDetailHolder.SectionDbDetails, and each is tagged with its CountryCodeType. One filter
 * per key of SectionCountryCodeTypes selects items whose tag matches that key. Both DataManager
 * and ActiveEditorView must be assigned before PopulateIntellisense runs.
 */
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Utils.Helpers;
using System;
using ActiproSoftware.Text;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public static class StdFileSectionCountryListProvider
    {
        public static StdFileTypeModule OwnerModule { get; set; }
        public static StdFileDataManager DataManager { private get; set; }
        public static IEditorView ActiveEditorView { private get; set; }

        public static bool PopulateIntellisense(ICompletionSession intellisenseSession,
            ITextSnapshotReader textSnapshotReader, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            // Checked before anything else; with no loaded section details there is nothing to
            // list.
            if (DataManager.SectionDbDetailHolder.SectionDbDetails.Count == 0)
            {
                return false;
            }

            var stdFileData = ActiveEditorView.SyntaxEditor.Document.ParseData as StdFileData;
            if (stdFileData == null)
            {
                return false;
            }

            // Unlike the material provider, this looks up the node that contains the caret line
            // itself, not the last one before it.
            var commandTreeNode = stdFileData.CommandTree.GetCommandDataTreeNodeForLine(textSnapshotReader.Position.Line);
            if (commandTreeNode == null)
            {
                return false;
            }

            if (!StdFileCommand.CompareCommandName(StdFileCommandNames.MemberPropertyCommand,
                    commandTreeNode.CommandName) && !StdFileCommand.CompareCommandName(StdFileCommandNames.PmemberPropertyCommand,
                        commandTreeNode.CommandName))
            {
                return false;
            }

            AddCompletionItemsToSession(intellisenseSession);
            // Filters are added whenever items are, even if only one country code type exists.
            AddCompletionFiltersToSession(intellisenseSession);
            return true;
        }

        private static void AddCompletionItemsToSession(ICompletionSession intellisenseSession)
        {
            // SectionDbDetails is enumerated as key/value pairs, and only the detail value is used
            // to build each item.
            foreach (var section in DataManager.SectionDbDetailHolder.SectionDbDetails)
            {
                intellisenseSession.Items.Add(CreateCompletionItem(section.Value));
            }
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession)
        {
            if (!intellisenseSession.Filters.Contains("All"))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("All", delegate (ICompletionSession mysession, ICompletionItem item)
                {
                    return ((item.Text != null) ? CompletionFilterResult.Include : CompletionFilterResult.Default);
                })
                {
                    DisplayMode = CompletionFilterDisplayMode.FilterOnly,
                    Content = "All"
                });
            }
            foreach (var countryCodeType in DataManager.SectionDbDetailHolder.SectionCountryCodeTypes)
            {
                // The delegate captures this per-iteration copy, so each filter keeps its own key.
                var codeTypeTmp = countryCodeType;
                if (!intellisenseSession.Filters.Contains(countryCodeType.Key))
                {
                    intellisenseSession.Filters.Add(new CompletionFilter(countryCodeType.Key,
                        delegate (ICompletionSession mysession, ICompletionItem item)
                        {
                            if (item == null)
                            {
                                return CompletionFilterResult.Default;
                            }

                            var itemTag = item.Tag as StdFileCompletionItemTag;
                            // Items are tagged with CountryCodeType, so a filter shows an item
                            // only when that type equals this filter's key, ignoring case.
                            // Untagged items pass every filter.
                            return (itemTag == null || string.Equals(itemTag.FilterName, codeTypeTmp.Key,
                                StringComparison.OrdinalIgnoreCase))
                                ? CompletionFilterResult.Include
                                : CompletionFilterResult.Default;
                        })
                    {
                        DisplayMode = CompletionFilterDisplayMode.FilteredFilterable,
                        Content = countryCodeType.Key
                    });
                }
            }
        }

        private static CompletionItem CreateCompletionItem(StdFileSectionDbDetail dbDetail)
        {
            var completionItem = new CompletionItem(dbDetail.CountryCodeName,
                new CommonImageSourceProvider(CommonImageKind.File), null);

            // A description popup is attached only when there is description text to show.
            if (!StringHelper.IsNullOrEmpty(dbDetail.CountryCodeDescription))
            {
                completionItem.DescriptionProvider =
                    new PlainTextContentProvider(dbDetail.CountryCodeDescription);
            }

            completionItem.AutoCompletePreText = dbDetail.CountryCodeName;
            // The tag's FilterName links the item to the matching country code type filter.
            completionItem.Tag = new StdFileCompletionItemTag(dbDetail.CountryCodeType, string.Empty);
            return completionItem;
        }

    }
}
