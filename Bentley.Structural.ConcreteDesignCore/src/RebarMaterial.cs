namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Base class for materials that are suitable for use as a type of rebar
    /// </summary>
    public abstract class RebarMaterial : Material, IRebarMaterial
    {
        private double m_fy; // yield strength
        private double m_Es; // Modulus of elasticity

        /// <summary>
        /// Fy and Es stay at zero unless the other constructor sets them.
        /// </summary>
        protected RebarMaterial()
        {
        }

        /// <summary>
        /// Constructor for RebarMaterial
        /// </summary>
        /// <param name="fy">Yield strength</param>
        /// <param name="Es">Modulus of elasticity</param>
        protected RebarMaterial(double fy, double Es)
        {
            this.m_fy = fy;
            this.m_Es = Es;
        }

        /// <summary>
        /// Gets the Yield strength of the rebar material
        /// </summary>
        public double Fy => this.m_fy;

        /// <summary>
        /// Gets the modulus of elasticity of the rebar material
        /// </summary>
        public double Es => this.m_Es;

        /// <summary>
        /// Determines whether this rebar material is equivalent to another
        /// </summary>
        /// <param name="other">The other rebar material</param>
        /// <returns>True if the values of the rebar materials are equal</returns>
        public bool IsEquivalent(IRebarMaterial other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equivalence is by value: yield strength and modulus must both match within the
            // 0.0001 tolerance, whichever instances hold them.
            return DoubleExtensions.ToleranceEquals(this.m_fy, other.Fy, .0001, 0.0) &&
                   DoubleExtensions.ToleranceEquals(this.m_Es, other.Es, .0001, 0.0);
        }
    }
}
