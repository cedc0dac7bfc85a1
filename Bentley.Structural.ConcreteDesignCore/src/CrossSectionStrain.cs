/*
 * Describes a plane strain field over a cross section by the strain at a control point and two
 * curvatures; the strain at any point follows linearly from these. A sentinel with infinite values
 * marks a section with no equilibrium, and HasEquilibrium detects it. NeutralAxis and
 * CalcMinMaxStrain check both HasEquilibrium and HasCurvature before building a neutral axis,
 * because the axis is undefined for a flat field or the sentinel.
 */
using System;
using Geometry = Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class CrossSectionStrain : IPlaneStrain
    {
        private const double cNegligibleStrain = 1e-10;
        /// <summary>
        /// Curvature below which the field counts as flat, equal to a strain of 1e-10 over 1000
        /// millimetres.
        /// </summary>
        private readonly double cNegligibleCurvature = cNegligibleStrain / (1000.0 * CoreUnits.Millimeter);

        private readonly Geometry.IPoint2D m_controlPoint;
        private readonly double m_strainAtControlPoint;
        private readonly double m_curvatureAboutX; // Curvature about X axis -> points are displaced in the Y direction
        private readonly double m_curvatureAboutY; // Curvature about Y axis -> points are displaced in the X direction

        public CrossSectionStrain(Geometry.IPoint2D controlPoint, double strainAtControlPoint, double curvatureX,
            double curvatureY)
        {
            m_controlPoint = controlPoint;
            m_strainAtControlPoint = strainAtControlPoint;
            m_curvatureAboutX = curvatureX;
            m_curvatureAboutY = curvatureY;
        }

        /// <summary>
        /// Uses positive infinity for the strain and both curvatures, a marker that HasEquilibrium
        /// reports as false.
        /// </summary>
        public static CrossSectionStrain NoEquilibriumStrain()
        {
            return new CrossSectionStrain(Geometry.Create.Point2D(0, 0), double.PositiveInfinity,
                double.PositiveInfinity, double.PositiveInfinity);
        }

        public bool HasEquilibrium
        {
            get
            {
                return (m_strainAtControlPoint < Double.PositiveInfinity) &&
                       m_curvatureAboutX < Double.PositiveInfinity &&
                       m_curvatureAboutY < Double.PositiveInfinity;
            }
        }

        /// <summary>
        /// True when either curvature differs from zero by more than cNegligibleCurvature.
        /// </summary>
        public bool HasCurvature
        {
            get { return
                    !CurvatureAboutXAxis.ToleranceEquals(0, cNegligibleCurvature) ||
                    !CurvatureAboutYAxis.ToleranceEquals(0, cNegligibleCurvature);
            }
        }

        public Geometry.IPoint2D ControlPoint
        {
            get { return m_controlPoint; }
        }

        public double StrainAtControlPoint
        {
            get { return m_strainAtControlPoint; }
        }

        public double CurvatureAboutXAxis
        {
            get { return m_curvatureAboutX; }
        }

        public double CurvatureAboutYAxis
        {
            get { return m_curvatureAboutY; }
        }

        /// <summary>
        /// Strain is linear in the offset from the control point. With the control point at (0, 0),
        /// strain 0.002, curvature about X 0.001 and about Y 0, the point (0, 2) gives 0.002 - 2 *
        /// 0.001 = 0.
        /// </summary>
        public double Strain(Geometry.IPoint2D point)
        {
            return StrainAtControlPoint - (point.Y - ControlPoint.Y) * CurvatureAboutXAxis +
                   (point.X - ControlPoint.X) * CurvatureAboutYAxis;
        }

        /// <summary>
        /// Returns a segment along the zero-strain line, reaching one bounding-box diagonal length
        /// to each side of the neutral point so that it spans the shape. Returns null for a flat
        /// field or one without equilibrium.
        /// </summary>
        public Geometry.ILineSegment2D NeutralAxis(Geometry.IShape2D sectionShape)
        {
            //at zero curvature the neutral axis is undefined.
            if (!HasCurvature)
                return null;
            if (!HasEquilibrium)
                return null;

            // The direction runs along lines of equal strain. The component for the larger
            // curvature is fixed at the diagonal length, so the division is always by the larger
            // curvature, which HasCurvature keeps nonzero.
            bool isMoreParallelToXAxis = Math.Abs(CurvatureAboutXAxis) > Math.Abs(CurvatureAboutYAxis);
            Geometry.IVector2D neutralAxisDirection;
            double diagonalLength = sectionShape.BoundingBox().DiagonalLength();
            if (isMoreParallelToXAxis)
            {
                neutralAxisDirection = Geometry.Create.Vector2D(diagonalLength,
                    diagonalLength*CurvatureAboutYAxis/CurvatureAboutXAxis);
            }
            else
            {
                neutralAxisDirection = Geometry.Create.Vector2D(diagonalLength*CurvatureAboutXAxis/CurvatureAboutYAxis,
                    diagonalLength);
            }
            Geometry.IVector2D neutralPointsTowards = neutralAxisDirection.NormalVectorCCW();

            // One step along the normal changes the strain by deltaStrain, so scaling that step by
            // StrainAtControlPoint / deltaStrain lands where the strain is zero. For the example
            // under Strain, the neutral point comes out at (0, 2) whatever the sign or length of
            // the normal.
            double deltaStrain = StrainAtControlPoint -
                                Strain(ControlPoint.Plus(neutralPointsTowards));
            double multiplierTowardsNeutralPoint = StrainAtControlPoint / deltaStrain;
            Geometry.IPoint2D neutralPoint = ControlPoint.Plus(neutralPointsTowards.Scaled(multiplierTowardsNeutralPoint));
            return Geometry.Create.LineSegment2D(neutralPoint.Minus(neutralAxisDirection),
                neutralPoint.Plus(neutralAxisDirection));
        }

        public void CalcMinMaxStrain(Geometry.IShape2D shape, out double minStrain, out double maxStrain,
            out double? minStrainDistance, out double? maxStrainDistance)
        {
            // Without equilibrium or a shape, the strains span the infinite range and both
            // distances are null. A flat field gives the control-point strain for both extremes,
            // again with null distances.
            if ((!HasEquilibrium) || (shape == null))
            {
                minStrain = Double.NegativeInfinity;
                maxStrain = Double.PositiveInfinity;
                minStrainDistance = null;
                maxStrainDistance = null;
            }
            else
            {
                if (!HasCurvature)
                {
                    minStrain = StrainAtControlPoint;
                    maxStrain = minStrain;
                    minStrainDistance = null;
                    maxStrainDistance = null;
                }
                else
                {
                    Geometry.ILineSegment2D neutralAxis = NeutralAxis(shape);

                    //Align
                    double theta = neutralAxis.Vector().Angle();
                    // Rotating the axis and the shape by -theta lays the neutral axis horizontal,
                    // so the top and bottom of the rotated bounding box are the fibres farthest
                    // from it on each side.
                    Geometry.ILineSegment2D alignedNeutralAxis = neutralAxis.Rotated(-theta);
                    Geometry.IBoundingBox2D alignedBoundingBox = shape.Rotated(-theta).BoundingBox();

                    // Vertical distances from the rotated axis to the box top and bottom are
                    // turned into strains using the curvatures resolved through theta.
                    double distanceToMaxZ = alignedNeutralAxis.StartPoint.Y - alignedBoundingBox.MaxPoint.Y;
                    double distanceToMinZ = alignedNeutralAxis.StartPoint.Y - alignedBoundingBox.MinPoint.Y;
                    double maxZStrain = distanceToMaxZ*Math.Cos(theta)*CurvatureAboutXAxis +
                                        distanceToMaxZ*Math.Sin(theta)*CurvatureAboutYAxis;
                    double minZStrain = distanceToMinZ*Math.Cos(theta)*CurvatureAboutXAxis +
                                        distanceToMinZ*Math.Sin(theta)*CurvatureAboutYAxis;

                    minStrain = Math.Min(maxZStrain, minZStrain);
                    maxStrain = Math.Max(maxZStrain, minZStrain);
                    // Each distance is paired with whichever extreme strain it produced.
                    minStrainDistance = (minStrain == maxZStrain) ? distanceToMaxZ : distanceToMinZ;
                    maxStrainDistance = (maxStrain == maxZStrain) ? distanceToMaxZ : distanceToMinZ;

                    // Flipping the sign where needed ensures a distance never has the opposite
                    // sign to its strain.
                    minStrainDistance = minStrain*minStrainDistance < 0 ? -minStrainDistance : minStrainDistance;
                    maxStrainDistance = maxStrain*maxStrainDistance < 0 ? -maxStrainDistance : maxStrainDistance;
                }
            }
        }

        /// <summary>
        /// Same as the full overload, but discards the two distances.
        /// </summary>
        public void CalcMinMaxStrain(Geometry.IShape2D shape, out double minStrain, out double maxStrain)
        {
            double? minStrainDistance;
            double? maxStrainDistance;
            CalcMinMaxStrain(shape, out minStrain, out maxStrain, out minStrainDistance, out maxStrainDistance);
        }
    }
}
