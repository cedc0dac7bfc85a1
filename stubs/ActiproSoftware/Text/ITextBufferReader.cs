// Stand-in for Actipro SyntaxEditor's ITextBufferReader (ActiproSoftware.Text), which is not served:
// reads the raw text of a snapshot.
namespace ActiproSoftware.Text
{
    public interface ITextBufferReader
    {
        int Offset { get; set; }

        string GetSubstring(int offset, int length);
    }
}
