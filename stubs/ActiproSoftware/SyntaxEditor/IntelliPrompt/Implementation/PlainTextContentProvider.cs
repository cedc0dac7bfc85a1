// Stand-in for Actipro SyntaxEditor's PlainTextContentProvider
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class PlainTextContentProvider : IContentProvider
    {
        private readonly string m_text;

        public PlainTextContentProvider(string text)
        {
            m_text = text;
        }

        public object GetContent()
        {
            return m_text;
        }
    }
}
