/*
 * Computes the reduction factor from the ratio of a point's axial load P to a reference axial
 * capacity of the whole section set. That capacity is computed once, by the first GetPhi call that
 * needs it, and cached for the life of the object. Every point therefore shares the value derived
 * from the first point's compression strain limit and depth.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Linq;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    internal class ReductionFactorACI_318_99 : ReductionFactor
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly TransverseReinforcement m_transverseReinforcement;

        /// <summary>
        /// Cached reference capacity, null until CalculatePinc runs.
        /// </summary>
        private double? m_pinc = null;

        private xyz CurvesLimitState(
            IStrainDistribution strainDistribution,
            Section section,
            IGlobalSections globalSection)
        {
            var curves = new CurvesCalculator(
                strainDistribution,
                section.Curves,
                section.Material,
                globalSection);
            return curves.CalculateLimitState();
        }

        private void CalculatePinc(int thetaIndex, int strainIndex)
        {
            // Once the value is cached, the thetaIndex and strainIndex of later calls are ignored.
            if (m_pinc != null)
                return;

            var strainDistribution = m_interactionSurface.Surface[thetaIndex, strainIndex].StrainDistribution;
            var depth = m_interactionSurface.Surface[thetaIndex, strainIndex].Depth;
            // Geometry is built from the unrotated sections. The neutral axis is set to
            // MathEx.INFINITE so that the whole depth lies on the compression side.
            var sectionsGeometry = new SectionsGeometry(m_interactionSurface.Sections);
            var strainDistributionCompression = new StrainDistributionCompression(strainDistribution.CompressionStrainLimit, depth, MathEx.INFINITE);

            var result = xyz.ZERO;

            foreach (var section in m_interactionSurface.Sections)
            {
                result += CurvesLimitState(strainDistributionCompression,  section, sectionsGeometry);
                // Only the first rebar entry is added here, whereas CombinedCalculator adds both
                // entries. The z component of the total becomes the capacity.
                result += new RebarsCalculator(strainDistributionCompression, section, sectionsGeometry).CalculateLimitState()[0];
            }
            m_pinc = result.z;
        }

        protected double GetPinc(int thetaIndex, int strainIndex)
        {
            CalculatePinc(thetaIndex, strainIndex);
            return m_pinc.Value;
        }

        protected override double GetPhi(int thetaIndex, int strainIndex)
        {
            double dP = m_interactionSurface.Surface[thetaIndex, strainIndex].P;

            // Example: tie with P/Po = 0.5 gives 0.9 − 0.1 = 0.8. A negative ratio is capped at
            // 0.9, spiral is floored at 0.75, and tie or Other at 0.7.
            switch (m_transverseReinforcement)
            {
                case TransverseReinforcement.Spiral:
                    //0.9 - 0.15·Pu/Po
                    return Math.Max(0.75, Math.Min(0.9, 0.9 - 0.15 * dP / GetPinc(thetaIndex, strainIndex)));
                case TransverseReinforcement.Tie:
                case TransverseReinforcement.Other:
                    //0.9 - 0.20·Pu/Po
                    return Math.Max(0.7, Math.Min(0.9, 0.9 - 0.2 * dP / GetPinc(thetaIndex, strainIndex)));
            }

            return 1;
        }

        public ReductionFactorACI_318_99(
            InteractionSurface interactionSurface, 
            TransverseReinforcement transverseReinforcement)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_transverseReinforcement = transverseReinforcement;
        }
    }
}
