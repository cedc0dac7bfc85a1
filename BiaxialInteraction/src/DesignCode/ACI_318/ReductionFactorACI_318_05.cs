/*
 * Computes the reduction factor for one surface point from the tension strain of that point's
 * strain distribution, with the formula chosen by the transverse reinforcement type.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;
using System;
using System.Linq;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    internal class ReductionFactorACI_318_05 : ReductionFactor
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly TransverseReinforcement m_transverseReinforcement;

        protected override double GetPhi(int ThetaIndex, int StrainIndex)
        {
            //εt - tension strain in extreme tension steel
            //ACI 318-11, Cl.10.3.4
            double TensionStrain = -m_interactionSurface.Surface[ThetaIndex, StrainIndex].StrainDistribution.TensionStrainLimit;

            // TensionStrainLimit is negated so that tension is positive. Spiral goes linearly from
            // 0.70 at 0.002 to 0.90 at 0.005, and tie and Other go from 0.65 to 0.90, with values
            // clamped outside that range. Example: tie at strain 0.0035 gives 0.65 + 0.0015·250/3
            // = 0.775.
            switch (m_transverseReinforcement)
            {
                case TransverseReinforcement.Spiral:
                    //φ = 0.70 + (εt-0.002)×200/3 (for bar Grades of 40 and 60)
                    return Math.Max(0.7, Math.Min(0.9, 0.7 + (TensionStrain - 0.002) * 200 / 3));
                case TransverseReinforcement.Tie:
                case TransverseReinforcement.Other:
                    //φ = 0.65 + (εt-0.002)×250/3 (for bar Grades of 40 and 60)
                    return Math.Max(0.65, Math.Min(0.9, 0.65 + (TensionStrain - 0.002) * 250 / 3));
            }
           
            // Enum values not listed above get no reduction.
            return 1;
        }

        public ReductionFactorACI_318_05(
            InteractionSurface interactionSurface, 
            TransverseReinforcement transverseReinforcement)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_transverseReinforcement = transverseReinforcement;
        }
    }
}
