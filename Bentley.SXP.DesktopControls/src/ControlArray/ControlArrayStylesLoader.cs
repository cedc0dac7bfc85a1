using System;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// Loads the styles of the control array's editors.
    /// </summary>
    public class ControlArrayStylesLoader
    {
        public const string ResourceUri = "/Bentley.SXP.DesktopControls;component/ControlArray/Resources/ControlArrayResourceDictionary.xaml";

        public ResourceDictionary Load()
        {
            return new ResourceDictionary { Source = new Uri(ResourceUri, UriKind.Relative) };
        }
    }
}
