/*
 * Checks a member under axial tension for working stress design. It computes a tension slenderness
 * check and up to three allowable tensile stresses: gross-section yielding, net-section rupture
 * and, when the member says it applies, block shear. Each stress is paired with the same demand,
 * the actual tensile stress from PsTension over the gross section area. InternalDesign runs the
 * steps in a fixed order, and each Get method is handed to the result calculator as a delegate.
 * Later getters read earlier intermediate fields, so An must exist before Tdn, and Tdn before the
 * rupture stress. InternalAssignResults copies every field into slot Index of the results, and
 * AllowTenStress reports the governing stress.
 */
#region

using System;

using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

#endregion

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
   {
    /// <summary>
    /// Implements ICombinedForcesAxialTensionCapacities07WSD, so a combined-forces check can read
    /// the governing allowable tensile stress through AllowTenStress once InternalDesign has run.
    /// </summary>
    internal class DesignerAxialTension07WSD : Designer<Member07WSD, IMemberDesignResults07WSD>, ICombinedForcesAxialTensionCapacities07WSD
        {
        #region "Data"

        private readonly IDesignCode07WSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;

        /// <summary>
        /// Each capacity pairs an allowable value from a Get delegate with a demand; m_fat_b and
        /// m_tensionSlenderness are only set when their conditions hold.
        /// </summary>
        private CCapacity m_fat_g;
        private CCapacity m_fat_n;
        private CCapacity m_fat_b;
        private CCapacity m_tensionSlenderness;

        /// <summary>
        /// Intermediate results are kept so they can be written to the result arrays, and several
        /// of them also feed later getters.
        /// </summary>
        private CIntermediateResult m_An = null;
        private CIntermediateResult m_Tdn = null;
        private CIntermediateResult m_Tdb = null;
        private CIntermediateResult m_Kr = null;
        private CIntermediateResult m_Kt = null;
        private CIntermediateResult m_Lr = null;
        private CIntermediateResult m_Lt = null;
        private CIntermediateResult m_slenderness = null;

        #endregion

        #region "Get Calculations"

        private double? Get_fat_g()
            {
            return m_designCode.AllowableTensileStressByYielding(GetMember().Material.fy);
            }

        private double? GetAn()
            {
            return GetMember().NetAreaCrossSection();
            }

        /// <summary>
        /// Reads m_An, so m_An must be computed before this runs; the net area feeds the rupture
        /// strength.
        /// </summary>
        private double? GetTdn()
            {
            return GetMember().DesignTensileStrengthDueToRuptureOfNetSection(m_An.Value);
            }
        private double? GetTdb()
            {
            return GetMember().DesignTensileStrengthDueToBlockShear();
            }
        /// <summary>
        /// Turns the rupture strength Tdn into an allowable stress through the design code, passing
        /// the gross Section.Area rather than the net area An.
        /// </summary>
        private double? Get_fat_n()
            {
            return m_designCode.AllowableTensileStressByRupture(m_Tdn.Value, GetMember().Section.Area);
            }
        /// <summary>
        /// Reads m_Tdb, which is only computed inside the block shear branch, so this must not run
        /// when block shear does not apply.
        /// </summary>
        private double? Get_fat_b()
            {

            return m_designCode.AllowableTensileStressByBlockShear(m_Tdb.Value, GetMember().Section.Area);
            }

        private double? GetKr()
            {
            return GetMember().Kr;
            }

        private double? GetLr()
            {
            return GetMember().UnbracedLengthr();
            }

        private double? GetKt()
            {
            return GetMember().Kt;
            }

        private double? GetLt()
            {
            return GetMember().UnbracedLengtht();
            }

        /// <summary>
        /// Takes the larger of the slenderness ratios about the two axes, each from its unbraced
        /// length with a factor argument of 1.0; ratios of 120 and 150 give 150. Needs m_Lr and
        /// m_Lt first.
        /// </summary>
        private double? GetSlenderness()
            {
            return Math.Max(GetMember().SlendernessRatioR(1.0, m_Lr.Value), GetMember().SlendernessRatioT(1.0, m_Lt.Value));
            }

        private double? GetAllowableTensionSlendernessLimit()
            {
            return GetMember().DesignAllowableTensionSlendernessLimit();
            }

        #endregion

        #region "Calculate Stresses"

        /// <summary>
        /// All three tensile checks use this same demand: ActualTensileStress of the PsTension
        /// force over the gross area.
        /// </summary>
        private void CalculateAllowableTensileStressDueToYieldingOfGrossSection()
            {
            // Determine the allowable tension stress on the member.
            m_fat_g = m_resultCalculator.CalculateCapacity(Get_fat_g, m_designCode.ActualTensileStress(m_force.PsTension, GetMember().Section.Area));
            }

        private void CalculateAllowableTensileStressDueToRuptureOfNetSection()
            {
            // Determine the allowable tension stress on the member.
            m_An = m_resultCalculator.CalculateIntermediateResult(GetAn);
            m_Tdn = m_resultCalculator.CalculateIntermediateResult(GetTdn);
            m_fat_n = m_resultCalculator.CalculateCapacity(Get_fat_n, m_designCode.ActualTensileStress(m_force.PsTension, GetMember().Section.Area));
            }
        private void CalculateAllowableTensileStressDueToBlockShear()
            {
            // When block shear does not apply, neither m_Tdb nor m_fat_b is computed, and both
            // keep their prior values, which are null on a new instance.
            if (GetMember().IsBlockShearApply())
                {
                // Determine the allowable tension stress on the member.
                m_Tdb = m_resultCalculator.CalculateIntermediateResult(GetTdb);
                m_fat_b = m_resultCalculator.CalculateCapacity(Get_fat_b, m_designCode.ActualTensileStress(m_force.PsTension, GetMember().Section.Area));
                }
            }

        public DesignerAxialTension07WSD (IDesignCode07WSD designCode, CResultCalculator resultCalculator, Member07WSD member, CForce force)
            : base(member, force)
            {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
            }


        /// <summary>
        /// Kr, Lr, Kt and Lt are computed first because GetSlenderness reads Lr and Lt; Kr and Kt
        /// are kept for the results.
        /// </summary>
        private void CalculateTensionSlenderness()
            {
            m_Kr = m_resultCalculator.CalculateIntermediateResult(GetKr);
            m_Lr = m_resultCalculator.CalculateIntermediateResult(GetLr);
            m_Kt = m_resultCalculator.CalculateIntermediateResult(GetKt);
            m_Lt = m_resultCalculator.CalculateIntermediateResult(GetLt);
            m_slenderness = m_resultCalculator.CalculateIntermediateResult(GetSlenderness);

            // Calculate tension slenderness
            if (GetMember().isTensionSlendernessCriteria && m_force.Ps >= 0)
                {
                // Compares the member's allowable slenderness limit with the computed slenderness.
                // It runs only when the member enables the criterion and the axial force Ps is
                // zero or positive; otherwise m_tensionSlenderness keeps its prior value.
                m_tensionSlenderness = m_resultCalculator.CalculateCapacity(GetAllowableTensionSlendernessLimit, m_slenderness.Value);
                }
            }


        #endregion

        #region "Overrides"

        /// <summary>
        /// The slenderness step is independent of the stress steps; within the rupture and block
        /// shear steps, the intermediate results must precede the capacity.
        /// </summary>
        protected override void InternalDesign()
            {
            CalculateTensionSlenderness();
            CalculateAllowableTensileStressDueToYieldingOfGrossSection();
            CalculateAllowableTensileStressDueToRuptureOfNetSection();
            CalculateAllowableTensileStressDueToBlockShear();
            }

        /// <summary>
        /// Writes every stored value into position Index of each result array. That includes values
        /// not computed in this run, such as block shear values when block shear does not apply.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07WSD Results, Int32 Index)
            {
            Results.AxialTensionIntermediateResultsWSD.An[Index] = m_An;
            Results.AxialTensionIntermediateResultsWSD.Tdn[Index] = m_Tdn;
            Results.AxialTensionIntermediateResultsWSD.Tdb[Index] = m_Tdb;
            Results.AxialTensionIntermediateResultsWSD.Kr[Index] = m_Kr;
            Results.AxialTensionIntermediateResultsWSD.Kt[Index] = m_Kt;
            Results.AxialTensionIntermediateResultsWSD.UnbracedLengthr[Index] = m_Lr;
            Results.AxialTensionIntermediateResultsWSD.UnbracedLengtht[Index] = m_Lt;



            Results.AxialTensionCapacitiesWSD.allowTensionSlenderness[Index] = m_tensionSlenderness;
            Results.AxialTensionCapacitiesWSD.AllowTensileStressYielding[Index] = m_fat_g;
            Results.AxialTensionCapacitiesWSD.AllowTensileStressRupture[Index] = m_fat_n;
            Results.AxialTensionCapacitiesWSD.AllowTensileStressBlockShear[Index] = m_fat_b;
            }

        #endregion

        /// <summary>
        /// Rebuilt on every read from a new CCriticalCapacity holding the yielding, rupture and
        /// block shear capacities, so it reflects the latest InternalDesign; m_fat_b may be unset.
        /// </summary>
        public CCapacity AllowTenStress
            {
            get
                {
                CCriticalCapacity criticalCapacity = new CCriticalCapacity();
                criticalCapacity.Add(m_fat_g);
                criticalCapacity.Add(m_fat_n);
                criticalCapacity.Add(m_fat_b);
                return criticalCapacity.CriticalCapacity;
                }
            }
        }
    }
