using ActiproSoftware.Text.Lexing;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Lexing
{
    /// <summary>
    /// The lexer's state handed to the lexer target with each token. What the lexer carries from
    /// line to line is in the data manager's lookup data, so the state is the lexer itself.
    /// </summary>
    public class StdFileLexicalStateNode : ILexerContext
    {
        public StdFileLexicalStateNode(StdFileLexicalParser lexer)
        {
            Lexer = lexer;
        }

        public StdFileLexicalParser Lexer { get; }
    }
}
