/*
 * Models one command of a line-based command language: the keyword pattern its lines start with,
 * the extra keywords it accepts, and its links to parent and sub-commands.
 * BuildKeywordListFromText turns pattern text into tables that map word positions 0, 1, 2 and so
 * on to lists of alternative Keyword entries. SetStartsWithFormat builds StartsWithList this way
 * and derives CompletionText from it. The static match methods compare a line's whitespace-split
 * words with such a table position by position, mostly by a case-insensitive prefix test on each
 * keyword's Short form. IsMatch and the keyword-list lookup reject TO, BY and ALL. AddSubCommand
 * fills the parent's SubCommandList and the child's ParentCommandList together, and Mapping reads
 * its owner's StartsWithList to build display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bentley.Staad.Utils.Helpers;

#pragma warning disable 1591

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
    public class StdFileCommand
    {
        #region Embedded Types

        public class Outlining
        {
            #region Public

            public bool DisplayOutline { get; set; }

            #endregion Public
        }

        /// <summary>
        /// Builds a display label for a command line from DisplayTextFormat. Owner is set by the
        /// StdFileCommand constructor and is needed whenever the format contains K.
        /// </summary>
        public class Mapping
        {
            #region Public

            public StdFileCommand Owner { private get; set; }

            public bool DisplayInMap { get; set; }

            public string DisplayTextFormat { get; set; }

            /// <summary>
            /// Returns null when no format is set. Otherwise each whitespace-separated format token
            /// at index i adds text and then a space: K adds the Full name of the first alternative
            /// at StartsWithList position i, W adds the line's word i if there is one, and T adds
            /// every line word from i to the end. Any other token adds only the space. For example,
            /// format "K W" with position 0 holding MEMBER and line words MEMBER and 12 gives
            /// "MEMBER 12".
            /// </summary>
            public string GetDisplayText(List<string> wordListInLine)
            {
                if (string.IsNullOrEmpty(DisplayTextFormat))
                {
                    return null;
                }

                var startsWithList = Owner.StartsWithList;
                var words = DisplayTextFormat.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

                var displayText = new StringBuilder();
                for (var i = 0; i < words.Length; i++)
                {
                    if (words[i] == "K")
                    {
                        // K at index i requires StartsWithList to have an entry at key i; the
                        // dictionary indexer throws if it does not.
                        displayText.Append(startsWithList[i][0].Full);
                    }

                    if (words[i] == "W")
                    {
                        if (i < wordListInLine.Count)
                        {
                            displayText.Append(wordListInLine[i]);
                        }
                    }

                    if (words[i] == "T")
                    {
                        // Copies words i through the last, each followed by a space. Format tokens
                        // after T are still processed, and only the ends of the result are trimmed
                        // later.
                        for(int j = i; j < wordListInLine.Count; j++)
                        {
                            displayText.Append(wordListInLine[j]);
                            displayText.Append(' ');
                        }
                    }

                    displayText.Append(' ');
                }

                // Trim drops the trailing separator, and the label is uppercased whatever the case
                // of the typed words.
                return displayText.ToString().Trim().ToUpperInvariant();
            }

            #endregion Public
        }

        public enum InstanceTypes
        {
            Single = 0,
            Multiple = 1
        }

        public enum LineTypes
        {
            NotSet = -1,
            SingleLine = 0,
            MultiLine = 1
        }

        /// <summary>
        /// One accepted word at a table position. Full is the complete spelling and Short is the
        /// prefix used for matching. IsBuiltIn marks a bracketed placeholder such as [NUMBER], and
        /// IsOptional marks a word that was written in parentheses.
        /// </summary>
        public class Keyword
        {
            #region Public

            public string Full { get; set; }

            public string Short { get; set; }

            public bool IsBuiltIn { get; set; }

            public bool IsOptional { get; set; }

            public WordTypes WordType { get; set; }

            public bool IsMatch(string wordToMatch)
            {
                int charsMatched;
                return IsMatch(wordToMatch, out charsMatched);
            }

            /// <summary>
            /// Matches when the word starts with Short, ignoring case. With Short "MEM", the words
            /// MEM, MEMB, MEMBER and MEMO all match. On success charsMatched is Short.Length; on
            /// failure it is 0. Excluded words never match.
            /// </summary>
            public bool IsMatch(string wordToMatch, out int charsMatched)
            {
                charsMatched = 0;
                if (IsExcludedKeyWord(wordToMatch))
                {
                    return false;
                }

                if (!wordToMatch.StartsWith(Short, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }

                charsMatched = Short.Length;
                return true;
            }

            /// <summary>
            /// Prefix test against the full spelling, so the word must contain at least all of
            /// Full. It uses invariant-culture comparison, whereas IsMatch compares ordinally.
            /// </summary>
            public bool CheckFullWord(string wordToMatch)
            {
                if (IsExcludedKeyWord(wordToMatch))
                {
                    return false;
                }

                return wordToMatch.StartsWith(Full, StringComparison.InvariantCultureIgnoreCase);
            }

            public bool CheckShortWord(string wordToMatch)
            {
                if (IsExcludedKeyWord(wordToMatch))
                {
                    return false;
                }

                return wordToMatch.StartsWith(Short, StringComparison.InvariantCultureIgnoreCase);
            }

            public override string ToString()
            {
                return $"{Full}:{Short}";
            }

            #endregion Public
        }

        public enum WordTypes
        {
            Keyword = 0,
            Text = 1,
            Number = 2
        }
        #endregion Embedded Types

        #region Constructor

        /// <summary>
        /// LineType starts as SingleLine rather than NotSet. Mapping gets its Owner here so that
        /// GetDisplayText can reach StartsWithList.
        /// </summary>
        public StdFileCommand()
        {
            LineType = LineTypes.SingleLine;
            DocumentOutlining = new Outlining();
            DocumentMapping = new Mapping { Owner = this };
        }

        #endregion Constructor

        #region Properties

        public string Name { get; set; }

        public string Category { get; set; }

        public string HelpFile { get; set; }

        public string HelpUri { get; set; }

        public string Description { get; set; }

        public string CompletionText { get; set; }

        public InstanceTypes InstanceType { get; set; }

        public LineTypes LineType { get; set; }

        public bool IsTopLevelCommand { get; set; }

        public bool IsEndOfCommand { get; set; }

        public object Tag { get; set; }

        public bool IsHiddenCommand { get; set; }

        /// <summary>
        /// Maps each word position to its alternatives for the start of a command line. It stays
        /// null until SetStartsWithFormat runs.
        /// </summary>
        public Dictionary<int, List<Keyword>> StartsWithList { get; private set; }

        /// <summary>
        /// Stays null until the first non-empty SetKeywordList call. Later calls add positions
        /// after the existing ones.
        /// </summary>
        public Dictionary<int, List<Keyword>> CommandKeywordList { get; private set; }

        /// <summary>
        /// Keyed by command Name with the default string comparer, so lookups here are
        /// case-sensitive, unlike CompareCommandName.
        /// </summary>
        public SortedDictionary<string, StdFileCommand> SubCommandList { get; private set; }

        public SortedDictionary<string, StdFileCommand> ParentCommandList { get; private set; }

        public Outlining DocumentOutlining { get; private set; }

        public Mapping DocumentMapping { get; private set; }

        public string AutoCompletePreText { get; set; }

        public string AutoCompletePostText { get; set; }

        public string SnippetName { get; set; }

        #endregion Properties

        #region Overrides

        public override string ToString()
        {
            return $"{Name}:{CompletionText}";
        }

        #endregion Overrides

        #region Public

        public void SetLineType(int lineTypeId)
        {
            LineType = EnumHelper.ParseEnumValue<LineTypes>(lineTypeId);
        }

        public void SetInstanceType(int instanceTypeId)
        {
            InstanceType = EnumHelper.ParseEnumValue<InstanceTypes>(instanceTypeId);
        }

        /// <summary>
        /// Replaces any earlier table, whereas SetKeywordList appends. CompletionText is recomputed
        /// from the new table.
        /// </summary>
        public void SetStartsWithFormat(string startsWithText)
        {
            StartsWithList = new Dictionary<int, List<Keyword>>();

            BuildKeywordListFromText(startsWithText, StartsWithList);

            CompletionText = GetCompletionText();
        }

        /// <summary>
        /// Null or empty text leaves CommandKeywordList as it was, which may still be null.
        /// </summary>
        public void SetKeywordList(string commandKeywordText)
        {
            if (string.IsNullOrEmpty(commandKeywordText))
            {
                return;
            }

            if (CommandKeywordList == null)
            {
                CommandKeywordList = new Dictionary<int, List<Keyword>>();
            }

            BuildKeywordListFromText(commandKeywordText, CommandKeywordList);
        }

        public bool HasStartsWithListDefined => StartsWithList != null && StartsWithList.Count > 0;

        /// <summary>
        /// AddSubCommand sets this once a child flagged IsEndOfCommand is added, and nothing in
        /// this class clears it again.
        /// </summary>
        public bool HasDefinedEndCommand { get; set; } = false;

        public bool HasKeywordListDefined => CommandKeywordList != null && CommandKeywordList.Count > 0;

        public bool HasSubCommands => SubCommandList != null && SubCommandList.Count > 0;

        public bool HasParentCommands => ParentCommandList != null && ParentCommandList.Count > 0;

        public bool IsSubCommand(string commandName)
        {
            return HasSubCommands && SubCommandList.ContainsKey(commandName);
        }

        /// <summary>
        /// With recursive set, searches depth-first through every sub-command's own SubCommandList.
        /// The hierarchy must contain no cycles for this search to end.
        /// </summary>
        public bool IsSubCommand(string commandName, bool recursive)
        {
            var isSubCommand = HasSubCommands && SubCommandList.ContainsKey(commandName);
            if (isSubCommand)
            {
                return true;
            }

            if (!recursive || !HasSubCommands)
            {
                return false;
            }

            if (SubCommandList.Any(item => item.Value.IsSubCommand(commandName, true)))
            {
                isSubCommand = true;
            }

            return isSubCommand;
        }

        public bool IsParentCommand(string commandName)
        {
            return HasParentCommands && ParentCommandList.ContainsKey(commandName);
        }

        /// <summary>
        /// Delegates to the parent so that both directions of the link are created in one place.
        /// </summary>
        public bool AddParentCommand(StdFileCommand parentCommand)
        {
            return parentCommand.AddSubCommand(this);
        }

        /// <summary>
        /// A child whose Name is already present is rejected with false, and neither side is
        /// changed. Otherwise the child first records this command as a parent and is then added.
        /// The return value of AttachParentCommand is ignored, so if the child already lists a
        /// parent with this name, that earlier entry is kept.
        /// </summary>
        public bool AddSubCommand(StdFileCommand commandToAdd)
        {
            if (SubCommandList == null)
            {
                SubCommandList = new SortedDictionary<string, StdFileCommand>();
            }

            if (SubCommandList.ContainsKey(commandToAdd.Name))
            {
                return false;
            }

            commandToAdd.AttachParentCommand(this);
            SubCommandList.Add(commandToAdd.Name, commandToAdd);

            if (!HasDefinedEndCommand && commandToAdd.IsEndOfCommand)
            {
                HasDefinedEndCommand = commandToAdd.IsEndOfCommand;
            }

            return true;
        }

        /// <summary>
        /// Returns the first end-of-command child in Name order, because SortedDictionary
        /// enumerates by key. Returns null when there are no sub-commands.
        /// </summary>
        public StdFileCommand GetDefinedEndCommand()
        {
            if (SubCommandList == null)
            {
                return null;
            }

            return SubCommandList.Values.FirstOrDefault(subCommand => subCommand.IsEndOfCommand);
        }
        #endregion Public

        #region Private

        private bool AttachParentCommand(StdFileCommand commandParent)
        {
            if (ParentCommandList == null)
            {
                ParentCommandList = new SortedDictionary<string, StdFileCommand>();
            }

            if (ParentCommandList.ContainsKey(commandParent.Name))
            {
                return false;
            }

            ParentCommandList.Add(commandParent.Name, commandParent);
            return true;
        }

        /// <summary>
        /// Joins the Full names of the leading positions that hold exactly one non-placeholder
        /// keyword, and stops at the first position with alternatives or a placeholder. The pattern
        /// "JOINT LOAD [NUMBER]" gives "JOINT LOAD", and "A B|C D" gives "A". An empty table gives
        /// an empty string. The loop reads keys 0 to Count-1, which a table freshly built by
        /// BuildKeywordListFromText provides.
        /// </summary>
        private string GetCompletionText()
        {
            string completionText = string.Empty;

            for (var i = 0; i < StartsWithList.Count; i++)
            {
                var item = StartsWithList[i];
                if (item.Count > 1 || item[0].IsBuiltIn)
                {
                    break;
                }

                if (!string.IsNullOrEmpty(completionText))
                {
                    completionText += " ";
                }

                completionText += item[0].Full;
            }

            return completionText;
        }

        #endregion Private

        #region Static

        /// <summary>
        /// Words that IsMatch, CheckFullWord, CheckShortWord and LookupKeywordList never accept as
        /// keywords. The candidate is uppercased with the current culture before the comparison.
        /// </summary>
        private static readonly string[] s_ExcludedKeyWords = {"TO", "BY", "ALL"};

        private static bool IsExcludedKeyWord(string wordToMatch)
        {
            return Array.IndexOf(s_ExcludedKeyWords, wordToMatch.ToUpper()) != -1 ;
        }
        public static bool DoesLineMatchesCommandStart(string lineToMatch, StdFileCommand command, out int wordsMatched, out bool isExactMatch)
        {
            return DoesLineMatchesKeywordTable(lineToMatch, command.StartsWithList, out wordsMatched, out isExactMatch);
        }

        /// <summary>
        /// Tries the start pattern at the given position first. Only if that finds nothing does it
        /// search the command's keyword list, which ignores the position.
        /// </summary>
        public static Keyword DoesWordMatchesCommandKeyword(string wordToMatch, int wordPosition, StdFileCommand command)
        {
            return LookupStartsWithList(wordToMatch, wordPosition, command) ??
                   LookupKeywordList(wordToMatch, wordPosition, command);
        }

        /// <summary>
        /// Considers only the alternatives stored at wordPosition and matches them by Short prefix
        /// through IsMatch. A position with no entry gives null.
        /// </summary>
        public static Keyword LookupStartsWithList(string wordToMatch, int wordPosition, StdFileCommand command)
        {
            if (!command.HasStartsWithListDefined)
            {
                return null;
            }

            List<Keyword> keywordList = null;
            if (!command.StartsWithList.TryGetValue(wordPosition, out keywordList))
            {
                return null;
            }

            var keyword = DoesWordMatchesAnyKeyword(wordToMatch, keywordList);

            return keyword ?? null;
        }

        /// <summary>
        /// Ignores wordPosition and scans every position twice: first for an exact Full spelling,
        /// then for a Short prefix. An exact spelling anywhere therefore wins over an abbreviation
        /// found earlier. For example, the word LOAD returns a LOAD keyword at position 2 even when
        /// LOADING, with Short LOA, sits at position 0.
        /// </summary>
        public static Keyword LookupKeywordList(string wordToMatch, int wordPosition, StdFileCommand command)
        {
            if (!command.HasKeywordListDefined)
            {
                return null;
            }

            if (IsExcludedKeyWord(wordToMatch))
            {
                return null;
            }

            foreach (var kvPair in command.CommandKeywordList)
            {
                var keyword = DoesWordMatchesAnyFullKeyword(wordToMatch, kvPair.Value);
                if (keyword != null)
                {
                    return keyword;
                }
            }

            foreach (var kvPair in command.CommandKeywordList)
            {
                var keyword = DoesWordMatchesAnyShortKeyword(wordToMatch, kvPair.Value);
                if (keyword != null)
                {
                    return keyword;
                }
            }

            return null;
        }

        /// <summary>
        /// Both overloads compare names ordinally and ignore case.
        /// </summary>
        public static bool CompareCommandName(StdFileCommandNames commandName, string nameToCheck)
        {
            return string.Equals(commandName.ToString(), nameToCheck, StringComparison.OrdinalIgnoreCase);
        }

        public static bool CompareCommandName(string commandName, string nameToCheck)
        {
            return string.Equals(commandName, nameToCheck, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Tests the line's word i against table position i for as many positions as both the line
        /// and the table have. Placeholder positions use a format check and the others use a prefix
        /// match. wordsMatched counts only the unbroken run of matches from the first word. With a
        /// table of LOAD and CASE, "LOAD CASE" gives 2 and an exact match, "LOAD CASE 1" gives 2
        /// but not exact, and "CASE LOAD" gives 0 and false. The table's keys must run from 0 to
        /// Count-1.
        /// </summary>
        public static bool DoesLineMatchesKeywordTable(
            string lineToMatch,
            IReadOnlyDictionary<int, List<Keyword>> keywordTable,
            out int wordsMatched,
            out bool isExactMatch
        )
        {
            isExactMatch = false;
            wordsMatched = 0;

            if (keywordTable == null || keywordTable.Count <= 0)
            {
                return false;
            }

            var wordsInLine = lineToMatch.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var wordsMatchedList = new bool[wordsInLine.Length].SetAllValues(false);

            for (var i = 0; i < keywordTable.Count(); i++)
            {
                if (i > wordsInLine.Count() - 1)
                {
                    break;
                }

                var keywordList = keywordTable[i];
                // Only the first alternative decides whether the whole position is treated as a
                // placeholder.
                if (keywordList[0].IsBuiltIn) // Custom match format e.g. [NUMBER] or [NUMBERLIST] or [TEXT]
                {
                    if (IsWordMatchedBuiltInFormat(wordsInLine[i], keywordList))
                    {
                        wordsMatchedList[i] = true;
                    }
                }
                else
                {
                    var keyword = DoesWordMatchesAnyKeyword(wordsInLine[i], keywordList);
                    if (keyword != null)
                    {
                        wordsMatchedList[i] = true;
                    }
                }
            }

            // Line words beyond the table's length are never marked, so any extra word rules out
            // an exact match. The length comparison also rules out a line shorter than the table.
            var isWordMatchedOutOfOrder = wordsMatchedList.Any(item => !item);
            if (!isWordMatchedOutOfOrder && wordsMatchedList.Length == keywordTable.Count)
            {
                isExactMatch = true;
            }

            // TakeWhile stops at the first unmatched word, so a later match does not count.
            wordsMatched = wordsMatchedList.TakeWhile(t => t).Count();
            return wordsMatched > 0;
        }

        /// <summary>
        /// Returns the first non-placeholder keyword, in list order, whose Short is a prefix of the
        /// word. The excluded-word check happens inside IsMatch.
        /// </summary>
        public static Keyword DoesWordMatchesAnyKeyword(string wordToMatch, IEnumerable<Keyword> list)
        {
            return (list as IList<Keyword> ?? list.ToList()).FirstOrDefault(keyword => !keyword.IsBuiltIn && keyword.IsMatch(wordToMatch));
        }

        /// <summary>
        /// Requires the whole word to equal Full, ignoring case under the invariant culture.
        /// Placeholders are skipped.
        /// </summary>
        public static Keyword DoesWordMatchesAnyFullKeyword(string wordToMatch, IEnumerable<Keyword> list)
        {
            foreach (var keyword in list)
            {
                if (keyword.IsBuiltIn)
                {
                    continue;
                }

                if (0 == string.Compare(wordToMatch, keyword.Full, StringComparison.InvariantCultureIgnoreCase))
                {
                    return keyword;
                }
            }

            return null;
        }

        /// <summary>
        /// Prefix test on Short that, unlike IsMatch, does not check the excluded words itself.
        /// LookupKeywordList checks them before calling this.
        /// </summary>
        public static Keyword DoesWordMatchesAnyShortKeyword(string wordToMatch, IEnumerable<Keyword> list)
        {
            foreach (var keyword in list)
            {
                if (keyword.IsBuiltIn)
                {
                    continue;
                }

                if (wordToMatch.StartsWith(keyword.Short, StringComparison.InvariantCultureIgnoreCase))
                {
                    return keyword;
                }
            }

            return null;
        }

        #endregion Static

        #region Private Static

        /// <summary>
        /// Chooses the check by the placeholder name of the first entry. NUMBERLIST also accepts
        /// the literal ALL. Any other name, including REAL, returns false, so such a position never
        /// matches here.
        /// </summary>
        private static bool IsWordMatchedBuiltInFormat(string wordToMatch, IEnumerable<Keyword> list)
        {
            var listToCompare = list as IList<Keyword> ?? list.ToList();
            if (string.Equals(listToCompare[0].Full, "NUMBER", StringComparison.OrdinalIgnoreCase))
            {
                return CustomTextValidator.IsNaturalNumber(wordToMatch);
            }

            if (string.Equals(listToCompare[0].Full, "NUMBERLIST", StringComparison.OrdinalIgnoreCase))
            {
                if (string.Equals(wordToMatch, "ALL", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                return CustomTextValidator.IsNaturalNumber(wordToMatch);
            }

            if (string.Equals(listToCompare[0].Full, "TEXT", StringComparison.OrdinalIgnoreCase))
            {
                return CustomTextValidator.IsAlphaNumeric(wordToMatch);
            }

            return false;
        }

        /// <summary>
        /// Both helpers index the first and last characters, so the text must be non-empty.
        /// </summary>
        private static bool IsWordInBuiltInFormat(string wordToCheck)
        {
            return wordToCheck[0] == '[' && wordToCheck[wordToCheck.Length - 1] == ']';
        }

        private static bool IsKeywordOptional(string wordToCheck)
        {
            return wordToCheck[0] == '(' && wordToCheck[wordToCheck.Length - 1] == ')';
        }

        /// <summary>
        /// Compares Full spellings, ignoring case, across every position of the table.
        /// BuildKeywordListFromText uses this to drop repeats.
        /// </summary>
        private static bool ContainsKeyword(Keyword keywordToCheck, IEnumerable<KeyValuePair<int, List<Keyword>>> keywordTable)
        {
            foreach (var keywordList in keywordTable)
            {
                if (keywordList.Value.FirstOrDefault(item => string.Compare(keywordToCheck.Full, item.Full, StringComparison.InvariantCultureIgnoreCase) == 0) != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each whitespace-separated word becomes a position, and "A|B" gives alternatives at one
        /// position. Numbering continues from the table's current count. A word that gives no new
        /// keyword, such as a single keyword or alternatives all already in the table, is skipped
        /// without using up a position.
        /// </summary>
        public static void BuildKeywordListFromText(string text, IDictionary<int, List<Keyword>> table)
        {
            // Numbering starts at the current count so that appended positions follow the existing
            // ones. The existing keys must be exactly 0 to Count-1, or Add can hit a key that is
            // already used. For example, "JOINT LOAD|FORCE JOINT" in an empty table gives 0 for
            // JOINT and 1 for LOAD and FORCE, and the second JOINT is skipped.
            var startTableIndex = table.Count;
            var commandKeywords = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

            for (var i = 0; i < commandKeywords.Count(); i++)
            {
                var keywordList = new List<Keyword>();
                Keyword keywordData;
                if (commandKeywords[i].IndexOf('|') == -1) // Single keyword
                {
                    if (CreateKeywordFromText(commandKeywords[i], out keywordData))
                    {
                        if (ContainsKeyword(keywordData, table))
                        {
                            continue;
                        }

                        keywordList.Add(keywordData);
                    }
                }
                else
                {
                    var splitKeywords = commandKeywords[i].Split(new[] { '|', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    for (var j = 0; j < splitKeywords.Count(); j++)
                    {
                        // Alternatives are checked against the table only, not against each other,
                        // so "A|A" keeps both entries.
                        if (CreateKeywordFromText(splitKeywords[j], out keywordData) && !ContainsKeyword(keywordData, table))
                            keywordList.Add(keywordData);
                    }
                }

                if (keywordList.Count == 0)
                {
                    continue;
                }

                table.Add(startTableIndex, keywordList);
                startTableIndex++;
            }
        }

        /// <summary>
        /// Text in parentheses becomes optional once the parentheses are trimmed. "[NAME]" becomes
        /// a placeholder with Full and Short both NAME, of type Number for REAL or NUMBER and Text
        /// otherwise. A plain word keeps its full text as Full and uses its first three characters
        /// as Short. "WORD[ABBR]" splits into Full and Short at the bracket. Text with only one
        /// kind of bracket returns false.
        /// </summary>
        private static bool CreateKeywordFromText(string keywordText, out Keyword keywordData)
        {
            keywordData = null;
            if (keywordText.Length == 0)
            {
                return false;
            }

            keywordData = new Keyword { WordType = WordTypes.Keyword };;

            // The parentheses are removed before the bracket checks, so "([NUMBER])" becomes an
            // optional placeholder.
            if (IsKeywordOptional(keywordText))
            {
                keywordText = keywordText.Trim('(', ')');
                keywordData.IsOptional = true;
            }

            if (IsWordInBuiltInFormat(keywordText))
            {
                keywordText = keywordText.Trim('[', ']');

                keywordData.Full = keywordText;
                keywordData.Short = keywordText;

                if (keywordData.Full.ToLowerInvariant() == "real" || keywordData.Full.ToLowerInvariant() == "number")
                {
                    keywordData.WordType = WordTypes.Number;
                }
                else
                {
                    keywordData.WordType = WordTypes.Text;
                }

                keywordData.IsBuiltIn = true;

                return true;
            }

            var startBracketIndex = keywordText.IndexOf('[');
            var endBracketIndex = keywordText.IndexOf(']');

            if (startBracketIndex == -1 && endBracketIndex == -1)
            {
                keywordData.Full = keywordText;

                // A number keeps its whole text as Short. With a three-character Short, the word
                // 100 would prefix-match the keyword 1000.
                if (CustomTextValidator.IsNumber(keywordText))
                {
                    keywordData.Short = keywordText;
                }
                else
                {
                    keywordData.Short = StringHelper.Mid(keywordText, 0, Math.Min(keywordText.Length, 3));
                }

                return true;
            }

            if (startBracketIndex != -1 && endBracketIndex != -1)
            {
                keywordData.Full = StringHelper.Mid(keywordText, 0, startBracketIndex);
                keywordData.Short = StringHelper.Mid(keywordText, startBracketIndex).Trim('[', ']');

                return true;
            }

            return false;
        }
        #endregion Private Static
    }
}
