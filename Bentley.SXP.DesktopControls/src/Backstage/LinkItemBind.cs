/*
 * Bindable link entry with an icon, two captions and a hint; Action returns the linker's Command
 * and needs a non-null linker.
 */
using System.Windows.Input;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class LinkItemBind
    {
        private readonly Constructs.IMethodLinker m_linker;

        public LinkItemBind(Constructs.IMethodLinker linker)
        {
            m_linker = linker;
        }

        public ICommand Action { get { return m_linker.Command; } }
        public Canvas Icon { get; set; }
        public string MainCaption { get; set; }
        public string SecondaryCaption { get; set; }
        public string Hint { get; set; }

    }
}
