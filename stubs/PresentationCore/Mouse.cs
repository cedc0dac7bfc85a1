// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// the pointer that overrides every element's own; null gives control back to the elements.
namespace System.Windows.Input
{
    public static class Mouse
    {
        public static Cursor OverrideCursor { get; set; }
    }
}
