// Stand-in for Actipro SyntaxEditor's ICodeDocument (ActiproSoftware.Text), which is not served:
// a document with a file name, its current text, the language that reads it and what the
// language's parser made of it.
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Utility;

namespace ActiproSoftware.Text
{
    public interface ICodeDocument
    {
        string FileName { get; set; }

        /// <summary>
        /// Setting a language parses the text again with it.
        /// </summary>
        ISyntaxLanguage Language { get; set; }

        ITextSnapshot CurrentSnapshot { get; }

        /// <summary>
        /// The language parser's result for the current text, or null when it has no parser.
        /// </summary>
        IParseData ParseData { get; }

        PropertyDictionary Properties { get; }

        /// <summary>
        /// The tags of type T from all the language's tagger providers.
        /// </summary>
        ITagAggregator<T> CreateTagAggregator<T>() where T : ITag;

        /// <summary>
        /// Replaces the text (line ends of any kind become '\n') and parses it.
        /// </summary>
        void SetText(string text);
    }
}
