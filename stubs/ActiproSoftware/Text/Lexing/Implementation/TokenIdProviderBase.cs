// Stand-in for Actipro SyntaxEditor's TokenIdProviderBase (ActiproSoftware.Text.Lexing.Implementation),
// which is not served.
namespace ActiproSoftware.Text.Lexing.Implementation
{
    public abstract class TokenIdProviderBase : ITokenIdProvider
    {
        public abstract int MinId { get; }

        public abstract int MaxId { get; }

        public abstract bool ContainsId(int id);

        public abstract string GetKey(int id);

        public abstract string GetDescription(int id);
    }
}
