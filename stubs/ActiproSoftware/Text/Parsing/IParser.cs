// Stand-in for Actipro SyntaxEditor's IParser (ActiproSoftware.Text.Parsing), which is not served:
// a language's parser; the document runs it on each new text and keeps the result as ParseData.
namespace ActiproSoftware.Text.Parsing
{
    public interface IParser
    {
        IParseData Parse(IParseRequest request);
    }
}
