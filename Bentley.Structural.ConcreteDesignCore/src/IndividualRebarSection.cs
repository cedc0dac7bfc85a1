using System;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Specifies a rebar section for a span.
    /// </summary>
    public abstract class IndividualRebarSection 
        : IIndividualRebarSection
    {
        private readonly double m_unitAs;
        private readonly IRebarMaterial m_material;
        
        protected IndividualRebarSection()
        {
        }
                
        public IndividualRebarSection(double unitAs, IRebarMaterial material)
        {
            m_unitAs = unitAs;
            m_material = material;
        }

        /// <summary>
        /// An individual reinforcing bar's cross-sectional area.
        /// </summary>
        public double UnitAs
        {
            get { return m_unitAs; }
        }

        /// <summary>
        /// An individual reinforcing bar's diameter.
        /// </summary>
        public double Diameter
        {
            // Diameter of a circle with this area, d = sqrt(4A/π); a unit area of π gives a
            // diameter of 2.
            get { return Math.Sqrt(4.0 * m_unitAs / Math.PI); }
        }

        public IRebarMaterial Material
        {
            get { return m_material; }
        }

        public virtual bool IsEquivalent(IIndividualRebarSection other)
        {
            // UnitAs is compared exactly, with no tolerance, and other must not be null.
            return UnitAs == other.UnitAs &&
                Material.IsEquivalent(other.Material);
        }
    }
}
