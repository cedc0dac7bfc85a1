// Stand-in for WPF's PresentationFramework (WPF does not run under Mono, which has no such
// assembly): the Window type, so that classes naming it in their method signatures (a plug-in
// handed its owner window) can be loaded. No window can be shown.
namespace System.Windows
{
    public class Window
    {
    }
}
