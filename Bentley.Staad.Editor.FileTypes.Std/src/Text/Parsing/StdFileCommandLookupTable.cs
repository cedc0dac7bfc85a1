/*
 * Records, per line number, the command name found there, and answers which command is in force
 * before a given line. Writes go through AddCommandNameToTable, which sends the finish command to
 * ProcessFinishCommand and all other names to ProcessGeneralCommand. The lookups rely on the
 * table's keys staying in ascending order, and names are resolved to StdFileCommand objects
 * through DataManager. Only one finish entry is kept, and no entry survives after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// Keeps at most one command name per line, in ascending line order, so a lookup can take the
    /// nearest entry before a line. Names are compared ignoring case.
    /// </summary>
    public class StdFileCommandLookupTable
    {
        #region Constructors

        public StdFileCommandLookupTable()
        {
            // A SortedDictionary keeps keys ascending, which the binary search and the TakeWhile
            // scans below depend on.
            InternalTable = new SortedDictionary<int, string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Must be assigned before GetPreviousCommand or GetPreviousCommandsFromLine resolve any
        /// name, since both dereference it.
        /// </summary>
        public StdFileDataManager DataManager { get; set; }

        private SortedDictionary<int, string> InternalTable { get; set; }

        #endregion Properties

        #region Methods

        public void ClearTable()
        {
            InternalTable.Clear();
        }

        private void AddCommandNameToTable(int startingLineNumber, int endingLineNumber, string commandName)
        {
            if (!StringHelper.IsNullOrEmpty(commandName))
            {
                // The finish check runs only for a non-empty name, so null or empty goes to
                // ProcessGeneralCommand, which uses it to clear the line.
                if (String.Equals(StdFileCommandNames.FinishCommand.ToString(), commandName,
                    StringComparison.OrdinalIgnoreCase))
                {
                    ProcessFinishCommand(startingLineNumber, commandName);
                    return;
                }
            }
            ProcessGeneralCommand(startingLineNumber, commandName);

            // An edit spanning several lines drops every entry after its first line, and the later
            // lines must be recorded again.
            if (endingLineNumber > startingLineNumber)
            {
                RemoveAllEntriesAfterLine(startingLineNumber);
            }
        }

        /// <summary>
        /// Returns the name in force just before lineNumber, or an empty string when no entry lies
        /// before it.
        /// </summary>
        private string GetPreviousCommandName(int lineNumber)
        {
            if (InternalTable.Count == 0)
            {
                return String.Empty;
            }

            var lastKvp = InternalTable.Last();
            if (lastKvp.Key < lineNumber)
            {
                return lastKvp.Value;
            }

            var firstKvp = InternalTable.First();
            if (firstKvp.Key > lineNumber)
            {
                return String.Empty;
            }
            var allKeys = InternalTable.Keys.ToArray();
            int index = Array.BinarySearch(allKeys, lineNumber);

            if (index == 0 && allKeys[index] == lineNumber)
            {
                return string.Empty;
            }
            if (index > 0 && allKeys[index] == lineNumber)
            {
                index = Array.BinarySearch(allKeys, lineNumber - 1);
            }
            if (index >= 0)
            {
                return InternalTable[allKeys[index]];
            }

            index = ~index;
            if (index == 0)
            {
                return String.Empty;
            }
            index--;

            return InternalTable[allKeys[index]];
        }

        public StdFileCommand GetPreviousCommand(int lineNumber)
        {
            var commandName = GetPreviousCommandName(lineNumber);
            if (!StringHelper.IsNullOrEmpty(commandName))
            {
                return DataManager.CommandCollection.GetCommand(commandName);
            }
            return null;
        }

        public List<StdFileCommand> GetPreviousCommandsFromLine(int lineNumber)
        {
            // TakeWhile stops at the first key not below lineNumber, which is correct only because
            // keys are ascending.
            return InternalTable.TakeWhile(t => t.Key < lineNumber)
                .Select(s => DataManager.CommandCollection.GetCommand(s.Value)).ToList();
        }

        public bool HasFinishCommand(out int lineNumber)
        {
            lineNumber = -1;
            List<int> commandLocationList;
            if (!DoesCommandNameExistInTable(StdFileCommandNames.FinishCommand.ToString(), out commandLocationList))
                return false;
            // Locations come back in ascending order, so this is the earliest finish line.
            // lineNumber stays -1 when there is none.
            lineNumber = commandLocationList[0];
            return true;
        }

        public bool HasCommands()
        {
            return InternalTable.Count > 0;
        }

        public bool DoesCommandNameExistInTable(string commandName, out List<int> commandLocationList)
        {
            // The list is in ascending line order and empty when nothing matches.
            commandLocationList = (from data in InternalTable
                                   where String.Equals(data.Value, commandName, StringComparison.OrdinalIgnoreCase)
                                   select data.Key).ToList();

            return (commandLocationList.Count > 0);
        }

        private void ProcessFinishCommand(int lineNumber, string commandName)
        {
            List<int> occurrenceLineNumberList;
            if (!DoesCommandNameExistInTable(commandName, out occurrenceLineNumberList))
            {
                // The first finish entry overwrites whatever name that line held.
                InternalTable[lineNumber] = commandName;
            }
            else
            {
                // Only a finish earlier than the existing one is taken. It then removes everything
                // after it, including the old finish, and a later or equal one is ignored.
                if (lineNumber < occurrenceLineNumberList[0])
                {
                    if (InternalTable.ContainsKey(lineNumber))
                    {
                        InternalTable[lineNumber] = commandName;
                    }
                    else
                    {
                        InternalTable.Add(lineNumber, commandName);
                    }

                    RemoveAllEntriesAfterLine(lineNumber);
                }
            }
        }

        private void RemoveAllEntriesAfterLine(int lineNumber)
        {
            // Keys are copied to a list first, because removing from the dictionary while
            // enumerating it throws.
            var lineNumberList =
                InternalTable.Where(data => data.Key > lineNumber).Select(data => data.Key).ToList();
            foreach (var line in lineNumberList)
            {
                InternalTable.Remove(line);
            }
        }

        private void ProcessGeneralCommand(int lineNumber, string commandName)
        {
            if (InternalTable.ContainsKey(lineNumber))
            {
                if (StringHelper.IsNullOrEmpty(commandName))
                {
                    // An empty name clears a line that had a command. On a line with no entry it
                    // changes nothing.
                    InternalTable.Remove(lineNumber);
                }
                else
                {
                    // A name differing only in case leaves the stored spelling unchanged.
                    if (!String.Equals(InternalTable[lineNumber], commandName, StringComparison.OrdinalIgnoreCase))
                    {
                        InternalTable[lineNumber] = commandName;
                    }
                }
            }
            else if (!StringHelper.IsNullOrEmpty(commandName))
            {
                InternalTable.Add(lineNumber, commandName);
            }
        }

        #endregion Methods
    }
}
