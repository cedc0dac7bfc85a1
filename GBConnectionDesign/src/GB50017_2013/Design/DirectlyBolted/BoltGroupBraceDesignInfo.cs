/*
 * Holds one bolt together with the longitudinal and transverse spacing of a bolt group in a bolted
 * brace, as an immutable value that is set once in the constructor and then only read.
 */
using ConnectionDesignFramework.Database;
namespace GBConnectionDesign.GB50017_2013.Design.DirectlyBolted
{
    public struct BoltGroupBraceDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;

        /// <summary>
        /// The second argument becomes LongitudinalSpacing and the third becomes TransverseSpacing;
        /// both are plain doubles, so swapping them at a call site compiles without any warning.
        /// </summary>
        public BoltGroupBraceDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
        }

        public Bolt Bolt
        { get { return m_bolt; } }
        public double LongitudinalSpacing
        { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing
        { get { return m_transverseSpacing; } }
    }
}
