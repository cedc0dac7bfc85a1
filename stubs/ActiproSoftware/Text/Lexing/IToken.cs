// Stand-in for Actipro SyntaxEditor's IToken (ActiproSoftware.Text.Lexing), which is not served:
// a piece of text a lexer recognised, with its id and range.
namespace ActiproSoftware.Text.Lexing
{
    public interface IToken
    {
        int Id { get; }

        string Key { get; }

        int StartOffset { get; }

        int EndOffset { get; }

        int Length { get; }

        TextPosition StartPosition { get; }

        TextPosition EndPosition { get; }
    }
}
