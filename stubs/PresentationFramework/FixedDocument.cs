// Stand-in for WPF's PresentationFramework (WPF does not run under Mono, which has no such
// assembly): the FixedDocument type, so that the editor's file-type modules, whose printing
// methods return it, can be loaded. It holds no pages: printing needs WPF itself.
namespace System.Windows.Documents
{
    public class FixedDocument
    {
    }
}
