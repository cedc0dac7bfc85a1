/*
 * Computes the axial tension design strength of a steel member from two limit states, yielding and
 * fracture. For each, a nominal strength is turned into a design strength through the design code,
 * and the net area An is also reported. InternalDesign runs CalculateTensileStrength,
 * InternalAssignResults copies the five results into a results object at an index, and PhiTn
 * reports whichever of the two design strengths CCriticalCapacity deems critical.
 */
using System;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    internal class DesignerAxialTension2004 : Designer<Member2004, IMemberDesignResults2004>, ICombinedForcesAxialTensionCapacities2004
    {
        private readonly IDesignCode2004 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly Force m_force;
        private readonly IStabilityResults2004 m_stabilityResults;

        private CCapacity m_PhiTnYielding;
        private CCapacity m_PhiTnFracture;
        private CIntermediateResult m_An;
        private CIntermediateResult m_TnYielding;
        private CIntermediateResult m_TnFracture;

        private double? GetTnYielding()
        {
            return GetMember().TensileYieldingStrength();
        }

        /// <summary>
        /// Reads m_TnYielding, so the nominal yielding strength must be computed first.
        /// </summary>
        private double? GetPhiTnYielding()
        {
            return m_designCode.DesignTensileStrengthForYielding(m_TnYielding.Value);
        }

        private double? GetAn()
        {
            return GetMember().GetAn();
        }
        private double? GetTnFracture()
        {
            return GetMember().TensileFractureStrength();
        }
        private double? GetPhiTnFracture()
        {
            return m_designCode.DesignTensileStrengthForFractureInNetSectionAwayFromConnection(m_TnFracture.Value);
        }

        /// <summary>
        /// Each nominal strength is computed before its design strength, because the
        /// design-strength getters read m_TnYielding and m_TnFracture. Both capacities are built
        /// with the stability results' PampTension.
        /// </summary>
        private void CalculateTensileStrength()
        {
            m_TnYielding = m_resultCalculator.CalculateIntermediateResult(GetTnYielding);
            m_PhiTnYielding = m_resultCalculator.CalculateCapacity(GetPhiTnYielding, m_stabilityResults.PampTension);
            m_An = m_resultCalculator.CalculateIntermediateResult(GetAn);
            m_TnFracture = m_resultCalculator.CalculateIntermediateResult(GetTnFracture);
            m_PhiTnFracture = m_resultCalculator.CalculateCapacity(GetPhiTnFracture, m_stabilityResults.PampTension);
        }

        /// <summary>
        /// A new CCriticalCapacity is built from the two stored capacities on every read, so this
        /// property is meaningful only after InternalDesign has run.
        /// </summary>
        public CCapacity PhiTn
        {
            get
            {
                CCriticalCapacity criticalResults = new CCriticalCapacity();
                criticalResults.Add(m_PhiTnYielding);
                criticalResults.Add(m_PhiTnFracture);
                return criticalResults.CriticalCapacity;
            }
        }

        public DesignerAxialTension2004(IDesignCode2004 designCode, CResultCalculator resultCalculator, Member2004 member, Force force, IStabilityResults2004 stabilityResults)
            : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_stabilityResults = stabilityResults;
        }
        protected override void InternalDesign()
        {
            CalculateTensileStrength();
        }

        /// <summary>
        /// Capacities and intermediate values go into separate result groups at Index; the combined
        /// PhiTn is not stored here.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2004 Results, int Index)
        {
            Results.AxialTensionCapacities.PhiTnYielding[Index] = m_PhiTnYielding;
            Results.AxialTensionIntermediateResults.TnYielding[Index] = m_TnYielding;
            Results.AxialTensionCapacities.PhiTnFracture[Index] = m_PhiTnFracture;
            Results.AxialTensionIntermediateResults.An[Index] = m_An;
            Results.AxialTensionIntermediateResults.TnFracture[Index] = m_TnFracture;
        }
    }
}
