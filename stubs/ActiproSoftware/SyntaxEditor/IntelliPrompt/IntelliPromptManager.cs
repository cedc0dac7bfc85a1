// Stand-in for Actipro SyntaxEditor's IntelliPrompt manager
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: the sessions open
// in an editor.
using System.Collections.Generic;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public class IntelliPromptManager
    {
        public IList<IIntelliPromptSession> Sessions { get; } = new List<IIntelliPromptSession>();
    }
}
