/*
 * Bindable recent-model entry with a thumbnail, three captions and a hint; Action returns the
 * linker's Command on each read, so a null linker makes reading Action throw.
 */
using System.Windows.Input;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class RecentModelItemBind
    {
        private readonly Constructs.IMethodLinker m_linker;

        public RecentModelItemBind(Constructs.IMethodLinker linker)
        {
            m_linker = linker;
        }

        public ICommand Action { get { return m_linker.Command; } }
        public ImageSource Thumbnail { get; set; }
        public string MainCaption { get; set; }
        public string SecondaryCaption { get; set; }
        public string AuxiliarCaption { get; set; }
        public string Hint { get; set; }
    }
}
