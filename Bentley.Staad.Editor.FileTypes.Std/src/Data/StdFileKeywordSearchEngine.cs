/*
 * Builds a character tree of keyword short forms with two roots. One root is for the first word of
 * a command line, built from each command's first StartsWith group. The other is for every later
 * word, built from the later groups and the command keyword lists. Built-in keywords are left out
 * of both. IsKeyword upper-cases the word and picks the root by the word's position, and
 * StdFileCommandSearchEngine uses it to cut a line down to its keyword words.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileKeywordSearchEngine
  {
    #region Constructors

    public StdFileKeywordSearchEngine(StdFileDataManager dataManager)
    {
      SearchTable = new SortedDictionary<string, StdFileKeywordSearchNode>
      {
        {StartRootName, new StdFileKeywordSearchNode()},
        {IntRootName, new StdFileKeywordSearchNode()}
      };
    }

    #endregion Constructors

    #region Properties

    public StdFileDataManager DataManager { private get; set; }
    private SortedDictionary<string, StdFileKeywordSearchNode> SearchTable { get; set; }

    private const string StartRootName = "StartRoot";
    private const string IntRootName = "IntRoot";

    #endregion Properties

    #region Methods

    public void PopulateSearchTable(SortedDictionary<string, StdFileCommand> commandTable)
    {
      foreach (var command in commandTable)
        AddToKeywords(command.Value);
    }

    /// <summary>
    /// Group 0 of StartsWithList feeds the start root. Every later group, and every keyword in
    /// CommandKeywordList, feeds the other root.
    /// </summary>
    private void AddToKeywords(StdFileCommand commandToAdd)
    {
      for (int i = 0; i < commandToAdd.StartsWithList.Count; i++)
      {
        if (i == 0)
        {
          foreach (var keyword in commandToAdd.StartsWithList[i].Where(keyword => !keyword.IsBuiltIn))
          {
            AddKeyword(SearchTable[StartRootName], keyword.Short);
          }
        }
        else
        {
          foreach (var keyword in commandToAdd.StartsWithList[i].Where(keyword => !keyword.IsBuiltIn))
          {
            AddKeyword(SearchTable[IntRootName], keyword.Short);
          }
        }
      }

      if (commandToAdd.CommandKeywordList != null)
      {
        foreach (var keywordList in commandToAdd.CommandKeywordList)
        {
          if (keywordList.Value.Count > 0)
          {
            foreach (var keyword in keywordList.Value.Where(keyword => !keyword.IsBuiltIn))
            {
              AddKeyword(SearchTable[IntRootName], keyword.Short);
            }
          }
        }
      }
    }

    /// <summary>
    /// Adds one node per character and marks only the last one as a keyword end. An empty keyword
    /// adds nothing, and re-adding a keyword changes nothing.
    /// </summary>
    private static void AddKeyword(StdFileKeywordSearchNode root, string keywordToAdd)
    {
      var node = root;

      for (var i = 0; i < keywordToAdd.Length; i++)
      {
        if (!node.Children.ContainsKey(keywordToAdd[i]))
          node.Children.Add(keywordToAdd[i], new StdFileKeywordSearchNode());

        node = node.Children[keywordToAdd[i]];

        if (i == keywordToAdd.Length - 1)
          node.IsKeyword = true;
      }
    }

    public bool SearchStart(string wordToCheck)
    {
      return Search(StartRootName, wordToCheck);
    }

    public bool SearchInt(string wordToCheck)
    {
      return Search(IntRootName, wordToCheck);
    }

    /// <summary>
    /// Returns true as soon as the walk reaches a node that ends a keyword, so any word that starts
    /// with a stored keyword matches. With "JOI" stored, "JOINTS" is true, while "JO" is false
    /// because its node is not an end. An empty word is false. Matching is case-sensitive, so only
    /// stored short forms in upper case can be found through IsKeyword.
    /// </summary>
    private bool Search(string nodeTreeName, string wordToCheck)
    {
      if (!SearchTable.ContainsKey(nodeTreeName))
        return false;

      var node = SearchTable[nodeTreeName];
      var isKeyword = false;

      var charArray = wordToCheck.ToCharArray();
      for (var i = 0; i < charArray.Length; i++)
      {
        if (node.Children.ContainsKey(charArray[i]))
        {
          node = node.Children[charArray[i]];

          if (node.IsKeyword)
          {
            isKeyword = node.IsKeyword;
            break;
          }

          continue;
        }

        if (node.IsKeyword && !isKeyword)
        {
          isKeyword = node.IsKeyword;
          break;
        }
        break;
      }

      if (node.IsKeyword && !isKeyword)
        isKeyword = node.IsKeyword;

      return isKeyword;
    }

    public bool IsKeyword(int textPosition, string textToCheck)
    {
      textToCheck = textToCheck.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
      // Position 0 checks the start root, and any other position checks the other root.
      return textPosition == 0 ? SearchStart(textToCheck) : SearchInt(textToCheck);
    }

    #endregion Methods
  }
}
