/*
 * Adapts a SteelCollection point to IPoint and keeps no state of its own beyond the point it
 * wraps.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// A SteelCollection point seen through this library's interface.
    /// </summary>
    internal class CSectionCustomPoint : IPoint
    {
        private readonly SteelCollection.IPoint mPoint;

        public CSectionCustomPoint(SteelCollection.IPoint Point)
        {
            mPoint = Point;
        }

        /// <summary>
        /// Unwraps the point for SteelCollection calls, such as the custom section's AddSegment.
        /// </summary>
        internal SteelCollection.IPoint Point => mPoint;

        public double R => mPoint.R;

        public double T => mPoint.T;

        public double FilletRadious
        {
            get { return mPoint.FilletRadious; }
            set { mPoint.FilletRadious = value; }
        }
    }
}
