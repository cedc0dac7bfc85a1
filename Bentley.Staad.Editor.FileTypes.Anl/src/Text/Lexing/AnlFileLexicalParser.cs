namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Lexing
{
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Lexing;

    /// <summary>
    /// The lexer of analysis output files: each line becomes one token typed by its line type
    /// (warning, error, note, text), with symbol spans cut out of it.
    /// </summary>
    public class AnlFileLexicalParser : ILexer
    {
        public AnlFileTypeModule OwnerModule { get; set; }

        public AnlFileTokenIdProvider TokenIdProvider { get; set; }

        ITokenIdProvider ILexer.TokenIdProvider => this.TokenIdProvider;

        public TextRange Parse(TextSnapshotRange snapshotRange, ILexerTarget lexerTarget)
        {
            return AnlFileTokenBuilder.BuildTokens(snapshotRange, lexerTarget, this.TokenIdProvider);
        }
    }
}
