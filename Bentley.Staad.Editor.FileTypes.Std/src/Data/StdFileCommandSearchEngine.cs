/*
 * Builds lookup trees of command keyword paths and matches a line of text against them to find the
 * command the line starts with. PopulateSearchTable must run first. It stores the command table,
 * adds each top-level command under the "Root" tree, and recursively adds every sub-command under
 * a tree named after its parent command. Search trims the line to its leading words that the
 * keyword search engine accepts, then walks one tree node per word. It returns the command named
 * on the node where the walk stopped. SearchAll runs Search over every tree and keeps the commands
 * that matched the most words.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Staad.Utils.Helpers;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileCommandSearchEngine
  {
    #region Constructors

    public StdFileCommandSearchEngine(StdFileDataManager dataManager)
    {
      DataManager = dataManager;
      SearchTable = new SortedDictionary<string, StdFileCommandSearchNode>();
    }

    #endregion Constructors

    #region Properties
    /// <summary>
    /// Keys are tree names, either "Root" or the name of a parent command, and each value is the
    /// root node of that tree.
    /// </summary>
    private SortedDictionary<string, StdFileCommandSearchNode> SearchTable { get; set; }

    /// <summary>
    /// Must be set before any search, because GetCommandKeywordsInLine reaches the keyword search
    /// engine through it.
    /// </summary>
    public StdFileDataManager DataManager { private get; set; }
    private SortedDictionary<string, StdFileCommand> CommandTable { get; set; }
    public const string RootTreeName = "Root";
    #endregion Properties

    #region Methods

    /// <summary>
    /// The table passed here is kept and later used to turn a matched command name back into a
    /// command, so a name stored in a tree is only returned if it is a key of this table.
    /// </summary>
    public void PopulateSearchTable(SortedDictionary<string, StdFileCommand> commandTable)
    {
      CommandTable = commandTable;

      foreach (var command in commandTable)
      {
        if (command.Value.IsTopLevelCommand)
        {
          AddCommand(RootTreeName, command.Value);
        }

        if (command.Value.HasSubCommands)
        {
          // Sub-commands are added by recursion, to any depth, under their parent's name rather
          // than under "Root".
          AddSubCommands(command.Value.Name, command.Value.SubCommandList);
        }
      }
    }

    /// <summary>
    /// Gets the tree for the given name, creating an empty root node on first use, so trees exist
    /// only for names that received at least one command.
    /// </summary>
    private void AddCommand(string nodeTreeName, StdFileCommand commandToAdd)
    {
      StdFileCommandSearchNode node;
      if (SearchTable.ContainsKey(nodeTreeName))
      {
        node = SearchTable[nodeTreeName];
      }
      else
      {
        node = new StdFileCommandSearchNode();
        SearchTable.Add(nodeTreeName, node);
      }

      AddCommand(node, commandToAdd);
    }

    private void AddSubCommands(string nodeTreeName, SortedDictionary<string, StdFileCommand> commandsToAdd)
    {
      foreach (var command in commandsToAdd)
      {
        AddCommand(nodeTreeName, command.Value);
        if (command.Value.HasSubCommands)
        {
          AddSubCommands(command.Value.Name, command.Value.SubCommandList);
        }
      }
    }

    /// <summary>
    /// Each position in StartsWithList becomes one tree level, keyed by the Short form of the first
    /// keyword at that position. Only the last node gets the command name, so an empty
    /// StartsWithList adds nothing. When two commands share a path, the later one replaces the name
    /// on the shared end node.
    /// </summary>
    private static void AddCommand(StdFileCommandSearchNode root, StdFileCommand commandToAdd)
    {
      var node = root;

      for (var index = 0; index < commandToAdd.StartsWithList.Count; index++)
      {
        if (!node.Children.ContainsKey(commandToAdd.StartsWithList[index][0].Short))
        {
          node.Children.Add(commandToAdd.StartsWithList[index][0].Short, new StdFileCommandSearchNode());
        }

        node = node.Children[commandToAdd.StartsWithList[index][0].Short];

        if (index == commandToAdd.StartsWithList.Count - 1)
        {
          node.CommandName = commandToAdd.Name;
        }
      }
    }

    public StdFileCommand SearchRoot(string lineText, out int wordsMatched)
    {
      return Search(RootTreeName, lineText, out wordsMatched);
    }
    /// <summary>
    /// Results are grouped by how many words each tree matched, and only the group with the highest
    /// count is returned. For example, if "Root" matches 2 words and another tree matches 3, only
    /// the 3-word command comes back and wordsMatched is 3. Returns null, with wordsMatched 0, when
    /// no tree gives a command.
    /// </summary>
    public List<StdFileCommand> SearchAll(string lineText, out int wordsMatched)
    {
      wordsMatched = 0;
      SortedDictionary<int, List<StdFileCommand>> matchedCommands = new SortedDictionary<int, List<StdFileCommand>>();
      int maxWordsMatched = 0;
      foreach (var searchTable in SearchTable)
      {
        int matchCount;
        StdFileCommand matchedCmd = Search(searchTable.Key, lineText, out matchCount);
        if (matchedCmd != null)
        {
          if (!matchedCommands.ContainsKey(matchCount))
            matchedCommands.Add(matchCount, new List<StdFileCommand>());
          matchedCommands[matchCount].Add(matchedCmd);

          if (matchCount > maxWordsMatched)
            maxWordsMatched = matchCount;
        }
      }
      wordsMatched = maxWordsMatched;
      if (matchedCommands.Count > 0)
        return matchedCommands[maxWordsMatched];
      else
        return null;
    }

    /// <summary>
    /// Returns null with wordsMatched 0 for an unknown tree name. Only the name on the node where
    /// the walk stops counts, so if the walk passes a named node and then stops on an unnamed one,
    /// the result is null even though wordsMatched is greater than zero.
    /// </summary>
    public StdFileCommand Search(string nodeTreeName, string lineText, out int wordsMatched)
    {
      wordsMatched = 0;
      if (!SearchTable.ContainsKey(nodeTreeName))
        return null;
      var node = SearchTable[nodeTreeName];

      string commandName = string.Empty;
      var words = GetCommandKeywordsInLine(lineText);

      for (int i = 0; i < words.Count; i++)
      {
        // A word matches a child when it starts with that child's key, ignoring case, so "JOINT"
        // follows a child keyed "JOI". Keys are tried in sorted order, and the first hit wins.
        var match = node.Children.Keys.FirstOrDefault(x => words[i].StartsWith(x, System.StringComparison.OrdinalIgnoreCase));
        if (!string.IsNullOrEmpty(match))
        {
          node = node.Children[match];
          wordsMatched++;
          continue;
        }
        else
        {
          // The first word that matches no child ends the walk. The name on the current node, if
          // any, becomes the result.
          if (!StringHelper.IsNullOrEmpty(node.CommandName))
          {
            commandName = node.CommandName;
            break;
          }
          else
            break;
        }
      }

      // Covers the case where every leading word matched and the loop ran to its end without
      // breaking.
      if (!StringHelper.IsNullOrEmpty(node.CommandName))
      {
        if (string.IsNullOrEmpty(commandName))
          commandName = node.CommandName;
      }

      if (!string.IsNullOrEmpty(commandName))
        return CommandTable[commandName];
      else
        return null;
    }

    /// <summary>
    /// Splitting on null separators splits on whitespace, and empty entries are dropped. Words are
    /// kept only up to the first one the keyword engine rejects at its position, so index 0 is
    /// checked against the start keywords and later indexes against the others.
    /// </summary>
    private List<string> GetCommandKeywordsInLine(string lineText)
    {
      return lineText.Split(null as char[], System.StringSplitOptions.RemoveEmptyEntries).TakeWhile((t, i) => DataManager.CommandCollection.KeywordSearchEngine.IsKeyword(i, t)).ToList();
    }

    #endregion Methods
  }
}
