// Stand-in for Actipro SyntaxEditor's IHighlightingStyleRegistry
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting), which is not served: the style of each
// classification type.
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting
{
    public interface IHighlightingStyleRegistry
    {
        /// <summary>
        /// Null for a type with no style.
        /// </summary>
        IHighlightingStyle this[IClassificationType classificationType] { get; }

        /// <summary>
        /// A type that has a style already is refused (ArgumentException) unless overwriteExisting.
        /// </summary>
        void Register(IClassificationType classificationType, IHighlightingStyle style, bool overwriteExisting = false);
    }
}
