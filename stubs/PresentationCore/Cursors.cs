// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// the system's mouse pointers used here.
namespace System.Windows.Input
{
    public static class Cursors
    {
        private static readonly Cursor s_wait = new Cursor("Wait");

        public static Cursor Wait => s_wait;
    }
}
