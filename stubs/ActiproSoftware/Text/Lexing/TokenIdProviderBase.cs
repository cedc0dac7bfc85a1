// Stand-in for Actipro SyntaxEditor's TokenIdProviderBase (ActiproSoftware.Text.Lexing.Implementation),
// which is not served: the range of a language's token ids and their names.
namespace ActiproSoftware.Text.Lexing.Implementation
{
    public abstract class TokenIdProviderBase
    {
        public abstract int MinId { get; }

        public abstract int MaxId { get; }

        public abstract bool ContainsId(int id);

        public abstract string GetKey(int id);

        public abstract string GetDescription(int id);
    }
}
