// Stand-in for Actipro SyntaxEditor's IClassificationTag (ActiproSoftware.Text.Tagging), which is not
// served: a tag that gives its range a classification type (and so a highlighting style).
namespace ActiproSoftware.Text.Tagging
{
    public interface IClassificationTag : ITag
    {
        IClassificationType ClassificationType { get; }
    }
}
