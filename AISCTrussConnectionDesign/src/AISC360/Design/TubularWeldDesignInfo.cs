/*
 * Carries a weld's filler strength Fexx, integer size WeldD and weld type as a value for tubular
 * connection design.
 */
using System;
using SteelTrussConnectionElements;
namespace AISCTrussConnectionDesign.AISC360.Design
{
    public struct TubularWeldDesignInfo
    {
        private readonly double m_Fexx;
        private readonly int m_weldD;
        /// <summary>
        /// This field is not readonly, but nothing in the struct assigns it after construction.
        /// </summary>
        private TrussWeldType m_type;

        public TubularWeldDesignInfo(double Fexx, int weldD, TrussWeldType Type)
        {
            m_Fexx = Fexx;
            m_weldD = weldD;
            m_type = Type;
        }

        public double Fexx { get { return m_Fexx; } }
        public int WeldD { get { return m_weldD; } }
        public TrussWeldType Type { get { return m_type; } }
    }
}
