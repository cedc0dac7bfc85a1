/*
 * Gives WPF a separate default-style key so this Expander subclass can be styled on its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.CustomTitleExpander
{ 
    /// <summary>
    /// CustomExpander class
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CustomExpander : Expander
    {
        /// <summary>
        /// Custom Expander Constructor
        /// </summary>
        static CustomExpander()
        {
            // Without this override the control would keep Expander's default style key, so a
            // theme style keyed to CustomExpander would never be applied.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomExpander), new FrameworkPropertyMetadata(typeof(CustomExpander)));
        }
    }
}
