// Stand-in for Actipro SyntaxEditor's TextPosition (ActiproSoftware.Text), which is not served:
// a zero-based line and character position in a text snapshot.
namespace ActiproSoftware.Text
{
    public struct TextPosition
    {
        public TextPosition(int line, int character)
        {
            Line = line;
            Character = character;
        }

        public int Line { get; }

        public int Character { get; }

        public override string ToString()
        {
            return string.Format("({0},{1})", Line, Character);
        }
    }
}
