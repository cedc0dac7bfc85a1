// Stand-in for Actipro SyntaxEditor's CompletionFilter
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served.
using System;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CompletionFilter : ICompletionFilter
    {
        private readonly Func<ICompletionSession, ICompletionItem, CompletionFilterResult> m_filter;

        public CompletionFilter(string key, Func<ICompletionSession, ICompletionItem, CompletionFilterResult> filter)
        {
            Key = key;
            m_filter = filter;
        }

        public string Key { get; }

        public CompletionFilterDisplayMode DisplayMode { get; set; }

        /// <summary>
        /// What the filter bar shows: text or an image.
        /// </summary>
        public object Content { get; set; }

        public string GroupName { get; set; }

        public object ToolTip { get; set; }

        public CompletionFilterResult Filter(ICompletionSession session, ICompletionItem item)
        {
            return m_filter(session, item);
        }
    }
}
