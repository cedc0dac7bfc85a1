// Stand-in for Actipro SyntaxEditor's CompletionItem
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CompletionItem : ICompletionItem
    {
        public CompletionItem(string text, IImageSourceProvider imageSourceProvider, IContentProvider descriptionProvider)
        {
            Text = text;
            ImageSourceProvider = imageSourceProvider;
            DescriptionProvider = descriptionProvider;
            AutoCompletePreText = text;
        }

        public string Text { get; }

        public IImageSourceProvider ImageSourceProvider { get; }

        public IContentProvider DescriptionProvider { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// The text inserted before the caret; the item's text unless set.
        /// </summary>
        public string AutoCompletePreText { get; set; }

        public string AutoCompletePostText { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
