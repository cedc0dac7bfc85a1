/*
 * Supplies section-name completions to an IntelliPrompt session when the caret sits under a member
 * property command. The country code name comes from the tokens on that command's first data line.
 * It keys two static caches: a list of completion items built from every section table the section
 * database lists for that code, and a set of filters made of one "All" filter plus one filter per
 * table that yielded sections. Both caches are filled on the first request for a code and reused
 * by every later session. DataManager and ActiveEditorView must be assigned before
 * PopulateIntellisense runs, because both are dereferenced without checks.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using System;
using System.Collections.Generic;
using System.Linq;
using DATA = Bentley.Staad.Editor.FileTypes.Std.Data;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    public static class StdFileSectionNameListProvider
    {
        static StdFileSectionNameListProvider()
        {
            CompletionItemList = new Dictionary<string, List<CompletionItem>>();
            CompletionFilterList = new Dictionary<string, Dictionary<string, CompletionFilter>>();
        }

        /// <summary>
        /// Keyed by country code name; a list is built once per code and nothing in this class ever
        /// removes it, so later sessions reuse the same items.
        /// </summary>
        private static Dictionary<string, List<CompletionItem>> CompletionItemList { get; set; }

        /// <summary>
        /// The outer key is the country code name; the inner key is the filter key, either "All" or
        /// a table name.
        /// </summary>
        private static Dictionary<string, Dictionary<string, CompletionFilter>> CompletionFilterList { get; set; }

        public static StdFileTypeModule OwnerModule { get; set; }

        public static StdFileDataManager DataManager { private get; set; }

        public static IEditorView ActiveEditorView { private get; set; }

        /// <summary>
        /// Returns false when no country code can be derived or the cached list for it is empty;
        /// returns true after adding items and filters to the session.
        /// </summary>
        public static bool PopulateIntellisense(ICompletionSession intellisenseSession, ITextSnapshotReader textSnapshotReader, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            string countryCodeName = GetSectionCountryCodeName(textSnapshotReader, ActiveEditorView.SyntaxEditor.Document.ParseData);
            if (string.IsNullOrEmpty(countryCodeName))
            {
                return false;
            }

            // If not available, populate the completion list
            if (!CompletionItemList.ContainsKey(countryCodeName))
            {
                // The empty list is registered first because PopulateCompletionItemList appends
                // through this dictionary entry. It stays cached even if nothing gets added, so a
                // code with no sections keeps returning false without querying the database again.
                CompletionItemList.Add(countryCodeName, new List<CompletionItem>());
                PopulateCompletionItemList(countryCodeName);
            }

            // Add completion items
            List<CompletionItem> completionItemlist = CompletionItemList[countryCodeName];
            if (completionItemlist.Count > 0)
            {
                foreach (CompletionItem completionItem in completionItemlist)
                {
                    intellisenseSession.Items.Add(completionItem);
                }

                // Add completion filters
                AddCompletionFiltersToSession(intellisenseSession, countryCodeName);
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks each section table listed for the code and turns every section name into an item
        /// tagged with its table name.
        /// </summary>
        private static void PopulateCompletionItemList(string countryCodeName)
        {
            StdFileSectionDbDetail sectionDbDetail = DataManager.SectionDbDetailHolder.GetSectionDbDetail(countryCodeName);
            IEnumerable<StdFileSectionDbDetail.SectionTable> tableInfoList = DataManager.SectionDbInterface.GetSectionTableList(countryCodeName, sectionDbDetail);
            foreach (StdFileSectionDbDetail.SectionTable tableInfo in tableInfoList)
            {
                IEnumerable<string> sectionList = DataManager.SectionDbInterface.GetSectionList(countryCodeName, tableInfo.TableName);
                // A table whose section list is null adds no items and gets no filter.
                if (sectionList != null)
                {
                    bool entryFound = false;
                    foreach (string sectionName in sectionList)
                    {
                        if (!entryFound)
                        {
                            entryFound = true;
                        }

                        CompletionItemList[countryCodeName].Add(CreateCompletionItem(sectionName, tableInfo));
                    }

                    // Filters are made only for tables that produced at least one section, so
                    // tables with no sections get no filter.
                    if (entryFound)
                    {
                        PopulateCompletionFilterList(countryCodeName, tableInfo);
                    }
                }
            }
        }

        private static void PopulateCompletionFilterList(string countryCodeName, StdFileSectionDbDetail.SectionTable tableInfo)
        {
            if (!CompletionFilterList.ContainsKey(countryCodeName))
            {
                CompletionFilterList.Add(countryCodeName, new Dictionary<string, CompletionFilter>());
            }

            // Populate the "All" category
            if (!CompletionFilterList[countryCodeName].ContainsKey("All"))
            {
                // The "All" filter includes any item whose text is not null, which covers every
                // item this class creates.
                CompletionFilter completionFilter = new CompletionFilter("All", delegate (ICompletionSession mysession, ICompletionItem item)
                                            {
                                                return item.Text != null ? CompletionFilterResult.Include : CompletionFilterResult.Exclude;
                                            })
                {
                    DisplayMode = CompletionFilterDisplayMode.IfMultipleFiltersApplyCheckable,
                    Content = "All"
                };
                CompletionFilterList[countryCodeName].Add("All", completionFilter);
            }

            // Tables that share a TableName share one filter, and the DisplayName of the first
            // such table is kept.
            if (CompletionFilterList[countryCodeName].ContainsKey(tableInfo.TableName))
            {
                return;
            }

            // The delegate captures tableInfo. Items without a StdFileCompletionItemTag pass every
            // table filter. Tagged items pass only the filter whose table name matches their
            // FilterName, compared case-insensitively.
            CompletionFilter filter = new CompletionFilter(tableInfo.TableName, delegate (ICompletionSession mysession, ICompletionItem item)
                                        {
                                            if (item == null)
                                            {
                                                return CompletionFilterResult.Exclude;
                                            }

                                            StdFileCompletionItemTag completionItemTag = item.Tag as StdFileCompletionItemTag;
                                            if (completionItemTag == null || string.Equals(completionItemTag.FilterName, tableInfo.TableName, StringComparison.OrdinalIgnoreCase))
                                            {
                                                return CompletionFilterResult.Include;
                                            }

                                            return CompletionFilterResult.Exclude;
                                        })
            {
                DisplayMode = CompletionFilterDisplayMode.IfMultipleFiltersApply,
                Content = tableInfo.DisplayName
            };
            CompletionFilterList[countryCodeName].Add(tableInfo.TableName, filter);
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession, string countryCodeName)
        {
            foreach (KeyValuePair<string, CompletionFilter> keyValuePair in CompletionFilterList[countryCodeName])
            {
                // The check is by key, so filters that an earlier call already put in this session
                // are not added a second time.
                if (!intellisenseSession.Filters.Contains(keyValuePair.Key))
                {
                    intellisenseSession.Filters.Add(keyValuePair.Value);
                }
            }
        }

        private static CompletionItem CreateCompletionItem(string sectionName, StdFileSectionDbDetail.SectionTable sectionTable)
        {
            // The item's text and its auto-complete pre-text are both the section name. The tag
            // carries the table name that the per-table filter compares against FilterName.
            CompletionItem completionItem = new CompletionItem(sectionName, new CommonImageSourceProvider(CommonImageKind.Literal), null)
            {
                AutoCompletePreText = sectionName,
                Tag = new StdFileCompletionItemTag(sectionTable.TableName, string.Empty)
            };

            return completionItem;
        }

        private static string GetSectionCountryCodeName(ITextSnapshotReader textSnapshotReader, IParseData parseData)
        {
            // The parseData argument is not read; the parse data comes from the active editor's
            // document instead.
            StdFileData stdFileData = ActiveEditorView.SyntaxEditor.Document.ParseData as StdFileData;
            if (stdFileData == null)
            {
                return string.Empty;
            }

            // Only the last command before the caret's line counts, and it qualifies only if it is
            // a member property or pmember property command.
            StdFileDataTreeNode node = stdFileData.CommandTree.GetLastCommandDataTreeNodeBeforeLine(textSnapshotReader.Position.Line);
            if (node == null)
            {
                return string.Empty;
            }

            if (!StdFileCommand.CompareCommandName(StdFileCommandNames.MemberPropertyCommand, node.CommandName) &&
                !StdFileCommand.CompareCommandName(StdFileCommandNames.PmemberPropertyCommand, node.CommandName))
            {
                return string.Empty;
            }

            // An empty separator array makes Split break on whitespace, and RemoveEmptyEntries
            // drops runs of blanks.
            string[] tokens = node.GetDataLineText(node.StartPosition.Line).Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
            string sectionWithoutCountryCode = string.Empty;
            switch (tokens.Length)
            {
                case 3:
                    // Syntax: property <list of member nos.> <property name>
                    sectionWithoutCountryCode = string.Format("{0}", tokens[2]);
                    break;

                case 4:
                    // Syntax: property <list of member nos.> <property name> <property value>
                    sectionWithoutCountryCode = string.Format("{0} {1}", tokens[2], tokens[3]);
                    break;

                // With fewer than three tokens the text stays empty and is still passed to the
                // lookup. With more than four, only the third and fourth tokens are used; for
                // example, tokens a b c d e give "c d".
                default:
                    if (tokens.Length > 4)
                    {
                        // Syntax: property <list of member nos.> <property name> [ROTATION <ang> <method>]
                        sectionWithoutCountryCode = string.Format("{0} {1}", tokens[2], tokens[3]);
                    }

                    break;
            }

            // The lookup result is returned unchanged; if it is null or empty,
            // PopulateIntellisense offers no completions.
            string countryCodename = DataManager.SectionDbDetailHolder.GetCountryCodeNameFromText(sectionWithoutCountryCode);
            return countryCodename;
        }
    }
}
