// Stand-in for Actipro SyntaxEditor's IParseRequest (ActiproSoftware.Text.Parsing), which is not
// served: the snapshot a parser is asked to parse.
namespace ActiproSoftware.Text.Parsing
{
    public interface IParseRequest
    {
        ITextSnapshot Snapshot { get; }
    }
}
