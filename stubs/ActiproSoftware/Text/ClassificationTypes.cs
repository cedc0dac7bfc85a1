// Stand-in for Actipro SyntaxEditor's ClassificationTypes (ActiproSoftware.Text), which is not served:
// the classification types of the editor itself (the one used here).
using ActiproSoftware.Text.Implementation;

namespace ActiproSoftware.Text
{
    public static class ClassificationTypes
    {
        public static IClassificationType ReadOnlyRegion { get; } = new ClassificationType("ReadOnlyRegion");
    }
}
