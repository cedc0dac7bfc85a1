// Stand-in for Actipro SyntaxEditor's ReadOnlyRegionTag (ActiproSoftware.Text.Tagging.Implementation),
// which is not served: marks text read-only, classified so that it is drawn as such.
namespace ActiproSoftware.Text.Tagging.Implementation
{
    public class ReadOnlyRegionTag : IReadOnlyRegionTag, IClassificationTag
    {
        public IClassificationType ClassificationType => ClassificationTypes.ReadOnlyRegion;
    }
}
