// Stand-in for Actipro SyntaxEditor's ITextBufferReader (ActiproSoftware.Text), which is not served:
// reads raw text forwards from an offset; past the end it reads '\0'.
namespace ActiproSoftware.Text
{
    public interface ITextBufferReader
    {
        int Offset { get; set; }

        bool IsAtEnd { get; }

        char Peek();

        char Read();

        string GetSubstring(int offset, int length);
    }
}
