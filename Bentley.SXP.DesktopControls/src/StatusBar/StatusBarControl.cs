/*
 * Lays out three ContentControls in one grid of three equal-width columns, left to right, and each
 * region property reads and writes the matching control's Content directly.
 */
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.StatusBar
{
    /// <summary>
    /// The status bar: left, centre and right regions, each showing its content.
    /// </summary>
    public class StatusBarControl : UserControl
    {
        private readonly ContentControl m_left = new ContentControl();
        private readonly ContentControl m_center = new ContentControl();
        private readonly ContentControl m_right = new ContentControl();

        public StatusBarControl()
        {
            var grid = new Grid();
            for (int i = 0; i < 3; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition());
            }
            // The left control stays in column 0, the default, so only the centre and right
            // controls need a column set; without these calls all three would sit in the same
            // cell.
            Grid.SetColumn(m_center, 1);
            Grid.SetColumn(m_right, 2);
            grid.Children.Add(m_left);
            grid.Children.Add(m_center);
            grid.Children.Add(m_right);
            Content = grid;
        }

        public object LeftRegionContent
        {
            get { return m_left.Content; }
            set { m_left.Content = value; }
        }

        public object CenterRegionContent
        {
            get { return m_center.Content; }
            set { m_center.Content = value; }
        }

        public object RightRegionContent
        {
            get { return m_right.Content; }
            set { m_right.Content = value; }
        }
    }
}
