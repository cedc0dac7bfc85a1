namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Represents a rebar material
    /// </summary>
    public interface IRebarMaterial : IMaterial
    {
        /// <summary>
        /// Modulus of elasticity of rebar
        /// </summary>
        double Es { get; }

        /// <summary>
        /// Yield strength of the rebar
        /// </summary>
        double Fy { get; }
        /// <summary>
        /// Equivalence is a check separate from reference equality, so two distinct instances can
        /// compare as equivalent.
        /// </summary>
        bool IsEquivalent(IRebarMaterial other);
    }
}
