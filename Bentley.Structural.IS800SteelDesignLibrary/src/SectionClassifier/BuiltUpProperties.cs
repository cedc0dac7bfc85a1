/*
 * Immutable value type that holds five built-up section values given to its constructor and
 * exposes them unchanged through the IBuiltUpProperties getters.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier
{
    public struct BuiltUpProperties : IBuiltUpProperties
    {
        private readonly double m_hp;
        private readonly double m_hc;
        private readonly double m_Sxt;
        private readonly double m_Sxc;
        private readonly double m_Zx;

        /// <summary>
        /// Values are stored as given, with no checks; a default-constructed instance has all five
        /// values at zero.
        /// </summary>
        public BuiltUpProperties(double hp, double hc, double Sxt, double Sxc, double Zx)
        {
            m_hp = hp;
            m_hc = hc;
            m_Sxt = Sxt;
            m_Sxc = Sxc;
            m_Zx = Zx;
        }

        #region IBuiltUpProperties Members

        public double hp
        {
            get { return m_hp; }
        }

        public double hc
        {
            get { return m_hc; }
        }

        public double Sxt
        {
            get { return m_Sxt; }
        }

        public double Sxc
        {
            get { return m_Sxc; }
        }

        public double Zx
        {
            get { return m_Zx; }
        }

        #endregion IBuiltUpProperties Members
    }
}
