// Stand-in for Actipro SyntaxEditor's IClassificationType (ActiproSoftware.Text), which is not served:
// a kind of text (warning, comment...) that a highlighting style is registered for.
namespace ActiproSoftware.Text
{
    public interface IClassificationType
    {
        string Key { get; }
    }
}
