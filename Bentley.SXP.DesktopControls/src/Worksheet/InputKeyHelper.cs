/*
 * Reads the live keyboard state: the modifier flags for Shift and Control, the key state for Enter
 * and Escape, and the key carried by a routed event for Space.
 */
using System.Windows.Input;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    internal static class InputKeyHelper
    {
        public static bool IsShiftKeyDown()
        {
            return (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
        }

        public static bool IsControlKeyDown()
        {
            return (Keyboard.Modifiers & ModifierKeys.Control) != 0;
        }

        public static bool IsEnterKeyDown()
        {
            return Keyboard.IsKeyDown(Key.Enter);
        }

        public static bool IsEscapeKeyDown()
        {
            return Keyboard.IsKeyDown(Key.Escape);
        }

        public static bool IsSpaceKeyDown(System.Windows.RoutedEventArgs e)
        {
            // Events that are not key events, such as mouse events, give false.
            var key = e as KeyEventArgs;
            return key != null && key.Key == Key.Space;
        }
    }
}
