/*
 * Shared geometry helpers for moving loads from source elements onto mesh pieces, plus rules for
 * combining surface corner restraints. Point loads are placed by finding where a world point falls
 * along a segment. Distributed loads are clipped to each segment, and their end magnitudes are
 * re-evaluated on the source's straight-line variation. InterpolateDistributedElement drives the
 * scalar overload over a collection of segments and passes each accepted piece to a
 * caller-supplied callback. The restraint helpers map edge restraints to corner restraints and
 * choose the governing one by a fixed priority.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Meshing
{
    static class TransferTools
    {
        /// <summary>
        /// Returns false, with a zero distance, when the point's fraction along the segment is
        /// below 0 or above 1.
        /// </summary>
        public static Boolean InterpolateConcentrated(DPoint3d point, DSegment3d segment, out Quantity distance)
        {
            distance = Quantity.FromL(0, GlobalUnitSystem.Length.Unit);
            var fraction = segment.FractionAtPoint(point);
            if ((fraction < 0) || (fraction > 1))
                return false;
            // Converts the fraction into a length from the segment start, e.g. fraction 0.25 on a
            // 8.0-long segment gives 2.0.
            distance = (fraction * segment.Length).FromDataType(DataType.Length);
            return true;
        }

        /// <summary>
        /// Fractions 0 and 1 mark the segment start and end, and the source span's fractions may
        /// fall outside that range. Both fractions are clamped to [0, 1], and the clipped overlap
        /// is rejected when it is shorter than the tolerance.
        /// </summary>
        public static Boolean InterpolateDistributed(DPoint3d point1, DPoint3d point2, DSegment3d segment, double tolerance, IReadOnlyList<double> magnitude1, IReadOnlyList<double> magnitude2, out Double distance1, out Double distance2, out IReadOnlyList<Double> segmentMagnitude1, out IReadOnlyList<Double> segmentMagnitude2)
        {
            distance1 = 0;
            distance2 = distance1;
            segmentMagnitude1 = null;
            segmentMagnitude2 = null;
            var fraction1 = segment.FractionAtPoint(point1);
            var fraction2 = segment.FractionAtPoint(point2);
            // Clamping keeps only the part of the source span that lies on this segment.
            var q1 = Math.Min(1, Math.Max(0, fraction1));
            var q2 = Math.Min(1, Math.Max(0, fraction2));
            var length = segment.Length;
            // With a positive tolerance this also returns false when both fractions are equal,
            // before the slope below would divide by zero.
            if ((Math.Abs(q1 - q2) * length) < tolerance)
                return false;
            var der = new List<Double>(magnitude1.Count);
            for (int i = 0; i < magnitude1.Count; i++)
                der.Add((magnitude2[i] - magnitude1[i]) / (fraction2 - fraction1));
            var list1 = new List<Double>(magnitude1.Count);
            var list2 = new List<Double>(magnitude1.Count);
            for (int i = 0; i < magnitude1.Count; i++)
            {
                // Re-evaluates the line at the clamped ends; e.g. fractions -0.5 and 1.5 with
                // magnitudes 0 and 4 give slope 2, q values 0 and 1, and new magnitudes 1 and 3.
                list1.Add(der[i] * (q1 - fraction1) + magnitude1[i]);
                list2.Add(der[i] * (q2 - fraction1) + magnitude1[i]);
            }
            distance1 = q1 * length;
            distance2 = q2 * length;
            segmentMagnitude1 = list1;
            segmentMagnitude2 = list2;
            return true;
        }

        /// <summary>
        /// Scalar wrapper that packs the magnitudes into one-element arrays; on failure it returns
        /// false with the input magnitudes left in the outputs.
        /// </summary>
        public static Boolean InterpolateDistributed(DPoint3d point1, DPoint3d point2, DSegment3d segment, double tolerance, Double magnitude1, Double magnitude2, out Double distance1, out Double distance2, out Double segmentMagnitude1, out Double segmentMagnitude2)
        {
            distance1 = 0;
            distance2 = distance1;
            segmentMagnitude1 = magnitude1;
            segmentMagnitude2 = magnitude2;
            if (!InterpolateDistributed(point1, point2, segment, tolerance, new double[] { magnitude1 }, new double[] { magnitude2 }, out distance1, out distance2, out var arr1, out var arr2))
                return false;
            segmentMagnitude1 = arr1[0];
            segmentMagnitude2 = arr2[0];
            return true;
        }

        /// <summary>
        /// Converts the two local distances to world points once, then clips them against each
        /// segment's line. The callback is invoked only for segments with an overlap of at least
        /// the tolerance, in enumeration order.
        /// </summary>
        public static void InterpolateDistributedElement<T>(
            IEnumerable<T> segments,
            Func<T, DSegment3d> segmentLine,
            IAxis axis,
            double tolerance,
            Double distance1,
            Double distance2,
            Double magnitude1,
            Double magnitude2,
            Action<double, double, double, double, T> transferProperies)
        {
            var point1 = axis.LocalToWorld(DPoint3d.FromXY(distance1, 0));
            var point2 = axis.LocalToWorld(DPoint3d.FromXY(distance2, 0));
            foreach (var segment in segments)
            {
                var segmentLine1 = segmentLine(segment);
                if (InterpolateDistributed(point1, point2, segmentLine1, tolerance, magnitude1, magnitude2, out var tDistance1, out var tDistance2, out var tDistanceMagnitude1, out var tDistanceMagnitude2))
                    transferProperies(tDistance1, tDistance2, tDistanceMagnitude1, tDistanceMagnitude2, segment);
            }
        }

        /// <summary>
        /// Restrained becomes NoOpinion, which ranks lowest in GetCritical and so never overrides
        /// another corner value; unknown values throw ArgumentException.
        /// </summary>
        public static SurfaceCornerRestraint ToCornerRestraint(this SurfaceEdgeRestraint restraint)
        {
            switch (restraint)
            {
                case SurfaceEdgeRestraint.Free: return SurfaceCornerRestraint.Free;
                case SurfaceEdgeRestraint.Fixed: return SurfaceCornerRestraint.Fixed;
                case SurfaceEdgeRestraint.Restrained: return SurfaceCornerRestraint.NoOpinion;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// A lower number means a more governing restraint: Free, then Fixed, then Empty, then
        /// NoOpinion.
        /// </summary>
        static int Priority(this SurfaceCornerRestraint restraint)
        {
            switch (restraint)
            {
                case SurfaceCornerRestraint.Free: return 1;
                case SurfaceCornerRestraint.Fixed: return 2;
                case SurfaceCornerRestraint.Empty: return 3;
                case SurfaceCornerRestraint.NoOpinion: return 100;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the restraint with the lower priority number, and the first argument on a tie;
        /// e.g. Fixed with NoOpinion gives Fixed, and Free with Fixed gives Free.
        /// </summary>
        public static SurfaceCornerRestraint GetCritical(this SurfaceCornerRestraint restraint1, SurfaceCornerRestraint restraint2)
        {
            if (restraint1.Priority() > restraint2.Priority())
                return restraint2;
            return restraint1;
        }
    }
}
