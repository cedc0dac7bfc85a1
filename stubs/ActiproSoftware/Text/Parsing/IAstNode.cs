// Stand-in for Actipro SyntaxEditor's IAstNode (ActiproSoftware.Text.Parsing), which is not served:
// a node of a parsed document's syntax tree, handed to the editor's document map.
namespace ActiproSoftware.Text.Parsing
{
    public interface IAstNode
    {
    }
}
