/*
 * Holds four read-only concrete values (Wc, Fc, Ec and MaxAggregateSize), set once by a derived
 * class, on top of the stress-strain curve registry inherited from Material.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class ConcreteMaterial : Material, IConcreteMaterial
    {
        private readonly double m_Wc;
        private readonly double m_fc;
        private readonly double m_Ec;
        private readonly double m_maxAggregateSize;

        /// <summary>
        /// Leaves all four values at 0.
        /// </summary>
        protected ConcreteMaterial()
        {
        }

        protected ConcreteMaterial(double Wc,
            double fc,
            double Ec,
            double maxAggregateSize)
        {
            m_Wc = Wc;
            m_fc = fc;
            m_Ec = Ec;
            m_maxAggregateSize = maxAggregateSize;
        }
        
        public double Wc
        {
            get { return m_Wc; }
        }

        public double Fc
        {
            get { return m_fc; }
        }

        public double Ec
        {
            get { return m_Ec; }
        }

        public double MaxAggregateSize
        {
            get { return m_maxAggregateSize; }
        }


    }
}
