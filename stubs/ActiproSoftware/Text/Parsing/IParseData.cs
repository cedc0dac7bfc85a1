// Stand-in for Actipro SyntaxEditor's IParseData (ActiproSoftware.Text.Parsing), which is not served:
// what a language's parser makes of a document.
namespace ActiproSoftware.Text.Parsing
{
    public interface IParseData
    {
    }
}
