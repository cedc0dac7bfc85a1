// Stand-in for Actipro SyntaxEditor's AmbientHighlightingStyleRegistry
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting), which is not served: the registry all
// editors of the process share, keyed by the classification type's key.
using System;
using System.Collections.Generic;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting
{
    public class AmbientHighlightingStyleRegistry : IHighlightingStyleRegistry
    {
        private readonly Dictionary<string, IHighlightingStyle> m_styles = new Dictionary<string, IHighlightingStyle>();

        public static AmbientHighlightingStyleRegistry Instance { get; } = new AmbientHighlightingStyleRegistry();

        public IHighlightingStyle this[IClassificationType classificationType]
        {
            get
            {
                IHighlightingStyle style;
                return m_styles.TryGetValue(classificationType.Key, out style) ? style : null;
            }
        }

        public void Register(IClassificationType classificationType, IHighlightingStyle style, bool overwriteExisting = false)
        {
            if (!overwriteExisting && m_styles.ContainsKey(classificationType.Key))
            {
                throw new ArgumentException("A style is registered already for " + classificationType.Key);
            }

            m_styles[classificationType.Key] = style;
        }
    }
}
