// Stand-in for Actipro SyntaxEditor's ParseRequest (ActiproSoftware.Text.Parsing), which is not served.
namespace ActiproSoftware.Text.Parsing
{
    public class ParseRequest : IParseRequest
    {
        public ParseRequest(ITextSnapshot snapshot)
        {
            Snapshot = snapshot;
        }

        public ITextSnapshot Snapshot { get; }
    }
}
