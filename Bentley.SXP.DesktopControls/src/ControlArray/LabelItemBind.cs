using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// The binding of an element that shows a text or runs an action (label, button, pop-up).
    /// </summary>
    public class LabelItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<string> m_text;

        public LabelItemBind(ControlArrayBaseItem item, IPropertyLinker<string> text)
            : base(item)
        {
            m_text = text;
        }

        public string Text
        {
            get { return m_text == null ? string.Empty : m_text.Value; }
        }
    }
}
