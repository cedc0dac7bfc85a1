/*
 * Loads the editor's language definition from a SQLite file into a StdFileDataManager. The public
 * static Read builds a one-shot reader, which opens a single connection, fills a typed dataset
 * with nine tables and disposes the connection before any editor object is built. The dataset rows
 * are then turned into commands, intellisense entries, section database details and design code
 * details, and each is handed to the matching holder on the manager. Order matters: commands are
 * loaded first because the intellisense and section steps look commands up by name in the
 * manager's command collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.DbData;
using Bentley.Staad.SharedUtilities.Managed;
using Bentley.Staad.Utils.Data;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.IO
{
    /// <summary>
    /// Instances live only for one static Read call; the private constructor means a reader cannot
    /// be created or reused any other way.
    /// </summary>
    public class StdFileLanguageDbReader
    {
        /// <summary>
        /// Receives every object built here; its command collection is also read back during
        /// loading to resolve command names.
        /// </summary>
        private readonly StdFileDataManager m_dataManager;
        /// <summary>
        /// Path of the SQLite language database, turned into a connection string in
        /// ReadFromLanguageDb.
        /// </summary>
        private readonly String m_dataFilename;

        private StdFileLanguageDbReader(String dataFilename, StdFileDataManager dataManager)
        {
            m_dataManager = dataManager;
            m_dataFilename = dataFilename;
        }

        /// <summary>
        /// The step order is required: commands must already be in the manager before the
        /// intellisense and section steps call GetCommand.
        /// </summary>
        private void Read()
        {
            var stdFileLanguageDataSet = ReadFromLanguageDb();
            PopulateCommandCollection(stdFileLanguageDataSet);
            PopulateIntellisenseInfoHolder(stdFileLanguageDataSet);
            PopulateSectionDbDetailHolder(stdFileLanguageDataSet);
            PopulateDesignCodeDetailHolder(stdFileLanguageDataSet);
            PopulateSetCommandCollection(stdFileLanguageDataSet);
        }

        private StdFileLanguageDataSet ReadFromLanguageDb()
        {
            // The helper turns the bare file path into a SQLite connection string.
            var dbPath = UniversalDbInterfaceProvider.BuildDbConnectionString(UniversalDbInterfaceProvider.DbProviderTypes.SqLite, m_dataFilename);
            StdFileLanguageDataSet stdFileLanguageDataSet = null;
            using (var sqLiteConnection = new SQLiteConnection(dbPath))
            {
                // One open connection is shared by all nine adapters below.
                sqLiteConnection.Open();
                //Load DataSet
                stdFileLanguageDataSet = new StdFileLanguageDataSet();
                // Each table class supplies its own adapter, disposed right after its Fill.
                using (var dataAdapter = StdFileCommandTable.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.CommandTable);
                }
                using (var dataAdapter = StdFileSetCommandTable.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.SetCommandTable);
                }
                using (var dataAdapter = StdFileIntellisenseTable.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.IntellisenseTable);
                }
                using (var dataAdapter = StdFileIntellisenseDetails.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.IntellisenseDetails);
                }
                using (var dataAdapter = StdFileCompletionListDetails.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.CompletionListDetails);
                }
                using (var dataAdapter = StdFileCountryCodeTable.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.CountryCodeTable);
                }
                using (var dataAdapter = StdFileSectionTableTypes.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.SectionTableTypes);
                }
                using (var dataAdapter = StdFileSectionTableDetails.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.SectionTableDetails);
                }
                using (var dataAdapter = StdFileDesignCodeTable.GetDataAdapter(sqLiteConnection))
                {
                    dataAdapter.Fill(stdFileLanguageDataSet.DesignCodeTable);
                }
            }
            // The dataset is returned after the connection is disposed; the filled rows stay in
            // memory and need no open database.
            return stdFileLanguageDataSet;
        }

        /// <summary>
        /// Builds one StdFileCommand per row and adds it to the collection at once; parent links
        /// are set only after every row has been added.
        /// </summary>
        private void PopulateCommandCollection(StdFileLanguageDataSet ds)
        {
            var commandsWithParents = new Dictionary<StdFileCommand, String>();
            foreach (var commandRow in ds.CommandTable.Rows.OfType<StdFileCommandTableRow>())
            {
                var command = new StdFileCommand
                {
                    Name = commandRow.CommandName,
                    Category = StringHelper.FirstCharToUpper(commandRow.Category),
                    IsTopLevelCommand = commandRow.IsTopLevelCommand,
                    IsEndOfCommand = commandRow.IsEndOfCommand,
                    Description = commandRow.CommandDesc,
                    HelpFile = commandRow.HelpFile,
                    HelpUri = commandRow.HelpUri,
                    AutoCompletePreText = commandRow.AutoCompletePreText,
                    AutoCompletePostText = commandRow.AutoCompletePostText,
                    SnippetName = commandRow.SnippetName,
                    DocumentOutlining = { DisplayOutline = commandRow.DisplayOutline },
                    DocumentMapping = { DisplayInMap = commandRow.DisplayInMap, DisplayTextFormat = commandRow.DisplayTextFormat }
                };
                command.SetLineType(commandRow.LineType);
                command.SetInstanceType(commandRow.InstanceType);
                command.SetStartsWithFormat(commandRow.StartsWith);
                command.SetKeywordList(commandRow.Keywords);

                // Only the trimmed parent text is kept here, so a row may name a parent that
                // appears later in the table. Rows whose parent column is blank or only whitespace
                // get no entry and no parents.
                if (!StringHelper.IsNullOrEmpty(commandRow.ParentCommandNames.Trim()))
                {
                    commandsWithParents.Add(command, commandRow.ParentCommandNames.Trim());
                }

                m_dataManager.CommandCollection.AddCommand(command);
            }

            //Assign parent commands
            AssignSubCommandsToParent(commandsWithParents);
        }

        /// <summary>
        /// The parent text may hold several names; splitting with a null separator and
        /// RemoveEmptyEntries treats any run of whitespace as one separator, so "JOINT MEMBER"
        /// gives two lookups. Each name is looked up in the fully loaded collection and the result
        /// is attached to the command as a parent.
        /// </summary>
        private void AssignSubCommandsToParent(Dictionary<StdFileCommand, String> commandsWithParents)
        {
            foreach (var pair in commandsWithParents)
            {
                foreach (var parentCommandName in pair.Value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    var command = m_dataManager.CommandCollection.GetCommand(parentCommandName);
                    pair.Key.AddParentCommand(command);
                }
            }
        }

        /// <summary>
        /// One StdFileIntellisenseInfo is built per keyword row. Its detail rows, each tied to a
        /// keyword position, and each detail's completion-list rows are reached through the typed
        /// rows' child accessors, giving a three-level tree.
        /// </summary>
        private void PopulateIntellisenseInfoHolder(StdFileLanguageDataSet ds)
        {
            foreach (var intellisenseRow in ds.IntellisenseTable.Rows.OfType<StdFileIntellisenseTableRow>())
            {
                var intellisenseInfo = new StdFileIntellisenseInfo();
                intellisenseInfo.SetKeywordInformation(intellisenseRow.KeywordName);
                foreach (var intellisenseDetailsRow in intellisenseRow.GetIntellisenseDetailsRows())
                {
                    var intellisense = new StdFileIntellisenseInfo.Intellisense
                    {
                        KeywordPosition = intellisenseDetailsRow.KeywordPosition,
                        UiType = intellisenseDetailsRow.UiType
                    };

                    //
                    // For Uitype = 4, Command is set and there are no matching rows in IntellisenseDetails table. 
                    // due to this the following if is placed
                    if (!StringHelper.IsNullOrEmpty(intellisenseDetailsRow.ParentCommandName))
                    {
                        // Resolved against the commands loaded earlier in Read.
                        intellisense.ParentCommand = m_dataManager.CommandCollection.GetCommand(intellisenseDetailsRow.ParentCommandName);
                    }

                    foreach (var intellisenseListItemRow in intellisenseDetailsRow.GetCompletionListDetailsRows())
                    {
                        // Item text that contains '+' is rebuilt by PerformConcatenation; all
                        // other item text is copied unchanged.
                        var completionListItem = new StdFileIntellisenseInfo.CompletionListItem
                        {
                            ItemText = HasConcatenationOperator(intellisenseListItemRow.ItemText) ? PerformConcatenation(intellisenseListItemRow.ItemText) : intellisenseListItemRow.ItemText,
                            ItemDesc = intellisenseListItemRow.ItemDescription,
                            AutoCompletePreText = intellisenseListItemRow.AutoCompletePreText,
                            AutoCompletePostText = intellisenseListItemRow.AutoCompletePostText,
                            SnippetName = intellisenseListItemRow.SnippetName
                        };
                        intellisense.AddCompletionListItem(completionListItem);
                    }

                    // The detail is added to the keyword's list only after all its completion
                    // items are attached.
                    intellisenseInfo.IntellisenseList.Add(intellisense);
                }
                m_dataManager.IntellisenseInfoHolder.AddIntellisenseInfo(intellisenseInfo);
            }
        }

        /// <summary>
        /// Table types and country types are registered before the per-country details are built.
        /// </summary>
        private void PopulateSectionDbDetailHolder(StdFileLanguageDataSet ds)
        {
            PopulateSectionTableTypes(ds);
            PopulateSectionCountryTypes(ds);
            PopulateSectionDbDetails(ds);
        }

        private void PopulateSectionTableTypes(StdFileLanguageDataSet ds)
        {
            foreach (var sectionTableTypesRow in ds.SectionTableTypes.Rows.OfType<StdFileSectionTableTypesRow>())
            {
                m_dataManager.SectionDbDetailHolder.AddSectionTableType(sectionTableTypesRow.SectionTableTypeId, sectionTableTypesRow.SectionTableTypeName);
            }
        }

        private void PopulateSectionCountryTypes(StdFileLanguageDataSet ds)
        {
            foreach (var sectionCountryTypesRow in ds.CountryCodeTable.Rows.OfType<StdFileCountryCodeTableRow>())
            {
                m_dataManager.SectionDbDetailHolder.AddSectionCountryType(sectionCountryTypesRow.CountryCodeId, sectionCountryTypesRow.CountryCodeName);
            }
        }

        private void PopulateSectionDbDetails(StdFileLanguageDataSet ds)
        {
            // Fetched once; every country with section tables below passes its starts-with text to
            // this command's keyword list.
            var command = m_dataManager.CommandCollection.GetCommand(StdFileCommandNames.MemberPropertyCommand.ToString());

            // With a custom ini path configured, one INIFileHelper is shared by all countries;
            // with no path, data file names stay as stored in the database.
            var iniPath = IniConfig.Sections.CustomIniPath;
            var hasIniFile = !StringHelper.IsNullOrEmpty(iniPath);
            INIFileHelper iniHelper = null;
            if (hasIniFile)
                iniHelper = new INIFileHelper(iniPath);

            foreach (var countryCodeRow in ds.CountryCodeTable.Rows.OfType<StdFileCountryCodeTableRow>())
            {
                // Countries with no section table detail rows are skipped entirely: they get no
                // detail object and add nothing to the keyword list.
                var sectionTableDetails = countryCodeRow.GetSectionTableDetailsRows().ToList();
                if (sectionTableDetails.Count > 0)
                {
                    var dbDetail = new StdFileSectionDbDetail
                    {
                        CountryCodeName = countryCodeRow.CountryCodeName,
                        CountryCodeType = countryCodeRow.CountryCodeType,
                        CountryCodeDescription = countryCodeRow.CountryCodeDescription,
                        DataFile = countryCodeRow.CountryCodeFileTitle,
                        DataFileExt = countryCodeRow.CountryCodeFileExt,
                        DataFileType = countryCodeRow.CountryCodeFileType
                    };
                    // Runs after the defaults are set, so the database's file title is the
                    // fallback when no custom name applies.
                    if (hasIniFile)
                        GetCustomDatabaseFileName(dbDetail, iniHelper);

                     dbDetail.SetCountryCodeStartsWithFormat(countryCodeRow.CountryCodeStartsWith);

                    foreach (var sectionTableDetailsRow in sectionTableDetails)
                    {
                        // Each table row adds its name, display name and type id to this country's
                        // detail.
                        dbDetail.AddSectionTableDetail(sectionTableDetailsRow.SectionTableName, sectionTableDetailsRow.SectionTableDisplayName, sectionTableDetailsRow.SectionTableTypeId);
                    }
                    m_dataManager.SectionDbDetailHolder.AddSectionDbDetail(dbDetail);

                    //Populate keyword list of the Section command.

                    // First position in StartsWithFormat is for Section name
                    command.SetKeywordList(countryCodeRow.CountryCodeStartsWith);
                }
            }
        }

        /// <summary>
        /// Copies each design code row into a detail object; the section column is mapped to a
        /// design code type through StdFileDesignCodes.GetDesignCodeType.
        /// </summary>
        private void PopulateDesignCodeDetailHolder(StdFileLanguageDataSet ds)
        {
            foreach (var designCodeTableRow in ds.DesignCodeTable.Rows.OfType<StdFileDesignCodeTableRow>())
            {
                var designCodeDetail = new StdFileDesignCodeDetail
                {
                    Code = designCodeTableRow.DesignCodeName.ToUpperInvariant(), //we ensure all design codes are upper case here - we always perform upper case comparison for design codes
                    StartsWith = designCodeTableRow.DesignCodeStartsWith.ToUpperInvariant(), //we ensure all design codes are upper case here - we always perform upper case comparison for design codes
                    Description = designCodeTableRow.DesignCodeDesc,
                    HelpUri = designCodeTableRow.DesignCodeHelpUri,
                    DesignCodeType = StdFileDesignCodes.GetDesignCodeType(designCodeTableRow.DesignCodeSection),
                    IsHiddenCode = designCodeTableRow.IsCodeHidden,
                    IsNuclearCode = designCodeTableRow.IsNuclearCode
                };
                m_dataManager.DesignCodeDetailHolder.AddDesignCodeDetail(designCodeDetail);
            }
        }

        private void PopulateSetCommandCollection(StdFileLanguageDataSet ds)
        {
            m_dataManager.CommandCollection.GetCommand(StdFileCommandNames.SetCommand.ToString());
            m_dataManager.IntellisenseInfoHolder.GetIntellisenseInfo("SET");
        }

        /// <summary>
        /// True when the text holds at least one '+'; plain items skip the rebuild.
        /// </summary>
        private static bool HasConcatenationOperator(String itemText)
        {
            var op = itemText.IndexOf('+');
            return op != -1;
        }

        /// <summary>
        /// Splits the text on '+', trims each piece and rejoins the pieces with single spaces.
        /// Trace for "A + B": 'A' and ' ' are collected, '+' flushes " A", ' ' is collected, the
        /// last char 'B' is appended and flushes, giving " A B", which is trimmed to "A B".
        /// Consecutive '+' flush an empty piece, so "A++B" gives "A  B" with two spaces.
        /// </summary>
        private static String PerformConcatenation(String itemText)
        {
            var textToBeConcatenated = String.Empty;
            var concatenate = false;
            var currentString = String.Empty;
            for (var i = 0; i < itemText.Length; i++)
            {
                var ch = itemText[i];
                if (ch == '+')
                    concatenate = true;
                else if (i == itemText.Length - 1)
                {
                    // The last character is added before the flush so the final piece is kept; a
                    // trailing '+' has already flushed through the first branch.
                    currentString += ch.ToString();
                    concatenate = true;
                }
                else
                    currentString += ch.ToString();

                if (concatenate)
                {
                    // Every flush prepends a space, so the result always starts with one, which
                    // the final trim removes.
                    textToBeConcatenated += " " + currentString.TrimStart().TrimEnd();
                    concatenate = false;
                    currentString = String.Empty;
                }
            }

            return textToBeConcatenated.TrimStart().TrimEnd();
        }

        /// <summary>
        /// This function gets the "Custom" database name from the IniFile.
        /// </summary>
        /// <param name="dbDetail"> Default database name </param>
        private static void GetCustomDatabaseFileName(StdFileSectionDbDetail dbDetail, INIFileHelper iniHelper)
        {

            //Check the database flag is set, to indicate database has custom data.
            if (!IsDatabaseCustomized(dbDetail.DataFile, iniHelper))
                return;

            // Keyed by the default file name, the same key used for the flag check.
            var customDatabaseName = iniHelper.GetString("CustomDBNames",
                                                         dbDetail.DataFile, String.Empty);
            if (!StringHelper.IsNullOrEmpty(customDatabaseName))
                dbDetail.DataFile = customDatabaseName;
        }

     
        /// <summary>
        /// Flag is needed if using Custom Data is checked and atleast one custom database is created
        /// </summary>
        /// <param name="databaseName"></param>
        private static bool IsDatabaseCustomized(String databaseName, INIFileHelper iniHelper)
        {

            // Only a stored value of exactly 1 counts as customised; a missing key yields the
            // default 0.
            return iniHelper.GetInt32("CustomDBFlags",
                                      databaseName, 0) == 1;
        }

     
     

        private static IList<StdFileIntellisenseInfo.CompletionListItem> BuildCompletionListFromStartsWithText(String startsWithText)
        {
            var cmdTable = new Dictionary<Int32, List<StdFileCommand.Keyword>>();

            StdFileCommand.BuildKeywordListFromText(startsWithText, cmdTable);

            for (var index = 0; index < cmdTable.Count; index++)
            {
                var keywordTable = cmdTable[index];
            }
            return null;
        }
        /// <summary>
        /// Entry point: builds a reader for the file and manager and runs every population step at
        /// once. Nothing here catches errors, so failures in opening or filling the database reach
        /// the caller.
        /// </summary>
        public static void Read(String dataFilename, StdFileDataManager dataManager)
        {
            var reader = new StdFileLanguageDbReader(dataFilename, dataManager);
            reader.Read();
        }
    }
}
