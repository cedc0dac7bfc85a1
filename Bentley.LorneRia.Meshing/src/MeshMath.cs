using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Represents functionality for meshing mathematics. 
    /// </summary>
    static class MeshMath
    {
        /// <summary>
        /// Gets the number of divisions for the element.
        /// </summary>
        /// <param name="meshTupe">An instance of <see cref="MeshType"/>.</param>
        /// <param name="length">The element's length.</param>
        /// <param name="meshSize">An instance of <see cref="MeshOptions.MeshSize"/>.</param>
        /// <returns></returns>
        public static int GetDivisions(MeshType meshTupe, double length, double meshSize)
        {
            // Any MeshType other than these two throws, so a new enum member needs a case here.
            switch (meshTupe)
            {
                case MeshType.EvenlyDivide:
                    return GetDivisions(true, length, meshSize);

                case MeshType.MaxMeshSize:
                    return GetDivisions(false, length, meshSize);

                default:
                    throw new ArgumentException(Resources.Meshing.ERROR_InvalidMeshType);
            }
        }

        /// <summary>
        /// Gets the number of divisions for the element.
        /// </summary>
        /// <param name="evenDivisions">
        /// A Boolean value that contains if the divisions is even.
        /// </param>
        /// <param name="length">The elements length.</param>
        /// <param name="meshSize">The <see cref="MeshOptions.MeshSize"/>.</param>
        /// <returns>A integer value that contains the number of divisions.</returns>
        public static int GetDivisions(bool evenDivisions, double length, double meshSize)
        {
            // Keeps floating-point noise from adding a division: 10 / 2.5 computed as 4.0000000001
            // still gives 4, not 5.
            double epsilon = 0.00001;
            // A zero or negative mesh size, or a zero length, yields one division, never zero.
            int divisions = Math.Max(1, meshSize > 0 ? (int)Math.Ceiling(length / meshSize - epsilon) : 1);
            // Odd counts are rounded up to the next even number (3 becomes 4, 1 becomes 2), so
            // evenly divided members always get at least two divisions.
            return evenDivisions ? divisions + divisions % 2 : divisions;
        }

        /// <summary>
        /// Performs a three point Lagrange interpolation.
        /// </summary>
        /// <param name="points">A collection of <see cref="DPoint3d"/>.</param>
        /// <param name="x">The x value of the point.</param>
        /// <param name="y">The y value of the point.</param>
        /// <returns>The z value of the interpolated point.</returns>
        public static double InterpolationLagrange(
            IReadOnlyList<DPoint3d> points,
            double x,
            double y)
        {
            // calculate the Euclidean distances from the point to the polygon vertices.
            List<double> weightParameters = new List<double>(points.Count);
            // Distances are measured in plan only; the Z of each point is used only as the value
            // being interpolated.
            DPoint3d searchPoint = DPoint3d.FromXY(x, y);
            // Dividing by the largest distance keeps the products below in the range zero to one,
            // so many points do not overflow.
            double maxValue = 0.0;
            foreach (var point in points)
            {
                double distance = point.DistanceXY(searchPoint);
                maxValue = Math.Max(maxValue, distance);
                weightParameters.Add(distance);
            }

            // Normalize the Euclidean distances to get the weight parameters.
            if (maxValue > 0.0)
                for (int i = 0; i < weightParameters.Count; i++)
                    weightParameters[i] = weightParameters[i] / maxValue;

            // run the function for each polygon and collect the result.
            double result = 0.0;
            double weightSum = 0.0;
            for (int i = 0; i < points.Count; i++)
            {
                // The weight of point i is the product of the squared distances to all other
                // points. At vertex k every other weight contains zero, so the result equals Z of
                // k. With two points, weight 0 is d1 squared and weight 1 is d0 squared.
                double localWeightSum = 1.0;
                for (int j = 0; j < points.Count; j++)
                {
                    if (i != j)
                    {
                        localWeightSum = localWeightSum * weightParameters[j] * weightParameters[j];
                    }
                }
                // A single point gives weight one and returns its own Z. An empty list, or several
                // points all at the search location, give a weight sum of zero and return zero.
                result += localWeightSum * points[i].Z;
                weightSum += localWeightSum;
            }

            // resolve the weighted mean of the results and conclude the interpolation.
            if (weightSum > 0.0)
                return result / weightSum;
            else
                return 0.0;
        }


        /// <summary>
        /// Determines if the fraction value is out of the line.
        /// </summary>
        /// <param name="fraction">A value ranging from zero to one.</param>
        /// <param name="length">The length of the line.</param>
        /// <param name="tolerance">The maximum distance between the member and the point.</param>
        /// <returns>True if beyond the fraction is out of the line; otherwise, False.</returns>
        public static bool IsOutOfLine(double fraction, double length, double tolerance)
        {
            double location = fraction * length;
            // The line is allowed to extend by the tolerance past both ends. With length 10 and
            // tolerance 0.01, a fraction of -0.0005 (location -0.005) is still on the line.
            return location < -tolerance || location > length + tolerance;
        }

        /// <summary>
        /// Determines if the point lies in the line segment.
        /// </summary>
        /// <param name="point">An instance of <see cref="DPoint3d"/> representing a position in space.</param>
        /// <param name="segment">An instance of <see cref="DSegment3d"/>.</param>
        /// <param name="tolerance">The maximum distance between the member and the point.</param>
        /// <returns>An instance of <see cref="IntersectionType"/> indicating the position.</returns>
        public static IntersectionType PointInLine(this DPoint3d point, DSegment3d segment, double tolerance)
        {
            double length = segment.Length;
            double fraction = segment.FractionAtPoint(point);
            double position = fraction * length;
            // Rejects points whose distance from their projection onto the segment exceeds the
            // tolerance, before the position along it is considered.
            if (segment.PointAtFraction(fraction).Distance(point) > tolerance)
                return IntersectionType.Outside;
            // This test runs before the range test, so a point within tolerance of either end is
            // reported as EndSide, not Inside or Outside.
            if (Math.Abs(position) < tolerance || Math.Abs(position - length) < tolerance)
                return IntersectionType.EndSide;
            if (position < -tolerance || position > length + tolerance)
                return IntersectionType.Outside;
            return IntersectionType.Inside;
        }
    }
}
