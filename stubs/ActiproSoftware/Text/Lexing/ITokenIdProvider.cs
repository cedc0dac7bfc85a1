// Stand-in for Actipro SyntaxEditor's ITokenIdProvider (ActiproSoftware.Text.Lexing), which is not
// served: the range of a language's token ids and their names.
namespace ActiproSoftware.Text.Lexing
{
    public interface ITokenIdProvider
    {
        int MinId { get; }

        int MaxId { get; }

        bool ContainsId(int id);

        string GetKey(int id);

        string GetDescription(int id);
    }
}
