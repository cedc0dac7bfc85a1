/*
 * Declares an empty FrameworkElement subclass with only a parameterless constructor.
 */
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public class WorksheetFramework : FrameworkElement
    {
        public WorksheetFramework()
        {

        }
    }
}
