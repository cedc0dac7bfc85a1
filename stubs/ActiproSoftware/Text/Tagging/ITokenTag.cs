// Stand-in for Actipro SyntaxEditor's ITokenTag (ActiproSoftware.Text.Tagging), which is not served:
// a lexer token with its classification.
using ActiproSoftware.Text.Lexing;

namespace ActiproSoftware.Text.Tagging
{
    public interface ITokenTag : IClassificationTag
    {
        IToken Token { get; }
    }
}
