// Stand-in for Actipro SyntaxEditor's DisplayItemClassificationTypeProvider
// (ActiproSoftware.Windows.Controls.SyntaxEditor), which is not served: the classification types of
// the editor's own display items; only the current line is used here.
using System.Collections.Generic;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class DisplayItemClassificationTypeProvider
    {
        public IClassificationType CurrentLine { get; } = new ClassificationType("CurrentLine");

        /// <summary>
        /// Gives each display item type an empty style in the ambient registry, unless it has one.
        /// </summary>
        public IEnumerable<IClassificationType> RegisterAll()
        {
            var registry = AmbientHighlightingStyleRegistry.Instance;
            if (registry[CurrentLine] == null)
            {
                registry.Register(CurrentLine, new HighlightingStyle());
            }

            return new[] { CurrentLine };
        }
    }
}
