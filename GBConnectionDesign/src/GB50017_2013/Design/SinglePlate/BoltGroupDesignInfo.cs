/*
 * Bundles a bolt with its spacing along and across the rows into a read-only value. Diameter and
 * Area are not stored here; each read goes through to the held bolt.
 */
using ConnectionDesignFramework.Database;

namespace GBConnectionDesign.GB50017_2013.Design.SinglePlate
{
    /// <summary>
    /// The bolts of a single plate: the bolt and the spacings along and across the rows.
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        /// <summary>
        /// All fields are readonly and have no setters, so changing the bolt or a spacing means
        /// building a new instance.
        /// </summary>
        readonly Bolt m_bolt;

        readonly double m_longitudinalSpacing;

        readonly double m_transverseSpacing;

        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSpacing, double transverseSpacing)
        {
            this.m_bolt = bolt;
            this.m_longitudinalSpacing = longitudinalSpacing;
            this.m_transverseSpacing = transverseSpacing;
        }

        public Bolt Bolt
        {
            get { return this.m_bolt; }
        }

        public double Diameter
        {
            // Read from the bolt at each call rather than copied in the constructor, so this and
            // Area follow whatever the held bolt reports.
            get { return this.m_bolt.Diameter; }
        }

        public double Area
        {
            get { return this.m_bolt.Area; }
        }

        public double LongitudinalSpacing
        {
            get { return this.m_longitudinalSpacing; }
        }

        public double TransverseSpacing
        {
            get { return this.m_transverseSpacing; }
        }
    }
}
