// Stand-in for Actipro SyntaxEditor's ILexer (ActiproSoftware.Text.Lexing), which is not served:
// a language's lexer hands the tokens of a range to a target.
namespace ActiproSoftware.Text.Lexing
{
    public interface ILexer
    {
        ITokenIdProvider TokenIdProvider { get; }

        /// <summary>
        /// Lexes the range (whole lines) and returns the range it covered.
        /// </summary>
        TextRange Parse(TextSnapshotRange snapshotRange, ILexerTarget lexerTarget);
    }
}
