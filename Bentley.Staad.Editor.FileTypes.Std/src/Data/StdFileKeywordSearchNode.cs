/*
 * One node of a character tree: children are keyed by the next character, and IsKeyword is true
 * only where some stored keyword ends, not on the nodes along its path.
 */
using System.Collections.Generic;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileKeywordSearchNode
  {
    #region Constructors

    public StdFileKeywordSearchNode()
    {
      IsKeyword = false;
      Children = new SortedDictionary<char, StdFileKeywordSearchNode>();
    }

    public StdFileKeywordSearchNode(bool isKeyword)
    {
      IsKeyword = isKeyword;
      Children = new SortedDictionary<char, StdFileKeywordSearchNode>();
    }

    #endregion Constructors

    #region Properties

    public SortedDictionary<char, StdFileKeywordSearchNode> Children { get; private set; }
    public bool IsKeyword { get; set; }
    #endregion Properties
  }
}
