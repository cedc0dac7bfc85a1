namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing
{
    using ActiproSoftware.Text.Lexing;

    /// <summary>
    /// The lexer's state handed to the lexer target with each token. The lexer keeps no state
    /// between lines, so the state is the lexer itself.
    /// </summary>
    public class AnlFileLexicalStateNode : ILexerContext
    {
        public AnlFileLexicalStateNode(AnlFileLexicalParser lexer)
        {
            this.Lexer = lexer;
        }

        public AnlFileLexicalParser Lexer { get; }
    }
}
