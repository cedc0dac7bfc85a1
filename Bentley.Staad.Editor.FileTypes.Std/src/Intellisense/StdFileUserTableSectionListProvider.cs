/*
 * Builds the completion list of section names that the open input document defines in its user
 * tables, with filters for section type and table number. The entry point reads the active editor
 * view's parse tree and finds each user-table block and the table commands under it. A table line
 * with only a number takes its sections from the section-type commands nested under it. A table
 * line with more tokens names an external file, which a separate reader parses. Each section
 * becomes a completion item, registered in a weak table so the filter predicates can recover its
 * data. All state is static, and ActiveEditorView must be set before PopulateIntellisense runs.
 */
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Text;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.IO;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;
using Bentley.Staad.Utils.Helpers;
using System.Windows;
using System;
using System.Collections;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Runtime.CompilerServices;

namespace Bentley.Staad.Editor.FileTypes.Std.Intellisense
{
    using static Bentley.Staad.Editor.FileTypes.Std.Intellisense.StdFileUserTableSectionListProvider;

    /// <summary>
    /// Everything here is static, so the view and data manager assigned by one caller are the ones
    /// every later completion request uses until they are assigned again.
    /// </summary>
    public static class StdFileUserTableSectionListProvider
    {
        #region Public Properties

        public static StdFileTypeModule OwnerModule { get; set; }

        /// <summary>
        /// Write-only from outside; the value is handed to the external table reader immediately
        /// before each file read.
        /// </summary>
        public static StdFileDataManager DataManager
        {
            private get;
            set;
        }

        /// <summary>
        /// Must be set before PopulateIntellisense: its document supplies the parse data, and its
        /// FileName gives the folder against which bare table file names are resolved.
        /// </summary>
        public static IEditorView ActiveEditorView
        {
            private get;
            set;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Returns false and leaves the session unchanged when there is no parse data, no
        /// user-table block or no section; otherwise it adds one item per section, then the
        /// filters, and returns true. The filter predicates depend on the item registration done in
        /// CreateCompletionItem, so items are added before filters.
        /// </summary>
        public static bool PopulateIntellisense(ICompletionSession intellisenseSession, ITextSnapshotReader textSnapshotReader, StdFileIntellisenseInfo.Intellisense intellisense)
        {
            IEnumerable<UserTableSectionInfo> sectionList = PopulateUserTableSectionListAll();
            if (sectionList == null || sectionList.Count() == 0) //Use list if data is present
            {
                return false;
            }
            AddCompletionItemsToSession(intellisenseSession, sectionList);
            AddCompletionFiltersToSession(intellisenseSession, sectionList);
            return true;
        }

        /// <summary>
        /// Collects sections from every user-table start command and every table command beneath it
        /// into one list. It returns null rather than an empty list when nothing is found, and
        /// PopulateIntellisense treats that as no completion.
        /// </summary>
        private static IEnumerable<UserTableSectionInfo> PopulateUserTableSectionListAll()
        {
            // The as-cast gives null when parse data is missing or is not StdFileData, and the
            // provider then offers nothing.
            StdFileData parseData = ActiveEditorView.SyntaxEditor.Document.ParseData as StdFileData;
            if (parseData == null)
            {
                return null;
            }

            var userTableCommandNodes = parseData.CommandTree.GetAllCommandDataTreeNodesByName(StdFileCommandNames.StartUserTableCommand.ToString());
            if (userTableCommandNodes.Count <= 0)
                return null;
            List<UserTableSectionInfo> sectionList = new List<UserTableSectionInfo>();

            foreach (var rootItem in userTableCommandNodes)
            {
                var tableNodes = rootItem.GetAllChildCommandDataTreeNodesByName(StdFileCommandNames.TableCommand.ToString());

                if (tableNodes.Count > 0)
                    foreach (var row in tableNodes)
                    {
                        PopulateUserTableSectionListFromTable(row, sectionList);
                    }
            }
            if (sectionList.Count <= 0)
                return null;

            return sectionList;
        }

        /// <summary>
        /// Reads only the first line of the table command. At least two tokens are required, and
        /// the second token must parse as the table number.
        /// </summary>
        private static void PopulateUserTableSectionListFromTable(StdFileDataTreeNode userTableNode, List<UserTableSectionInfo> sectionList)
        {
            if (userTableNode.GetDataLineCount() <= 0)
            {
                return;
            }
            string lineText = userTableNode.GetDataLineText(userTableNode.StartPosition.Line);
            // An empty separator array makes Split break on any whitespace, and RemoveEmptyEntries
            // collapses runs, so a line of a keyword, several spaces and "3" still gives two
            // tokens.
            var splitString = lineText.Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
            if (splitString.Length <= 1)
            {
                return;
            }
            int tableNumber = 0;
            // A non-numeric second token means the line is not a usable table header, so no
            // sections are taken from it.
            if (!int.TryParse(splitString[1], out tableNumber))
            {
                return;
            }
            // Exactly two tokens, such as a keyword followed by "4", means the rows are nested in
            // the editor under table 4. Three or more tokens, such as a keyword, "4" and a file
            // name, send the rest of the line to the external-file path.
            if ((splitString.Length == 2) && StdFileCommand.CompareCommandName(StdFileCommandNames.TableCommand, userTableNode.CommandName))
            {
                PopulateUserTableSectionListFromTableName(userTableNode, sectionList, tableNumber);
            }
            else if (splitString.Length >= 3)
            {
                PopulateUserTableSectionListFromUptFile(lineText, sectionList, tableNumber);
            }
        }

        /// <summary>
        /// Takes the direct children whose command is one of ten section types: the nine named
        /// above plus wide flange. Children with any other command are ignored, and each matching
        /// child contributes its own rows under this table number.
        /// </summary>
        private static void PopulateUserTableSectionListFromTableName(StdFileDataTreeNode userTableNode, List<UserTableSectionInfo> sectionList, int userTableNo)
        {
            // ANGLE, CHANNEL, DOUBLE ANGLE, GENERAL, I  SECTION, PIPE, PRISMATIC, TEE, TUBE
            var tableSectionDataNodeList = userTableNode.Children.OfType<StdFileDataTreeNode>()
                .Where(item => StdFileCommand.CompareCommandName(StdFileCommandNames.AngleCommand, item.CommandName) || StdFileCommand.CompareCommandName(StdFileCommandNames.ChannelCommand, item.CommandName) ||
                StdFileCommand.CompareCommandName(StdFileCommandNames.DoubleAngleCommand, item.CommandName) || StdFileCommand.CompareCommandName(StdFileCommandNames.GeneralCommand, item.CommandName) ||
                StdFileCommand.CompareCommandName(StdFileCommandNames.IsectionCommand, item.CommandName) || StdFileCommand.CompareCommandName(StdFileCommandNames.PipeCommand, item.CommandName) ||
                StdFileCommand.CompareCommandName(StdFileCommandNames.PrismaticCommand, item.CommandName) || StdFileCommand.CompareCommandName(StdFileCommandNames.TeeCommand, item.CommandName) ||
                StdFileCommand.CompareCommandName(StdFileCommandNames.TubeCommand, item.CommandName) || StdFileCommand.CompareCommandName(StdFileCommandNames.WideFlangeCommand, item.CommandName)).ToList();

            if (tableSectionDataNodeList.Count <= 0)
            {
                return;
            }
            foreach (StdFileDataTreeNode dataRow in tableSectionDataNodeList)
            {
                PopulateSectionListFromTable(userTableNo, dataRow, sectionList);
            }
        }

        /// <summary>
        /// When the name cannot be resolved to an existing file, the resolver returns an empty
        /// string and the table adds nothing.
        /// </summary>
        private static void PopulateUserTableSectionListFromUptFile(string lineText, List<UserTableSectionInfo> sectionList, int userTableNo)
        {
            string uptFileName = GetAbsoluteUptFileName(ExtractUptFileNameFromLine(lineText));
            if (StringHelper.IsNullOrEmpty(uptFileName))
                return;
            // The reader holds its data manager in a static property, so it is assigned on every
            // call before the read.
            StdFileExternalUserProvidedTableReader.DataManager = DataManager;
            StdFileExternalUserProvidedTableReader.ReadExternalUserProvidedTableFile(uptFileName, userTableNo, sectionList);
        }

        /// <summary>
        /// Skips the first two space characters and keeps every character after them, spaces
        /// included, so the text after the second space becomes the file name. For example, the
        /// line T 2 my sec.upt yields "my sec.upt". Tabs are never treated as separators here.
        /// </summary>
        private static string ExtractUptFileNameFromLine(string lineText)
        {
            int tokenIndex = 0;
            StringBuilder uptFileStringBuilder = new StringBuilder();
            for (int index = 0; index < lineText.Length; index++)
            {
                if (lineText[index] == ' ' && tokenIndex < 2)
                {
                    tokenIndex += 1;
                    continue;
                }
                else
                {
                    if (tokenIndex == 2)
                        uptFileStringBuilder.Append(lineText[index]);
                }
            }
            return uptFileStringBuilder.ToString();
        }

        /// <summary>
        /// Each data line after the first is a candidate row. A row whose first
        /// whitespace-separated token is not a number adds one entry named by that token, tagged
        /// with this node's command name and the given table number.
        /// </summary>
        private static void PopulateSectionListFromTable(int userTableNo, StdFileDataTreeNode sectionTypeNode, List<UserTableSectionInfo> sectionList)
        {
            if (sectionTypeNode.GetDataLineCount() <= 0)
            {
                return;
            }
            List<string> dataLines = sectionTypeNode.GetDataLineList().ToList();
            for (int index = 0; index < dataLines.Count; index++)
            {
                // The first data line belongs to the section-type command itself, not to a section
                // row, so it is skipped.
                if (index == 0)
                    continue;
                var splitWords = dataLines[index].Split(new char[0], StringSplitOptions.RemoveEmptyEntries);
                // A blank or whitespace-only row splits into no tokens and is skipped.
                if (splitWords.Length < 1) //Section Name is one of the parameter
                {
                    continue;
                }
                // Check if first item is a number or words
                if (CustomTextValidator.IsNumber(splitWords[0])) // is number - return
                {
                    continue;
                }
                // Rows whose first token is numeric were skipped above. A row such as ABC 1.2 3.4
                // gives SectionName "ABC", and the command name keeps its original text as the
                // section type.
                UserTableSectionInfo sectionInfo= new UserTableSectionInfo()
                    {
                        TableNumber = userTableNo,
                        SectionTableType = sectionTypeNode.CommandName,
                        SectionName = splitWords[0]
                    };
                sectionList.Add(sectionInfo);
            }
        }

        #endregion Public Methods

        #region Session Modification

        /// <summary>
        /// One item is created per section with no de-duplication, so the same section name in two
        /// tables appears as two items, each told apart by its table tag.
        /// </summary>
        private static void AddCompletionItemsToSession(ICompletionSession intellisenseSession, IEnumerable<UserTableSectionInfo> sectionList)
        {
            if (sectionList == null)
            {
                return;
            }
            foreach (var sectionInfo in sectionList)
            {
                intellisenseSession.Items.Add(CreateCompletionItem(sectionInfo));
            }
        }

        private static void AddCompletionFiltersToSession(ICompletionSession intellisenseSession, IEnumerable<UserTableSectionInfo> sectionList)
        {
            // The list is materialized once so that both filter builders enumerate the same items
            // without re-running a lazy query.
            var userTableSectionList = sectionList as IList<UserTableSectionInfo> ?? sectionList.ToList();
            AddSectionTypeFiltersToSession(intellisenseSession, userTableSectionList);
            AddUserTableFiltersToSession(intellisenseSession, userTableSectionList);
        }

        /// <summary>
        /// Loads the shared icon dictionary from its pack URI on every call, then adds one filter
        /// for each distinct section type string. Distinct compares strings exactly, so two
        /// spellings that differ only in case each produce their own filter attempt.
        /// </summary>
        private static void AddSectionTypeFiltersToSession(ICompletionSession intellisenseSession, IEnumerable<UserTableSectionInfo> sectionList)
        {
            var dict = new ResourceDictionary();
            dict.Source = new Uri("pack://application:,,,/Bentley.Staad.Editor.FileTypes.Std;component/Resources/ResourceDictionary.xaml", UriKind.Absolute);

            var userTableTypeList = sectionList.Select(item => item.SectionTableType).Distinct().ToList();

            if (userTableTypeList.Count <= 0)
            {
                return;
            }
            foreach (string sectionTableType in userTableTypeList)
            {
                AddSectionTypeFilter(sectionTableType, dict, intellisenseSession);
            }

        }

        /// <summary>
        /// Changes to this function should be checked for existing use in file.
        /// </summary>
        private static void AddSectionTypeFilter(string sectionTableType, IDictionary resourceDictionary, ICompletionSession intellisenseSession)
        {

            // Each block checks the type against one command, and at most the matching block adds
            // a filter. Its name, image key and tooltip are fixed per type, and all of these
            // filters share the group "SectionType".
            if (StdFileCommand.CompareCommandName(StdFileCommandNames.WideFlangeCommand, sectionTableType))
            {
                // The predicate looks up the item's registered section data. It returns Exclude
                // for items of this filter's type and Include for every other item. An
                // unregistered item falls back to an empty type.
                intellisenseSession.Filters.Add(new CompletionFilter("WideFlange", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.WideFlangeCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Wide Flange", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["WideFlange_20"] as BitmapImage) } });
            }
            if (StdFileCommand.CompareCommandName(StdFileCommandNames.ChannelCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("Channel", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.ChannelCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Channel", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["Channel_20"] as BitmapImage) } });
            }
            if (StdFileCommand.CompareCommandName(StdFileCommandNames.AngleCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("Angle", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.AngleCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Angle", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["Angle_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.DoubleAngleCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("DoubleAngle", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.DoubleAngleCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Double Angle", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["DoubleAngle_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.TeeCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("Tee", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.TeeCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Tee", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["Tee_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.PipeCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("Pipe", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.PipeCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Pipe", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["Pipe_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.TubeCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("Tube", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.TubeCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Tube", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["Tube_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.GeneralCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("General", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.GeneralCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "General", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["General_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.IsectionCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("ISection", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.IsectionCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "I Section", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["ISection_20"] as BitmapImage) } });
            }

            if (StdFileCommand.CompareCommandName(StdFileCommandNames.PrismaticCommand, sectionTableType))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("Prismatic", (mysession, item) =>
                {
                    UserTableSectionInfo sectionInfo = GetSectionInfo(item);
                    return StdFileCommand.CompareCommandName(StdFileCommandNames.PrismaticCommand, sectionInfo.SectionTableType) ? CompletionFilterResult.Exclude : CompletionFilterResult.Include;
                })
                { DisplayMode = CompletionFilterDisplayMode.Image, GroupName = "SectionType", ToolTip = "Prismatic", Content = new Image() { Width = 20, Height = 20, Source = (resourceDictionary["Prismatic_20"] as BitmapImage) } });
            }
        }

        private static void AddUserTableFiltersToSession(ICompletionSession intellisenseSession, IEnumerable<UserTableSectionInfo> sectionList)
        {
            // The "All" filter is added at most once per session. It includes every item whose
            // Text is not null and shows as text without an image.
            if (!intellisenseSession.Filters.Contains("All"))
            {
                intellisenseSession.Filters.Add(new CompletionFilter("All", (mysession, item) => { return item.Text == null ? CompletionFilterResult.Exclude : CompletionFilterResult.Include; })
                { DisplayMode = CompletionFilterDisplayMode.None, Content = "All" });
            }
            // One filter per distinct table number, named by the number's text and shown as, for
            // example, "Table 3".
            var userTableNoList = sectionList.Select(item => item.TableNumber).Distinct().ToList();
            foreach (int tableNo in userTableNoList)
            {
                int tableNoTmp = tableNo;
                // A filter with the same name is skipped when it already exists, so calling this
                // again on the same session does not add a second filter for a table.
                if (!intellisenseSession.Filters.Contains(tableNo.ToString()))
                {
                    intellisenseSession.Filters.Add(new CompletionFilter(tableNo.ToString(), (mysession, item) =>
                    {
                        // Items without a StdFileCompletionItemTag always pass. Tagged items pass
                        // only when the tag's FilterName equals this table's number text, ignoring
                        // case; CreateCompletionItem builds each tag from the section's table
                        // number.
                        StdFileCompletionItemTag tag = item.Tag as StdFileCompletionItemTag;
                        if (tag == null || string.Equals(tag.FilterName, tableNoTmp.ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            return CompletionFilterResult.Include;
                        }
                        return CompletionFilterResult.Exclude;
                    })
                    { DisplayMode = CompletionFilterDisplayMode.Content, Content = string.Format("Table {0}", tableNo) });
                }
            }
        }

        /// <summary>
        /// Shows the section name in the list. For table 3 and section "ABC", AutoCompletePreText
        /// becomes "3 ABC", and the tag carries "3" for the table filters.
        /// </summary>
        private static CompletionItem CreateCompletionItem(UserTableSectionInfo sectionInfo)
        {
            var item = new CompletionItem(sectionInfo.SectionName, new CommonImageSourceProvider(CommonImageKind.KeyValue), null)
            {
                AutoCompletePreText = string.Format("{0} {1}", sectionInfo.TableNumber, sectionInfo.SectionName),
                Tag = new StdFileCompletionItemTag(sectionInfo.TableNumber.ToString(), string.Empty)
            };
            // ConditionalWeakTable.Add throws when the key is already present; the item is created
            // just above, so each item is registered once.
            SectionInfoByItem.Add(item, sectionInfo);
            return item;
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// Turns the file name taken from the table line into a path and returns it only when the
        /// file exists, otherwise an empty string. The caller treats the empty string as "no file".
        /// </summary>
        private static string GetAbsoluteUptFileName(string inputText)
        {
            string uptFileName;
            if (IsEnclosedWithinQuotes(inputText)) //Enclosed with quotation marks
            {
                // The surrounding quotes are stripped and the inner text is used as given, without
                // being joined to the document folder.
                uptFileName = inputText.Substring(1, inputText.Length - 2);
            }
            else
            {
                uptFileName = inputText;
                string currentDirectory = Path.GetDirectoryName(inputText);
                // A bare name such as sec.upt has no directory part, so it is joined to the folder
                // of the open document's file. A name that already has a directory is used
                // unchanged.
                if (string.IsNullOrEmpty(currentDirectory)) // Build path of file if current directory name in upt file is empty
                {
                    currentDirectory = Path.GetDirectoryName(ActiveEditorView.SyntaxEditor.Document.FileName);
                    uptFileName = Path.Combine(currentDirectory, inputText);
                }
            }
            return File.Exists(uptFileName) ? uptFileName : string.Empty;
        }

        /// <summary>
        /// Maps each completion item to the section it was built from, so the filter predicates can
        /// recover the section type from the item alone. Weak keys let an entry go once its item is
        /// no longer referenced.
        /// </summary>
        private static readonly ConditionalWeakTable<ICompletionItem, UserTableSectionInfo> SectionInfoByItem = new ConditionalWeakTable<ICompletionItem, UserTableSectionInfo>();

        /// <summary>
        /// Never returns null: a null or unregistered item gets a blank entry with empty type and
        /// name and table number 0, which keeps the filter predicates from dereferencing null.
        /// </summary>
        private static UserTableSectionInfo GetSectionInfo(ICompletionItem item)
        {
            UserTableSectionInfo sectionInfo;
            if (item != null && SectionInfoByItem.TryGetValue(item, out sectionInfo))
                return sectionInfo;
            return new UserTableSectionInfo() { SectionTableType = string.Empty, SectionName = string.Empty };
        }

        /// <summary>
        /// Requires at least two characters, so a lone quote or an empty string returns false. That
        /// keeps the Substring in GetAbsoluteUptFileName from being given a negative length.
        /// </summary>
        private static bool IsEnclosedWithinQuotes(string inputText)
        {
            if (inputText.Length - 1 <= 0)
                return false;
            if (inputText[0] == '\"' && inputText[inputText.Length - 1] == '\"')
                return true;
            return false;
        }

        #endregion

        /// <summary>
        /// One completion entry: the table number from the table line, the section-type command
        /// name or the type supplied by the external reader, and the section's name.
        /// </summary>
        public class UserTableSectionInfo
        {
            public int TableNumber { get; set; }
            public string SectionTableType { get; set; }
            public string SectionName { get; set; }
        }
    }
}
