/*
 * One node of a command path tree: children are keyed by a keyword's short form, and CommandName
 * stays empty unless some command's path ends at this node.
 */
using System.Collections.Generic;

namespace Bentley.Staad.Editor.FileTypes.Std.Data
{
  public class StdFileCommandSearchNode
  {
    public StdFileCommandSearchNode()
    {
      CommandName = string.Empty;
      Children = new SortedDictionary<string, StdFileCommandSearchNode>();
    }

    public StdFileCommandSearchNode(string commandName)
    {
      CommandName = commandName;
      Children = new SortedDictionary<string, StdFileCommandSearchNode>();
    }

    public SortedDictionary<string, StdFileCommandSearchNode> Children { get; private set; }
    public string CommandName { get; set; }
  }
}
