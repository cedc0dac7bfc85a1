using System;
using System.Collections.Generic;
using System.Drawing;
using Clipper2Lib;

namespace TorviRel
{
    /// <summary>
    /// Polygon clipping helpers over Clipper2. Outlines are PointF lists in drawing units (mm).
    /// </summary>
    public static class clsPolygonCliper
    {
        /// <summary>
        /// Coordinates are scaled to integers by this factor, so offsets keep 3 decimals.
        /// </summary>
        private const double m_dScale = 1000d;

        /// <summary>
        /// The outline grown by wOffset (shrunk when negative) with mitred corners, as the largest
        /// resulting loop. A 400 × 400 square offset by -40 gives a 320 × 320 square. An outline
        /// that shrinks away gives an empty list.
        /// </summary>
        public static List<PointF> OffsetPolygonsByClipAlgo(List<PointF> wPolygon, double wOffset)
        {
            var path = new Path64();
            foreach (PointF pt in wPolygon)
                path.Add(new Point64(Math.Round(pt.X * m_dScale), Math.Round(pt.Y * m_dScale)));
            Paths64 grown = Clipper.InflatePaths(new Paths64 { path }, wOffset * m_dScale, JoinType.Miter, EndType.Polygon);
            var result = new List<PointF>();
            double largest = 0d;
            foreach (Path64 loop in grown)
            {
                double area = Math.Abs(Clipper.Area(loop));
                if (area <= largest)
                    continue;
                largest = area;
                result.Clear();
                foreach (Point64 pt in loop)
                    result.Add(new PointF((float)(pt.X / m_dScale), (float)(pt.Y / m_dScale)));
            }
            return result;
        }
    }
}
