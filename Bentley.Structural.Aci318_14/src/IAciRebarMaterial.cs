using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Represents rebar material that is used in ACI 318-14 design
    /// </summary>
    public interface IAciRebarMaterial : IRebarMaterial
    {
        /// <summary>
        /// Steel modulus of elasticity.
        /// </summary>
        double Es { get; }

        /// <summary>
        /// Specified yield strength of nonprestressed reinforcement.
        /// </summary>
        double Fy { get; }

        /// <summary>
        /// Steel stress as a function of strain.
        /// </summary>
        /// <param name="strain">strain</param>
        /// <returns>The steel stress associated with <paramref name="strain"/>.</returns>
        /// <remarks>Inelastic stress-strain curves are C1 continuous per ACI 318-14 Article 22.2 Assumptions</remarks>
        double Stress(double strain);
    }
}
