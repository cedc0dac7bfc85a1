/*
 * Computes the reduction factor for one surface point from the steel strain at that point's rebar
 * depth, measured against the largest yield strain Fy/E among all rebars.
 */
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Sections;
using BiaxialInteraction.Surface;
using System;
using System.Linq;

namespace BiaxialInteraction.DesignCode.ACI_318
{
    internal class ReductionFactorACI_318_14 : ReductionFactor
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly TransverseReinforcement m_transverseReinforcement;

        protected override double GetPhi(int ThetaIndex, int StrainIndex)
        {
            // The strain is read at -d, where d is the depth to rebar stored on the surface point,
            // and negated so that tension is positive.
            double d = m_interactionSurface.Surface[ThetaIndex, StrainIndex].DepthToRebar;
            //εt - tension strain in extreme tension steel
            //ACI 318-11, Cl.10.3.4 
            double TensionStrain = -m_interactionSurface.Surface[ThetaIndex, StrainIndex].StrainDistribution.Strain(-d);

            //εty - yield strain of the extreme tension steel
            //ACI 318-11, Cl.10.3.4 
            double TensionYieldStrain = 0;
            // Recomputed on every call. Every section must have non-null Rebars, and with no
            // rebars the yield strain stays 0. Example: Fy 420 over E 200000 gives 0.0021.
            foreach (var sec in m_interactionSurface.Sections)
            {
                foreach (var rebar in sec.Rebars)
                {
                    double yStrain = rebar.Material.Fy / rebar.Material.E;
                    TensionYieldStrain = Math.Max(TensionYieldStrain, yStrain);
                }
            }

            // The factor rises linearly from its floor at the yield strain to 0.90 at 0.005, so
            // the yield strain must differ from 0.005. Example: tie, strain 0.0035, yield 0.0021
            // gives 0.65 + 0.25·0.0014/0.0029 ≈ 0.771.
            switch (m_transverseReinforcement)
            {
                case TransverseReinforcement.Spiral:
                    //φ = 0.75 + 0.15·(εt-εty)/(0.005-εty) 
                    return Math.Max(0.75, Math.Min(0.90, 0.75 + 0.15 * (TensionStrain - TensionYieldStrain) / (0.005 - TensionYieldStrain)));
                case TransverseReinforcement.Tie:
                case TransverseReinforcement.Other:
                    //φ = 0.65 + 0.25·(εt-εty)/(0.005-εty) 
                    return Math.Max(0.65, Math.Min(0.90, 0.65 + 0.25 * (TensionStrain - TensionYieldStrain) / (0.005 - TensionYieldStrain)));
            }

            // Fallback for unlisted reinforcement types.
            return 1;
        }

        public ReductionFactorACI_318_14(InteractionSurface interactionSurface, TransverseReinforcement transverseReinforcement)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_transverseReinforcement = transverseReinforcement;
        }
    }
}
