/*
 * Holds the loaded commands keyed by Name, the set of their categories, and two search engines
 * created with the same data manager. AddCommand keeps the first command for a given name and
 * silently ignores later ones. It also assigns "General" to a command without a category, which
 * changes that command object. CommandCategoryTable is used as a set: every value added here is an
 * empty string. PopulateSearchTable passes the whole CommandTable to both engines, so all commands
 * should be added before it is called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
    public class StdFileCommandCollection
    {
        #region Constructor
        
        public StdFileCommandCollection(StdFileDataManager dataManager)
        {
            DataManager = dataManager;
            CommandTable = new SortedDictionary<string, StdFileCommand>();
            CommandCategoryTable = new SortedDictionary<string, string>();
            CommandSearchEngine = new StdFileCommandSearchEngine(dataManager);
            KeywordSearchEngine = new StdFileKeywordSearchEngine(dataManager);
        }
        #endregion Constructor

        #region Properties
        
        public StdFileDataManager DataManager { private get; set; }

        public SortedDictionary<string, StdFileCommand> CommandTable { get; set; }

        public SortedDictionary<string, string> CommandCategoryTable { get; set; }

        public StdFileCommandSearchEngine CommandSearchEngine { get; set; }

        public StdFileKeywordSearchEngine KeywordSearchEngine { get; set; }

        #endregion Properties

        #region Public

        /// <summary>
        /// Returns a new list copied from the values, in Name order.
        /// </summary>
        public IEnumerable<StdFileCommand> ToList()
        {
            return CommandTable.Values.ToList();
        }

        public void AddCommand(StdFileCommand commandToAdd)
        {
            if (CommandTable.ContainsKey(commandToAdd.Name))
            {
                return;
            }

            CommandTable.Add(commandToAdd.Name, commandToAdd);

            if (string.IsNullOrEmpty(commandToAdd.Category))
            {
                commandToAdd.Category = "General";
            }

            if (!CommandCategoryTable.ContainsKey(commandToAdd.Category))
            {
                CommandCategoryTable.Add(commandToAdd.Category, string.Empty);
            }
        }

        /// <summary>
        /// Returns null for an unknown name. The lookup is case-sensitive because the table uses
        /// the default string comparer.
        /// </summary>
        public StdFileCommand GetCommand(string commandName)
        {
            StdFileCommand command;
            if (!CommandTable.TryGetValue(commandName, out command))
        	{
                return null;
            }

            return command;
        }

        public StdFileCommand GetCommand(StdFileCommandNames commandName)
        {
            return GetCommand(commandName.ToString());
        }

        /// <summary>
        /// Both searches are built in parallel, and this returns when both are done, so a document
        /// parsed right after loading finds its commands. CommandTable must not change meanwhile.
        /// </summary>
        public void PopulateSearchTable()
        {
            var commandSearchTask = new Task(() => CommandSearchEngine.PopulateSearchTable(CommandTable));
            var keywordSearchTask = new Task(() => KeywordSearchEngine.PopulateSearchTable(CommandTable));

            commandSearchTask.Start();
            keywordSearchTask.Start();
            Task.WaitAll(commandSearchTask, keywordSearchTask);
        }

        #endregion Public
    }
}
