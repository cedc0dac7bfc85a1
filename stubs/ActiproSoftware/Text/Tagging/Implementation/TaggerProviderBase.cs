// Stand-in for Actipro SyntaxEditor's TaggerProviderBase<T> (ActiproSoftware.Text.Tagging.Implementation),
// which is not served: the base of a provider of taggers of type T; the derived provider creates them.
namespace ActiproSoftware.Text.Tagging.Implementation
{
    public abstract class TaggerProviderBase<T>
    {
    }
}
