// Stand-in for Actipro SyntaxEditor's ILineCommenter (ActiproSoftware.Text), which is not served: the
// language service the editor comments lines out and in with.
namespace ActiproSoftware.Text
{
    public interface ILineCommenter
    {
    }
}
