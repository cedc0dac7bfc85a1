using System.Windows;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// The tooltip of the editor being edited: its hint, shown over it until restored.
    /// </summary>
    public class EditorTooltip
    {
        private readonly ToolTip m_toolTip;
        private FrameworkElement m_editor;

        public EditorTooltip(bool isOpenOnStart)
        {
            m_toolTip = new ToolTip { IsOpen = isOpenOnStart };
        }

        public void Show(FrameworkElement editor)
        {
            // Any earlier hint is closed first, so only one editor's hint is ever open; an editor
            // without a tooltip leaves it closed.
            Restore();
            if (editor == null || editor.ToolTip == null)
            {
                return;
            }
            m_editor = editor;
            m_toolTip.Content = editor.ToolTip;
            m_toolTip.PlacementTarget = editor;
            m_toolTip.IsOpen = true;
        }

        public void Restore()
        {
            m_toolTip.IsOpen = false;
            m_editor = null;
        }

        /// <summary>
        /// Re-reads the current editor's tooltip after its text changes; after Restore there is no
        /// editor and nothing happens.
        /// </summary>
        public void Refresh()
        {
            if (m_editor != null)
            {
                m_toolTip.Content = m_editor.ToolTip;
            }
        }
    }
}
