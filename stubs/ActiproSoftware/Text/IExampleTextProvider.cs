// Stand-in for Actipro SyntaxEditor's IExampleTextProvider (ActiproSoftware.Text), which is not
// served: a language service giving sample text of the language (for previews).
namespace ActiproSoftware.Text
{
    public interface IExampleTextProvider
    {
        string ExampleText { get; }
    }
}
