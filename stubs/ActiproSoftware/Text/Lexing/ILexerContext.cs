// Stand-in for Actipro SyntaxEditor's ILexerContext (ActiproSoftware.Text.Lexing), which is not served:
// the lexer's state at a token, handed to the target with it.
namespace ActiproSoftware.Text.Lexing
{
    public interface ILexerContext
    {
    }
}
