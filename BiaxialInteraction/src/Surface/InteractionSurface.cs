/*
 * Answers capacity questions about a precomputed interaction surface stored as a grid of force
 * limits indexed by angle and strain. SurfaceGeometry supplies the curves of axial load against
 * moment for a given angle, and these are cached per angle. For each demand force, Calculate
 * gathers four results: the surface point at the same axial load, a normalized axial ratio, the
 * surface point along a line from the origin, and a demand ratio measured from the curve's
 * centroid. Work on a curve happens in a plane rotated by -Alpha, and results are rotated back by
 * Alpha.
 */
using BiaxialInteraction.Sections;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BiaxialInteraction.Surface
{
    public class InteractionSurface
    {
        private readonly Section[] m_sections;
        /// <summary>
        /// Indexed [theta, strain]; ThetaLength and StrainLength give the two sizes.
        /// </summary>
        private readonly ForceLimit[,] m_surface;
        private readonly SurfaceGeometry m_surfaceGeometry;
        private readonly int m_balancedStrainIndex;

        /// <summary>
        /// Returns null when P lies outside the range from tensile to compressive strength, or when
        /// no edge crosses P. Otherwise it intersects each edge of the closed curve, wrapping from
        /// the last point to the first, with the level P. It keeps the crossing with the largest
        /// Mxx, rotated to the force's angle.
        /// </summary>
        private ForceLimit GetSurfaceForceXZPlane(ForceData force)
        {
            if (MathEx.IsGreaterThan(force.P, this.CompressiveStrength) || MathEx.IsLessThan(force.P, this.TensileStrength))
            {
                return null;
            }

            ForceLimit auxiliarPoint = null;
            ForceLimit validPoint = null;

            ForceLimit[] MPoints = this.PMPoints(force.Alpha);
            ForceLimit[] maxMPoints = MPoints;

            for (int i = 0; i < maxMPoints.Length; i++)
            {
                int index = (i + 1) % maxMPoints.Length;
                auxiliarPoint = SurfaceTools.InterpolateParallelToXYPlane(force.P, maxMPoints[i], maxMPoints[index]);
                if (auxiliarPoint != null)
                {
                    if (validPoint == null || auxiliarPoint.Mxx > validPoint.Mxx)
                    {
                        validPoint = auxiliarPoint;
                    }
                }
            }

            if (validPoint == null)
            {
                return null;
            }

            return SurfaceTools.Rotated(force.Alpha, validPoint);
        }

        /// <summary>
        /// Projects the force onto the curve along a line from center. A null center is replaced by
        /// the centroid of the curve's points and written back through center, already rotated by
        /// Alpha, so GetRatio can measure from it. The line direction is (Mu, 0, P), or (1, 0, P)
        /// when the force sits on the center.
        /// </summary>
        private ForceLimit GetProjectedPoint(ref xyz? center, ForceData force)
        {
            xyz resultantCenter;

            ForceLimit[] MPoints = this.PMPoints(force.Alpha);

            if (center.HasValue)
            {
                resultantCenter = MathXYZ.RotateAboutZ(-force.Alpha, center.Value);
            }
            else
            {
                // centro de gravidade
                xyz centerForce = MathXYZ.GravityCenter(SurfaceTools.ToXY(MPoints));
                resultantCenter = new xyz(centerForce.x, 0, centerForce.y);
                center = MathXYZ.RotateAboutZ(force.Alpha, resultantCenter);
            }

            // A resultante que sai do centro
            xyz center_Force = force.Force - resultantCenter;

            // Cria a linha a partir desse ponto com a direção da resultante;
            xyz lineDirection = MathEx.IsZero(center_Force.Length()) ? new xyz(1, 0, force.P) : new xyz(force.Mu, 0, force.P);

            //Calcula a interseção
            ForceLimit pointI = SurfaceTools.IntersectionBetweenCurveAndLine(MPoints, resultantCenter, lineDirection);
            if (pointI == null)
            {
                return null;
            }

            return SurfaceTools.Rotated(force.Alpha, pointI);
        }

        private ForceLimit GetProjectedPointFromOrigin(ForceData force)
        {
            xyz? center = xyz.ZERO;
            return this.GetProjectedPoint(ref center, force);
        }

        /// <summary>
        /// Curve cache keyed by angle; Equals treats angles within 0.1 of each other after
        /// reduction modulo 360 as the same key.
        /// </summary>
        private readonly Dictionary<double, ForceLimit[]> m_PMPoints = new Dictionary<double, ForceLimit[]>(new AngleEqualityComparer());

        public InteractionSurface(Section[] sections, ForceLimit[,] surface, int balancedStrainIndex)
        {
            m_sections = sections;
            m_surface = surface;
            m_surfaceGeometry = new SurfaceGeometry(surface);
            m_balancedStrainIndex = balancedStrainIndex;
        }

        public Section[] Sections => m_sections;

        public ForceLimit[,] Surface => m_surface;

        /// <summary>
        /// Computes the curve for alpha on the first request and returns the stored array
        /// afterwards.
        /// </summary>
        public ForceLimit[] PMPoints(double alpha)
        {
            if (m_PMPoints.TryGetValue(alpha, out var existing))
            {
                return existing;
            }

            var result = m_surfaceGeometry.PMPoints(alpha);
            m_PMPoints.Add(alpha, result);

            return result;
        }

        public ForceLimit[] MxxMyyPoints(double p)
        {
            return m_surfaceGeometry.MxxMyyPoints(p);
        }

        public ForceResult[] Calculate(ForceData[] forces)
        {
            List<ForceResult> forceResults = new List<ForceResult>(forces.Length);

            foreach (var force in forces)
            {
                ForceLimit surfaceforcesXZ = this.GetSurfaceForceXZPlane(force);

                double pU_Pn = this.GetPu_Pn(force.P);

                ForceLimit projectedPointOrigin = this.GetProjectedPointFromOrigin(force);

                double _ratio = this.GetRatio(force);

                forceResults.Add(
                    new ForceResult(
                    force,
                    surfaceforcesXZ,
                    pU_Pn,
                    projectedPointOrigin,
                    _ratio));
            }

            return forceResults.ToArray();
        }

        public double[] CalculateRatios(ForceData[] forces)
        {
            List<double> ratios = new List<double>(forces.Length);

            foreach (var force in forces)
            {
                ratios.Add(this.GetRatio(force));
            }

            return ratios.ToArray();
        }

        /// <summary>
        /// Divides the distance from the curve centroid to the demand by the distance from the
        /// centroid to the projected surface point. E.g. distances 5 and 10 give 0.5.
        /// </summary>
        private double GetRatio(ForceData force)
        {
            xyz? pointO = null;
            var p1 = this.GetProjectedPoint(ref pointO, force);

            double normRatio = pointO.Value.DistanceToPoint(p1.Force);

            return pointO.Value.DistanceToPoint(force.Force) / normRatio;
        }

        /// <summary>
        /// Splits at PC, half the difference between compressive and tensile strength, and scales
        /// by the strength on the force's side. E.g. strengths 1000 and -200 give PC 600, so Pu 800
        /// gives 200/400 = 0.5 and Pu 100 gives -500/-800 = 0.625.
        /// </summary>
        private double GetPu_Pn(double Pu)
        {
            double PC = (this.CompressiveStrength - this.TensileStrength) / 2;

            if (Pu - PC > 0)
            {
                return (Pu - PC) / (this.CompressiveStrength - PC);
            }

            return (Pu - PC) / (this.TensileStrength - PC);
        }

        private ForceLimit[] m_balancedForces;

        public ForceLimit[] BalancedForces()
        {
            this.CalculateBalancedForces();

            return m_balancedForces;
        }

        /// <summary>
        /// Built once and then reused: the balanced-strain column of the grid, one limit per angle.
        /// </summary>
        private void CalculateBalancedForces()
        {
            if (m_balancedForces != null)
            {
                return;
            }

            m_balancedForces = new ForceLimit[this.ThetaLength];

            for (int i = 0; i < this.ThetaLength; i++)
            {
                m_balancedForces[i] = this.m_surface[i, m_balancedStrainIndex];
            }
        }

        public double CompressiveStrength => m_surfaceGeometry.MaxP;

        public double TensileStrength => m_surfaceGeometry.MinP;

        /// <summary>
        /// Axial range divided by the larger of the Mxx and Myy ranges.
        /// </summary>
        public double AxialMomentRatio => (m_surfaceGeometry.MaxP - m_surfaceGeometry.MinP) / Math.Max(m_surfaceGeometry.MaxMxx - m_surfaceGeometry.MinMxx, m_surfaceGeometry.MaxMyy - m_surfaceGeometry.MinMyy);

        public int ThetaLength => m_surface.GetLength(0);

        public int StrainLength => m_surface.GetLength(1);

        public int BalancedStrainIndex => m_balancedStrainIndex;

        public ForceLimit[] OrderedForcesPlanarX(ForceLimit[] forces)
        {
            return m_surfaceGeometry.OrderedForcesPlanarX(forces);
        }

        private class AngleEqualityComparer : IEqualityComparer<double>
        {
            private const double AngleTolerance = 0.1;

            public bool Equals(double x, double y)
            {
                x = x % 360;
                y = y % 360;
                return Math.Abs(x - y) < AngleTolerance;
            }

            /// <summary>
            /// The hash is the reduced angle counted in steps of 0.1, truncated to an integer.
            /// </summary>
            public int GetHashCode(double obj)
            {
                return (int)(obj % 360 / AngleTolerance);
            }
        }
    }
}
