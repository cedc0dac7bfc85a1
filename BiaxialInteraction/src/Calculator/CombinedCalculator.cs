/*
 * Computes one limit-state result for a single section under a given strain distribution. It adds
 * the contribution of the section's outline curves to the contribution of its rebars. Each call
 * builds fresh CurvesCalculator and RebarsCalculator objects, so nothing is kept between calls
 * except the three constructor inputs.
 */
using BiaxialInteraction.Sections;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Calculator
{
    internal class CombinedCalculator 
    {
        private readonly Section m_section;
        private readonly IGlobalSections m_globalSection;
        private readonly IStrainDistribution m_strainDistribution;
        
        private xyz CurvesLimitState()
        {
            CurvesCalculator curves = new CurvesCalculator(m_strainDistribution, m_section.Curves, m_section.Material, m_globalSection);
            return curves.CalculateLimitState();
        }

        private xyz RebarsLimitState()
        {
            RebarsCalculator rebars = new RebarsCalculator(m_strainDistribution, m_section, m_globalSection);
            // The rebar calculator returns an array, and both its first and second entries are
            // added here, so the array must hold at least two items.
            var rebarBalance = rebars.CalculateLimitState(); 
            return rebarBalance[0] + rebarBalance[1];
        }

        public CombinedCalculator(
            Section section,
            IGlobalSections globalSection,
            IStrainDistribution strainDistribution)
        {
            m_section = section;
            m_globalSection = globalSection;
            m_strainDistribution = strainDistribution;
        }

        public xyz CalculateLimitState()
        {
            return CurvesLimitState() + RebarsLimitState();
        }
    }
}
