// Stand-in for Actipro SyntaxEditor's IReadOnlyRegionTag (ActiproSoftware.Text.Tagging), which is not
// served: marks text the user may not change.
namespace ActiproSoftware.Text.Tagging
{
    public interface IReadOnlyRegionTag : ITag
    {
    }
}
