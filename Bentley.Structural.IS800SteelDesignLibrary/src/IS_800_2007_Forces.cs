using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary
{
    /// <summary>
    /// Values may be set only while the force is still building and read only after it is fully
    /// built.
    /// </summary>
    public class CForce : CForceBase
    {
        double m_Mmaxt;
        double m_Mmaxr;
        readonly double[] m_Mt = new double[5];
        readonly double[] m_Mr = new double[5];
        bool m_isBendingPresent;

        public CForce()
        {
        }

        /// <summary>
        /// Max. Moment about dir. t
        /// </summary>
        public double MMaxt
        {
            get
            {
                CheckFullyBuilt();
                return m_Mmaxt;
            }

            set
            {
                CheckStillBuilding();
                m_Mmaxt = value;
            }
        }

        /// <summary>
        /// Max. Moment about dir. r
        /// </summary>
        public double MMaxr
        {
            get
            {
                CheckFullyBuilt();
                return m_Mmaxr;
            }

            set
            {
                CheckStillBuilding();
                m_Mmaxr = value;
            }
        }

        /// <summary>
        /// When the moment in Moment about dir. r is positive or zero this property is true.
        /// </summary>
        public bool PositiveMomentr
        {
            get
            {
                CheckFullyBuilt();
                // Exact comparison with no tolerance, so zero counts as positive and -1e-12 counts
                // as negative.
                return Mr >= 0.0;
            }
        }

        /// <summary>
        /// When the moment in Moment about dir. t is positive or zero this property is true.
        /// </summary>
        public bool PositiveMomentt
        {
            get
            {
                CheckFullyBuilt();
                return Mt >= 0.0;
            }
        }

        /// <summary>
        /// Is bending present?
        /// </summary>
        public bool IsBendingPresent
        {
            get
            {
                CheckFullyBuilt();
                return m_isBendingPresent;
            }

            set
            {
                CheckStillBuilding();
                m_isBendingPresent = value;
            }
        }
    }

    public class CForces
        : CForces<CForce>
    {
    }
}
