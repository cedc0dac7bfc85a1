// Stand-in for Actipro SyntaxEditor's ICodeDocument (ActiproSoftware.Text), which is not served:
// a document with a file name, its current text and the language that reads it.
namespace ActiproSoftware.Text
{
    public interface ICodeDocument
    {
        string FileName { get; set; }

        ISyntaxLanguage Language { get; set; }

        ITextSnapshot CurrentSnapshot { get; }

        /// <summary>
        /// Replaces the text; line ends of any kind become '\n'.
        /// </summary>
        void SetText(string text);
    }
}
