// Stand-in for Actipro SyntaxEditor's view selection (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: the selected range; the caret is at its end.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class EditorViewSelection
    {
        public int StartOffset { get; private set; }

        public int EndOffset { get; private set; }

        public int CaretOffset => EndOffset;

        public void SelectRange(int startOffset, int length)
        {
            StartOffset = startOffset;
            EndOffset = startOffset + length;
        }
    }
}
