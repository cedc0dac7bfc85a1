/*
 * Immutable carrier for an effective-section result: Ae and four Se values, set once in the
 * constructor and read through get-only properties. Default construction leaves all five at zero.
 */
namespace Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator
{
    internal struct EffectiveSectionProperties : IEffectiveSectionProperties
	{

        #region Fields

        private readonly double m_Ae;
        private readonly double m_SeNegrr;
        private readonly double m_SePosrr;
        private readonly double m_SePostt;
        private readonly double m_SeNegtt;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameter order is SeNegrr, SePosrr, SeNegtt, SePostt, which differs from the field
        /// order. All are doubles, so swapping the last two arguments compiles and silently
        /// exchanges them.
        /// </summary>
        public EffectiveSectionProperties(double Ae, double SeNegrr, double SePosrr, double SeNegtt, double SePostt)
        {
            m_Ae = Ae;
            m_SeNegrr = SeNegrr;
            m_SePosrr = SePosrr;
            m_SeNegtt = SeNegtt;
            m_SePostt = SePostt;
        }

        #endregion

        #region Properties

        public double Ae
        {
            get { return m_Ae; }
        }

        public double SeNegrr
        {
            get { return m_SeNegrr; }
        }

        public double SePosrr
        {
            get { return m_SePosrr; }
        }

        public double SePostt
        {
            get { return m_SePostt; }
        }

        public double SeNegtt
        {
            get { return m_SeNegtt; }
        }

        #endregion

    }
}
