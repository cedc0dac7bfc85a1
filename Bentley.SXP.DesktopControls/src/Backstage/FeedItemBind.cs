/*
 * Bindable feed entry holding captions, a timestamp, an icon and a hint; Action reads the linker's
 * Command on every get, so the linker must not be null.
 */
using System.Windows.Input;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class FeedItemBind
    {
        private readonly Constructs.IMethodLinker m_linker;

        public FeedItemBind(Constructs.IMethodLinker linker)
        {
            m_linker = linker;
        }

        public ICommand Action { get { return m_linker.Command; } }
        public string MainCaption { get; set; }
        public string Description { get; set; }
        public string TimeStamp { get; set; }
        public Canvas FeedIcon { get; set; }
        public string Hint { get; set; }
    }
}
