namespace MathExtensions
{
    public static partial class MathEx
    {
        /// <summary>
        /// Point geometry of the library. Its callers import it with <c>using static</c> and call
        /// none of its members (they use their own point types), so it holds none.
        /// </summary>
        public static class GeometricPoint
        {
        }
    }
}
