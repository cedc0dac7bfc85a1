/*
 * Holds one anchor group, defined by two polygons and the indices of the anchors assigned to it.
 * The plain polygon decides membership and gives the X and Y extents. The corrected polygon
 * supplies the area and the points exposed by Point and PointsCount. Membership is not recorded
 * automatically: the caller tests each anchor with AnchorBelongsToGroup and then registers it with
 * AddAnchor.
 */
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TAnchorGroup
    {
        private readonly Polygon FPolygon;
        private readonly Polygon FCorrectedPolygon;
        private readonly List<int> FAnchors;
        private readonly double FLimitingDistance;

        private int GetAnchorsCount()
        {
            return FAnchors.Count;
        }
        private int GetAnchor(int index)
        {
            return FAnchors[index];
        }
        /// <summary>
        /// The area is taken from the XY projection of the corrected polygon.
        /// </summary>
        private double GetArea()
        {
            return MathXYZ.AreaXY(FCorrectedPolygon.ToArray());
        }
        private double GetLengthOnX()
        {
            // Extents come from the uncorrected polygon, so LengthOnX and LengthOnY can describe a
            // different shape from the one used for Area.
            MathXYZ.LimitsXY(FPolygon.ToArray(), out double minX, out double maxX, out double minY, out double maxY);
            return maxX - minX;
        }
        private double GetLengthOnY()
        {
            MathXYZ.LimitsXY(FPolygon.ToArray(), out double minX, out double maxX, out double minY, out double maxY);
            return maxY - minY;
        }
        private xyz GetPoint(int index)
        {
            return FCorrectedPolygon[index].Coord;
        }
        private int GetPointsCount()
        {
            return FCorrectedPolygon.NodeCount;
        }

        public TAnchorGroup(xyz[] Polygon, xyz[] CorrectedPolygon, double LimitingDistance)
        {
            FLimitingDistance = LimitingDistance;
            FAnchors = new List<int>();
            FPolygon = new Polygon(Polygon);
            FCorrectedPolygon = new Polygon(CorrectedPolygon);
        }

        /// <summary>
        /// Uses the tolerance MathEx.ZERO; the handling of points on the boundary is left to
        /// MathXYZ.IsPointInPolygon.
        /// </summary>
        public bool AnchorBelongsToGroup(xyz AnchorCoordinates)
        {
            return MathXYZ.IsPointInPolygon(AnchorCoordinates, FPolygon.ToArray(), MathEx.ZERO);
        }
        /// <summary>
        /// There is no duplicate check: adding the same index twice counts it twice in
        /// AnchorsCount.
        /// </summary>
        public void AddAnchor(int Index)
        {
            FAnchors.Add(Index);
        }
        public int AnchorsCount
        {
            get { return GetAnchorsCount(); }
        }
        public int Anchor(int index)
        {
            return GetAnchor(index);
        }
        public double Area
        {
            get { return GetArea(); }
        }
        public double LimitingDistance
        {
            get { return FLimitingDistance; }
        }
        public int PointsCount
        {
            get { return GetPointsCount(); }
        }
        public xyz Point(int index)
        {
            return GetPoint(index);
        }
        public double LengthOnY
        {
            get { return GetLengthOnY(); }
        }
        public double LengthOnX
        {
            get { return GetLengthOnX(); }
        }
    }
}
