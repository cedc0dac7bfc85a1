/*
 * Gives the base CompressionLimit a CSA A23.3 cap as a fraction of CompressiveStrength. For tie
 * and other reinforcement, the fraction grows with the smallest member dimension up to a cap. The
 * angle index is not read.
 */
using System;
using BiaxialInteraction.Materials;
using BiaxialInteraction.Surface;

namespace BiaxialInteraction.DesignCode.CSA_A23_3
{
    internal class CompressionLimitCSA_A23_3_14 : CompressionLimit
    {
        private readonly InteractionSurface m_interactionSurface;
        private readonly TransverseReinforcement m_transverseReinforcement;
        private readonly double m_minMemberDimension;

        protected override double GetCompressionLimit(int thetaIndex)
        {
            switch (m_transverseReinforcement)
            {
                case TransverseReinforcement.Spiral:
                    return 0.90 * m_interactionSurface.CompressiveStrength;
                case TransverseReinforcement.Tie:
                    // The dimension is converted to millimetres first. Example: 250 mm gives 0.2 +
                    // 0.5 = 0.7; from 300 mm the factor stays at 0.8.
                    return Math.Min(0.2 + 0.002 * m_minMemberDimension * BiaxialUnits.Base.Length.ToMillimeter, 0.8) * m_interactionSurface.CompressiveStrength;
                // Any unlisted enum value also lands here. Example: 250 mm gives 0.15 + 0.5 =
                // 0.65, and the 0.75 cap is reached at 300 mm.
                case TransverseReinforcement.Other://Reinforcement with an outer shell of confining steel
                default:
                    return Math.Min(0.15 + 0.002 * m_minMemberDimension * BiaxialUnits.Base.Length.ToMillimeter, 0.75) * m_interactionSurface.CompressiveStrength;
            }
        }

        public CompressionLimitCSA_A23_3_14(InteractionSurface interactionSurface, TransverseReinforcement transverseReinforcement, double minMemberDimension)
            : base(interactionSurface)
        {
            m_interactionSurface = interactionSurface;
            m_transverseReinforcement = transverseReinforcement;
            m_minMemberDimension = minMemberDimension;
        }
    }
}
