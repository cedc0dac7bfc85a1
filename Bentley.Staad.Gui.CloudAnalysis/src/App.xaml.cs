/*
 * Defines the WPF application type; it adds nothing beyond the base Application.
 */
using System.Windows;

namespace Bentley.Staad.Gui.CloudAnalysis
{
    public class App : Application
    {
    }
}
