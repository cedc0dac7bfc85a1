// Stand-in for Actipro SyntaxEditor's EditorDocument (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: holds the text as a snapshot that is replaced on each change, and runs the
// language's parser on it at once (the editor does so in the background).
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class EditorDocument : IEditorDocument
    {
        private ISyntaxLanguage m_language = SyntaxLanguage.PlainText;

        public EditorDocument()
        {
            CurrentSnapshot = new TextSnapshot(this, string.Empty);
        }

        public string FileName { get; set; }

        public ISyntaxLanguage Language
        {
            get { return m_language; }
            set
            {
                m_language = value ?? SyntaxLanguage.PlainText;
                CurrentSnapshot = new TextSnapshot(this, CurrentSnapshot.Text);
                Parse();
            }
        }

        public ITextSnapshot CurrentSnapshot { get; private set; }

        public IParseData ParseData { get; private set; }

        public PropertyDictionary Properties { get; } = new PropertyDictionary();

        public ITagAggregator<T> CreateTagAggregator<T>() where T : ITag
        {
            return new TagAggregator<T>(this);
        }

        public void SetText(string text)
        {
            text = (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
            CurrentSnapshot = new TextSnapshot(this, text);
            Parse();
        }

        private void Parse()
        {
            var parser = m_language.GetService<IParser>();
            ParseData = parser?.Parse(new ParseRequest(CurrentSnapshot));
        }
    }
}
