using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using Bentley.Staad.Editor.FileTypes.Std.Data;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Lexing
{
    /// <summary>
    /// The lexer of input files: hands the range to StdFileTokenBuilder with the language data.
    /// </summary>
    public class StdFileLexicalParser : ILexer
    {
        public StdFileTypeModule OwnerModule { get; set; }

        public StdFileDataManager DataManager { get; set; }

        public StdFileTokenIdProvider TokenIdProvider { get; set; }

        ITokenIdProvider ILexer.TokenIdProvider => TokenIdProvider;

        public TextRange Parse(TextSnapshotRange snapshotRange, ILexerTarget lexerTarget)
        {
            return StdFileTokenBuilder.BuildTokens(snapshotRange, lexerTarget, TokenIdProvider, DataManager);
        }
    }
}
