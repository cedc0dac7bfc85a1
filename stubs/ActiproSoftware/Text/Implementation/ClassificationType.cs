// Stand-in for Actipro SyntaxEditor's ClassificationType (ActiproSoftware.Text.Implementation), which
// is not served.
namespace ActiproSoftware.Text.Implementation
{
    public class ClassificationType : IClassificationType
    {
        public ClassificationType(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public override string ToString()
        {
            return Key;
        }
    }
}
