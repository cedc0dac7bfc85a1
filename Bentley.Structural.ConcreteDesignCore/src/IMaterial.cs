namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Interface representing a material
    /// </summary>
    /// <remarks>
    /// All properties should be in base-units.
    /// </remarks>
    public interface IMaterial
    {
        /// <summary>
        /// curveType is an integer code that picks the curve. IDesignFunction exposes an integer
        /// CurveType of the same kind.
        /// </summary>
        IStressStrainCurve GetStressStrainCurve(int curveType);
    }
}
