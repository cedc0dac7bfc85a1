using System;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls
{
    /// <summary>
    /// Icons drawn as canvases, kept in a resource dictionary by name.
    /// </summary>
    public class IconResourcesDictionary
    {
        private readonly ResourceDictionary m_resources;

        public IconResourcesDictionary(string uri)
        {
            m_resources = new ResourceDictionary { Source = new Uri(uri, UriKind.RelativeOrAbsolute) };
        }

        public Canvas IconAsCanvas(string iconName)
        {
            return string.IsNullOrEmpty(iconName) ? null : m_resources[iconName] as Canvas;
        }
    }
}
