/*
 * Computes the axial tension capacities of a steel member: gross-section yielding, net-section
 * rupture, block shear when it applies, and an optional tension slenderness check. InternalDesign
 * runs each step through the shared CResultCalculator and stores the result in a field that later
 * steps and InternalAssignResults read. Td combines the three strength capacities through
 * CCriticalCapacity, while Tdg and Tdn expose two of them individually.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.SteelDesign;
using System;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    internal class DesignerAxialTension07LSD : Designer<Member07LSD, IMemberDesignResults07LSD>, ICombinedForcesAxialTensionCapacities07LSD
    {
        private readonly IDesignCode07LSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        private CIntermediateResult m_An;
        private CIntermediateResult m_Kr;
        private CIntermediateResult m_Kt;
        private CIntermediateResult m_Lr;
        private CIntermediateResult m_Lt;
        private CIntermediateResult m_slenderness;

        private CCapacity m_Tdg;
        private CCapacity m_Tdn;
        private CCapacity m_Tdb;
        private CCapacity m_tensionSlenderness;
        
        private Nullable<double> GetTdg()
        {
            return GetMember().DesignTensileStrengthDueToYeildingOfGrossSection(); 
        }
        private Nullable<double> GetAn()
        {
            return GetMember().NetAreaCrossSection();
        }

        private Nullable<double> GetKr()
        {
            return GetMember().Kr;
        }

        private Nullable<double> GetLr()
        {
            return GetMember().UnbracedLengthr();
        }

        private Nullable<double> GetKt()
        {
            return GetMember().Kt;
        }

        private Nullable<double> GetLt()
        {
            return GetMember().UnbracedLengtht();
        }

        /// <summary>
        /// The slenderness is the larger of the r-axis and t-axis ratios, with the effective-length
        /// factor passed as 1. The member's Kr and Kt are computed and reported but do not enter
        /// this value. m_Lr and m_Lt must be filled first.
        /// </summary>
        private Nullable<double> GetSlenderness()
        {
            return Math.Max(GetMember().SlendernessRatioR(1, m_Lr.Value), GetMember().SlendernessRatioT(1, m_Lt.Value));
        }

        private Nullable<double> GetAllowableTensionSlendernessLimit()
        {
            return GetMember().DesignAllowableTensionSlendernessLimit();
        }

        /// <summary>
        /// Needs m_An, so CalculateDesignTensileStrengthDueToRuptureOfNetSection computes An before
        /// this delegate runs.
        /// </summary>
        private Nullable<double> GetTdn()
        {
            return GetMember().DesignTensileStrengthDueToRuptureOfNetSection(m_An.Value);
        }
        
        private Nullable<double> GetTdb()
        {
            return GetMember().DesignTensileStrengthDueToBlockShear();
        }

        /// <summary>
        /// Fills the four length terms before GetSlenderness, which reads m_Lr and m_Lt.
        /// </summary>
        private void CalculateTensionSlenderness()
        {
            m_Kr = m_resultCalculator.CalculateIntermediateResult(GetKr);
            m_Lr = m_resultCalculator.CalculateIntermediateResult(GetLr);
            m_Kt = m_resultCalculator.CalculateIntermediateResult(GetKt);
            m_Lt = m_resultCalculator.CalculateIntermediateResult(GetLt);
            m_slenderness = m_resultCalculator.CalculateIntermediateResult(GetSlenderness);
            // Zero and positive Ps count as tension here, the complement of the compression
            // designer's Ps < 0 test. The check compares the allowable limit, as capacity, with
            // the slenderness, as demand.
            if (GetMember().isTensionSlendernessCriteria && m_force.Ps>=0)
                m_tensionSlenderness = m_resultCalculator.CalculateCapacity(GetAllowableTensionSlendernessLimit, m_slenderness.Value);
        }

        /// <summary>
        /// Each strength capacity is checked against PsTension as its demand.
        /// </summary>
        private void CalculateDesignTensileStrengthDueToYieldingOfGrossSection()
        {
            m_Tdg = m_resultCalculator.CalculateCapacity(GetTdg, m_force.PsTension);  
        }

        private void CalculateDesignTensileStrengthDueToRuptureOfNetSection()
        {
            m_An = m_resultCalculator.CalculateIntermediateResult(GetAn);
            m_Tdn = m_resultCalculator.CalculateCapacity(GetTdn, m_force.PsTension);
        }

        private void CalculateDesignTensileStrengthDueToBlockShear()
        {
            // Block shear is only evaluated when the member says it applies. Otherwise m_Tdb keeps
            // its value, which is null on a fresh designer.
            if (GetMember().IsBlockShearApply())
            {
                m_Tdb = m_resultCalculator.CalculateCapacity(GetTdb, m_force.PsTension); 
            }
        }

        /// <summary>
        /// The force is kept locally as well as in the base Designer because the slenderness test
        /// reads Ps and the strength steps read PsTension.
        /// </summary>
        public DesignerAxialTension07LSD(IDesignCode07LSD designCode, CResultCalculator resultCalculator, Member07LSD member, CForce force)
            : base(member, force)
        {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
        }

        /// <summary>
        /// The slenderness step and the three strength steps do not read one another's fields.
        /// Order matters only inside each step, for example An before Tdn.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateTensionSlenderness();
            CalculateDesignTensileStrengthDueToYieldingOfGrossSection();
            CalculateDesignTensileStrengthDueToRuptureOfNetSection();
            CalculateDesignTensileStrengthDueToBlockShear();
        }

        /// <summary>
        /// Writes the fields into slot Index of the result arrays. tensionSlenderness and Tdb may
        /// be null when their conditions were not met.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07LSD Results, int Index)
        {
            Results.AxialTensionIntermediateResults.An[Index] = m_An;
            Results.AxialTensionIntermediateResults.Kr[Index] = m_Kr;
            Results.AxialTensionIntermediateResults.Kt[Index] = m_Kt;
            Results.AxialTensionIntermediateResults.UnbracedLengthr[Index] = m_Lr;
            Results.AxialTensionIntermediateResults.UnbracedLengtht[Index] = m_Lt;

            Results.AxialTensionCapacities.tensionSlenderness[Index] = m_tensionSlenderness;
            Results.AxialTensionCapacities.Tdg[Index] = m_Tdg;
            Results.AxialTensionCapacities.Tdn[Index] = m_Tdn;
            Results.AxialTensionCapacities.Tdb[Index] = m_Tdb;
        }

        /// <summary>
        /// Returns the governing capacity CCriticalCapacity selects among Tdg, Tdn and Tdb. Tdb is
        /// passed even when the block shear step was skipped.
        /// </summary>
        public CCapacity Td
        {
            get
            {
                CCriticalCapacity tensionCapacity = new CCriticalCapacity();
                tensionCapacity.Add(m_Tdg);
                tensionCapacity.Add(m_Tdn);
                tensionCapacity.Add(m_Tdb);
                return tensionCapacity.CriticalCapacity;
            }
        }

        public CCapacity Tdg
        {
            get { return m_Tdg; }
        }

        public CCapacity Tdn
        {
            get { return m_Tdn; }
        }
    }
}
