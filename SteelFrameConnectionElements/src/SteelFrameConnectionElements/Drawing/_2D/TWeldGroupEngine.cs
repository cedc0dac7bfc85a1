using System;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Calculators;

namespace SteelFrameConnectionElements.Drawing._2D
{
    /// <summary>
    /// A weld group under an eccentric in-plane load, by the elastic method. The weld lines are
    /// cut into equal segments; each segment takes an equal share of the load per unit length
    /// plus the share of the moment about the elastic centre (the weld's centroid) in proportion
    /// to its distance from it. The instantaneous centre is the point the group turns about
    /// under that load (the elastic centre when there is no moment).
    /// </summary>
    public class TWeldGroupEngine
    {
        private readonly List<xyz> FSegments = new List<xyz>();
        private readonly List<double> FLengths = new List<double>();
        private readonly RForce FLoad;
        private double[] FR;
        private double[] FBeta;
        private xyz FElasticCenter;
        private xyz FInstantaneousCenter;
        private double FMoment;

        /// <summary>
        /// Weld line k runs from LineStarts[k] to LineEnds[k]; each is cut into SegmentsPerLine
        /// segments. The load acts at (x, y) with magnitude P along Beta (radians).
        /// </summary>
        public TWeldGroupEngine(xyz[] LineStarts, xyz[] LineEnds, int SegmentsPerLine, RForce Load)
        {
            for (int k = 0; k < LineStarts.Length; k++)
            {
                xyz step = (LineEnds[k] - LineStarts[k]) / SegmentsPerLine;
                for (int i = 0; i < SegmentsPerLine; i++)
                {
                    FSegments.Add(LineStarts[k] + (i + 0.5) * step);
                    FLengths.Add(step.Length());
                }
            }
            FLoad = Load;
            Calculate();
        }

        private void Calculate()
        {
            double totalLength = 0.0;
            xyz weighted = xyz.ZERO;
            for (int i = 0; i < FSegments.Count; i++)
            {
                totalLength += FLengths[i];
                weighted = weighted + FLengths[i] * FSegments[i];
            }
            FElasticCenter = weighted / totalLength;
            double ip = 0.0;
            for (int i = 0; i < FSegments.Count; i++)
            {
                xyz r = FSegments[i] - FElasticCenter;
                ip += FLengths[i] * (r.x * r.x + r.y * r.y);
            }
            double px = FLoad.Px;
            double py = FLoad.Py;
            FMoment = (FLoad.x - FElasticCenter.x) * py - (FLoad.y - FElasticCenter.y) * px;
            FR = new double[FSegments.Count];
            FBeta = new double[FSegments.Count];
            for (int i = 0; i < FSegments.Count; i++)
            {
                xyz r = FSegments[i] - FElasticCenter;
                double fx = (px / totalLength - FMoment * r.y / ip) * FLengths[i];
                double fy = (py / totalLength + FMoment * r.x / ip) * FLengths[i];
                FR[i] = Math.Sqrt(fx * fx + fy * fy);
                FBeta[i] = Math.Atan2(fy, fx);
            }
            FInstantaneousCenter = MathEx.IsZero(FMoment)
                ? FElasticCenter
                : FElasticCenter + (ip / (totalLength * FMoment)) * new xyz(-py, px);
        }

        public int SegmentCount => FSegments.Count;

        /// <summary>
        /// The centre of segment Index.
        /// </summary>
        public xyz Segment(int Index)
        {
            return FSegments[Index];
        }

        public xyz ElasticCenter => FElasticCenter;

        public xyz InstantaneousCenter => FInstantaneousCenter;

        /// <summary>
        /// The force segment Index takes and its direction (radians).
        /// </summary>
        public double R(int Index)
        {
            return FR[Index];
        }

        public double Beta(int Index)
        {
            return FBeta[Index];
        }

        /// <summary>
        /// The load, with its eccentricity from the elastic centre.
        /// </summary>
        public RForce Resultant => new RForce(FLoad.x, FLoad.y, FLoad.P, MathEx.IsZero(FLoad.P) ? 0.0 : Math.Abs(FMoment) / FLoad.P, FLoad.Beta);
    }
}
