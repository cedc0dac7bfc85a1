// Stand-in for Actipro SyntaxEditor's ClassificationTag (ActiproSoftware.Text.Tagging.Implementation),
// which is not served.
namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class ClassificationTag : IClassificationTag
    {
        public ClassificationTag(IClassificationType classificationType)
        {
            ClassificationType = classificationType;
        }

        public IClassificationType ClassificationType { get; }
    }
}
