/*
 * Gives the strain at any 2D point, the curvature about the X and Y axes, and equilibrium and
 * curvature flags. It also gives the neutral axis as a segment for a section shape.
 * CalcMinMaxStrain returns the extremes over a shape through out parameters; its two distances are
 * nullable, so they may have no value.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Interface providing methods to access plane strain
    /// </summary>
    public interface IPlaneStrain
    {
        double Strain(IPoint2D location);
        bool HasEquilibrium { get; }
        bool HasCurvature { get; }
        double CurvatureAboutXAxis { get; }
        double CurvatureAboutYAxis { get; }
        ILineSegment2D NeutralAxis(IShape2D sectionShape);
        void CalcMinMaxStrain(IShape2D shape, out double minStrain, out double maxStrain,
            out double? minStrainDistance, out double? maxStrainDistance);
    }
}
