/*
 * Immutable record of a section's maximum and minimum stress, each paired with an X and a Y
 * distance, fixed in the constructor and read through get-only properties. A default instance
 * holds zero for all six values.
 */
namespace Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator
{
    public struct SectionMaximumStressData
    {
        #region Fields

        private readonly double m_maxStress;
        private readonly double m_minStress;
        private readonly double m_distanceXmax;
        private readonly double m_distanceYmax;
        private readonly double m_distanceXmin;
        private readonly double m_distanceYmin;

        #endregion

        #region Constructors

        /// <summary>
        /// Arguments run max stress, min stress, then X and Y for the maximum, then X and Y for the
        /// minimum. All are doubles, so a swapped pair compiles without complaint.
        /// </summary>
        public SectionMaximumStressData (double maxStress, double minStress, double distanceXmax, double distanceYmax, double distanceXmin, double distanceYmin)
        {
            m_maxStress = maxStress;
            m_minStress = minStress;
            m_distanceXmax = distanceXmax;
            m_distanceYmax = distanceYmax;
            m_distanceXmin = distanceXmin;
            m_distanceYmin = distanceYmin;
        }
        #endregion

        #region Properties

        public double MaxStress
        {
            get { return m_maxStress; }
        }

        public double MinStress
        {
            get { return m_minStress; }
        }

        public double DistanceXmax
        {
            get { return m_distanceXmax; }
        }

        public double DistanceYmax
        {
            get { return m_distanceYmax; }
        }

        public double DistanceXmin
        {
            get { return m_distanceXmin; }
        }

        public double DistanceYmin
        {
            get { return m_distanceYmin; }
        }

        #endregion
    }
}
