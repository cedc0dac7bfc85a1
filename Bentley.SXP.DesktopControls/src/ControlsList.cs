using System.Collections.Generic;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls
{
    /// <summary>
    /// The controls the factories built, by key (e.g. a ribbon item's group and name), so they can
    /// be found again. Adding a key already held replaces its control only when asked to.
    /// </summary>
    public static class ControlsList
    {
        private static readonly Dictionary<string, FrameworkElement> s_controls = new Dictionary<string, FrameworkElement>();

        public static void Add(string key, FrameworkElement control, bool replace)
        {
            if (key == null)
            {
                return;
            }
            if (!s_controls.ContainsKey(key) || replace)
            {
                s_controls[key] = control;
            }
        }

        public static void Clear()
        {
            s_controls.Clear();
        }
    }
}
