// Stand-in for Actipro SyntaxEditor's ILexerTarget (ActiproSoftware.Text.Lexing), which is not served:
// receives the tokens a lexer finds.
namespace ActiproSoftware.Text.Lexing
{
    public interface ILexerTarget
    {
        /// <summary>
        /// Returns false when the target wants no more tokens.
        /// </summary>
        bool OnTokenParsed(IToken token, ILexerContext context);

        void OnPostParse(int endOffset);
    }
}
