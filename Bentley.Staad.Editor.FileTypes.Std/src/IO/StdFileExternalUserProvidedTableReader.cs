using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Intellisense;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.IO
{
    /// <summary>
    /// Collects section names from a user-provided table file into the caller's list, for code
    /// completion.
    /// </summary>
    public static class StdFileExternalUserProvidedTableReader
    {
        #region Public Methods

        /// <summary>
        /// Must be set before reading any non-empty file, because the parser dereferences it for
        /// every line.
        /// </summary>
        public static StdFileDataManager DataManager { private get; set; }

        /// <summary>
        /// Results are appended to sectionList, which is never cleared. A missing or empty file
        /// leaves it untouched.
        /// </summary>
        public static void ReadExternalUserProvidedTableFile(string uptFilename, int userTableNo, List<StdFileUserTableSectionListProvider.UserTableSectionInfo> sectionList)
        {
            //open file and load everything into a string array
            if (!File.Exists(uptFilename))
            {
                return;
            }
            var allLines = File.ReadAllLines(uptFilename).ToList();
            if (allLines.Count <= 0)
            {
                return;
            }

            //First lets remove all the blank lines
            allLines = RemoveAllBlankLines(allLines);

            ParseExternalUserProvidedTableFile(allLines, userTableNo, sectionList);
        }
        #endregion

        #region Private Methods

        private static List<string> RemoveAllBlankLines(List<string> allLines)
        {
            // Whitespace-only lines are dropped too, since Trim runs before the emptiness check.
            allLines = allLines.FindAll(line => !string.IsNullOrEmpty(line.Trim()));
            return allLines;
        }

        private static void ParseExternalUserProvidedTableFile(List<string> allLines, int userTableNo, List<StdFileUserTableSectionListProvider.UserTableSectionInfo> sectionList)
        {
            var lineIndex = 0;
            while (lineIndex < allLines.Count)
            {
                var currentLineText = allLines[lineIndex];

                //Check if we need to process this line
                int sectionIndex;

                // Each line is searched in the table-command context. Lines with no match, and
                // UNIT matches, are skipped.
                var command = DataManager.CommandCollection.CommandSearchEngine.Search(StdFileCommandNames.TableCommand.ToString(), currentLineText, out sectionIndex);
                if (command == null)
                {
                    lineIndex++;
                    continue;
                }

                //Validate if it is the correct command we are looking for
                if (StdFileCommand.CompareCommandName(StdFileCommandNames.UnitCommand, command.Name))
                {
                    lineIndex++;
                    continue;
                }

                if (IsUserProvidedSectionTableTypeCommand(command.Name))
                {
                    // Both processors stop at the next table-type header and return its index, so
                    // the outer loop handles each table with its own header.
                    lineIndex = StdFileCommand.CompareCommandName(StdFileCommandNames.GeneralCommand, command.Name) ? ProcessGeneralSectionTable(userTableNo, currentLineText, sectionList, lineIndex,  allLines) : ProcessSectionTable(userTableNo, currentLineText, sectionList, lineIndex,  allLines);

                    continue;
                }

                lineIndex++;
            }
        }

        /// <summary>
        /// sectionType is the whole header line, stored upper-cased as SectionTableType, not only
        /// the command name.
        /// </summary>
        private static int ProcessGeneralSectionTable(int userTableNo, string sectionType, List<StdFileUserTableSectionListProvider.UserTableSectionInfo> sectionList, int lineIndex, List<string> allLines)
        {
            //general has the table name in a separate entry.
            lineIndex++;

            while (lineIndex < allLines.Count)
            {
                var currentLine = allLines[ lineIndex];

                //Check if we need to process this line
                int sectionIndex;

                if (IsSectionTableHeader(currentLine))
                {
                    break; //next table starts here
                }

                var command = DataManager.CommandCollection.CommandSearchEngine.Search(StdFileCommandNames.GeneralCommand.ToString(), currentLine, out sectionIndex);
                // Only profile-point and stress-location lines are skipped by command. Numeric
                // data lines fall through and are rejected by the name check below.
                if (command != null)
                {
                    //Validate if it is the correct command we are looking for
                    if (StdFileCommand.CompareCommandName(StdFileCommandNames.ProfilePointsCommand, command.Name) || StdFileCommand.CompareCommandName(StdFileCommandNames.StressLocationsCommand, command.Name))
                    {
                        lineIndex++; //Skip the pr or sl keyword
                        continue;
                    }
                }

                var allWords = currentLine.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);//Important: param '(char[])null, System.StringSplitOptions.RemoveEmptyEntries' contributes to a word split(Same as Vb6 method) as a standard method gives results which does not match our expectation e.g. [2 4] will be ["2", null,"null" ,"4"] whereas with the above params => ["2,"4"]-> thus ensuring we are spliting information properly

                // A name must be a single word, so multi-word data lines such as "2 4" never
                // qualify.
                if (IsValidSectionName(currentLine) && allWords.Length == 1)//Valid word, hence the table name
                {
                    var aSection = new StdFileUserTableSectionListProvider.UserTableSectionInfo()
                    {
                        TableNumber = userTableNo,
                        SectionTableType = sectionType.ToUpper(),
                        SectionName = currentLine.ToUpper()
                    };

                    // Names are not de-duplicated, so a repeated line adds another entry.
                    sectionList.Add(aSection);
                }

                lineIndex++;//go to the next line
            }

            return lineIndex;
        }

        /// <summary>
        /// Same as the GENERAL reader but without skipping profile or stress lines. Scanning starts
        /// on the line after the header.
        /// </summary>
        private static int ProcessSectionTable(int userTableNo, string sectionType, List<StdFileUserTableSectionListProvider.UserTableSectionInfo> sectionList, int lineIndex,  List<string> allLines)
        {
            //the other section tables have the unit table name in the same line
            lineIndex++;
            //bypass the unit-> n unit.
            while (lineIndex < allLines.Count)
            {
                var currentLine = allLines[ lineIndex];

                if (IsSectionTableHeader(currentLine))
                {
                    break; //next table starts here
                }

                var allWords = currentLine.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);//Important: param '(char[])null, System.StringSplitOptions.RemoveEmptyEntries' contributes to a word split(Same as Vb6 method) as a standard method gives results which does not match our expectation e.g. [2 4] will be ["2", null,"null" ,"4"] whereas with the above params => ["2,"4"]-> thus ensuring we are spliting information properly
                if (IsValidSectionName(currentLine) && allWords.Length == 1)//Valid word, hence the table name
                {
                    var aSection = new StdFileUserTableSectionListProvider.UserTableSectionInfo()
                    {
                        TableNumber = userTableNo,
                        SectionTableType = sectionType.ToUpper(),
                        SectionName = currentLine.ToUpper()
                    };

                    sectionList.Add(aSection);
                }

                lineIndex++;//go to the next line
            }

            return lineIndex;
        }

        private static bool IsSectionTableHeader(string line)
        {
            int sectionIndex;
            var command = DataManager.CommandCollection.CommandSearchEngine.Search(StdFileCommandNames.TableCommand.ToString(), line, out sectionIndex);
            return command != null && IsUserProvidedSectionTableTypeCommand(command.Name);
        }

        private static bool IsUserProvidedSectionTableTypeCommand(string wordToCheck)
        {
            return (StdFileCommand.CompareCommandName(StdFileCommandNames.AngleCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.ChannelCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.DoubleAngleCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.GeneralCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.IsectionCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.PipeCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.PrismaticCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.TeeCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.TubeCommand, wordToCheck) ||
                 StdFileCommand.CompareCommandName(StdFileCommandNames.WideFlangeCommand, wordToCheck));
        }

        /// <summary>
        /// Rules: no space, not a number, at least one letter, digit or hyphen, and none of the
        /// listed special characters. Characters in neither set, such as a quote, are accepted.
        /// "W12X26" passes, "PL_10" fails on '_', and "HSS6X6X.25" fails on '.'.
        /// </summary>
        private static bool IsValidSectionName(string wordToCheck)
        {
            //Section must consist of A-Z | a-z |0-9 |special characters --------;(every character or all characters of space is not allowed)
            //first_character is not a special character neither is not a number

            if (CustomTextValidator.ContainsSpace(wordToCheck))
            {
                return false; //word must not contain space
            }

            if (CustomTextValidator.IsNumber(wordToCheck))
            {
                return false;//word must not be a number
            }

            var allowedCharsRe = new System.Text.RegularExpressions.Regex(@"[a-zA-Z0-9-]");

            var unAllowedCharsRe = new System.Text.RegularExpressions.Regex(@"[*\?:_;<>~!@#$%^&,.|\[\]\{\}\(\)+=\\/]");

            return (allowedCharsRe.IsMatch(wordToCheck) && !(unAllowedCharsRe.IsMatch(wordToCheck)));
        }

        #endregion
    }
}
