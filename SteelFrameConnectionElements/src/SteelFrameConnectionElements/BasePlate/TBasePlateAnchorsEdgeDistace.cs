using System;
using System.Linq;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// The anchors' distances to the edges of the plate's outline (its bounding rectangle).
    /// </summary>
    public class TBasePlateAnchorsEdgeDistace
    {
        private readonly xyz[] mAnchors;
        private readonly double mLeft, mRight, mBottom, mTop;

        public TBasePlateAnchorsEdgeDistace(Func<xyz[]> Anchors, Func<xyz[]> Plate)
        {
            mAnchors = Anchors() ?? new xyz[0];
            xyz[] plate = Plate() ?? new xyz[0];
            mLeft = plate.Length == 0 ? 0.0 : plate.Min(p => p.x);
            mRight = plate.Length == 0 ? 0.0 : plate.Max(p => p.x);
            mBottom = plate.Length == 0 ? 0.0 : plate.Min(p => p.y);
            mTop = plate.Length == 0 ? 0.0 : plate.Max(p => p.y);
        }

        public double LeftEdgeDistance(int Index)
        {
            return mAnchors[Index].x - mLeft;
        }

        /// <summary>
        /// The least distance of any anchor to any edge (zero with no anchors).
        /// </summary>
        public double AnchorsMinimumEdgeDistance
        {
            get
            {
                if (mAnchors.Length == 0)
                {
                    return 0.0;
                }
                return mAnchors.Min(a => Math.Min(Math.Min(a.x - mLeft, mRight - a.x), Math.Min(a.y - mBottom, mTop - a.y)));
            }
        }
    }

    /// <summary>
    /// Sizes that go with a bolt's or anchor's diameter.
    /// </summary>
    public static class BoltConstants
    {
        /// <summary>
        /// A washer's outer radius: its outer diameter is twice the rod's.
        /// </summary>
        public static double GetWasherRadius(double Diameter)
        {
            return Diameter;
        }
    }
}
