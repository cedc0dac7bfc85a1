// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// the named brushes, only those the editor's file types name (their default colours and the
// current line's fallback), with WPF's values.
namespace System.Windows.Media
{
    public static class Brushes
    {
        public static SolidColorBrush Black { get; } = Named(0x000000);

        public static SolidColorBrush Blue { get; } = Named(0x0000FF);

        public static SolidColorBrush Brown { get; } = Named(0xA52A2A);

        public static SolidColorBrush DarkGray { get; } = Named(0xA9A9A9);

        public static SolidColorBrush Green { get; } = Named(0x008000);

        public static SolidColorBrush Red { get; } = Named(0xFF0000);

        public static SolidColorBrush SlateGray { get; } = Named(0x708090);

        public static SolidColorBrush Teal { get; } = Named(0x008080);

        public static SolidColorBrush White { get; } = Named(0xFFFFFF);

        private static SolidColorBrush Named(int rgb)
        {
            return new SolidColorBrush(Color.FromArgb(0xFF, (byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb));
        }
    }
}
