/*
 * Empty event data for leaving the grid past its last or first field.
 */
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public class MoveAfterLastFieldEventArgs : RoutedEventArgs
    {
    
    }
}
