/*
 * Code-behind for a user control whose constructor only loads its XAML content; it has no logic or
 * state of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.SearchTool
{
    /// <summary>
    /// Interaction logic for SearchToolView.xaml
    /// </summary>
    public partial class SearchToolView : UserControl
    {
        public SearchToolView()
        {
            InitializeComponent();
        }

    }
}
