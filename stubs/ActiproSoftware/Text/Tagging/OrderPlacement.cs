// Stand-in for Actipro SyntaxEditor's OrderPlacement (ActiproSoftware.Text.Tagging), which is not
// served: where a tagger goes relative to another.
namespace ActiproSoftware.Text.Tagging
{
    public enum OrderPlacement
    {
        Before,
        After
    }
}
