// Stand-in for Actipro SyntaxEditor's ITag (ActiproSoftware.Text.Tagging), which is not served:
// data a tagger attaches to a range of text.
namespace ActiproSoftware.Text.Tagging
{
    public interface ITag
    {
    }
}
