/*
 * Computes a steel member's shear capacities in two directions, r and t, and records each
 * intermediate value through a shared result calculator. InternalDesign runs a fixed chain: shear
 * area, plastic shear strength, optional web shear buckling, nominal strength, then design
 * strength. Each step stores fields that the next step's getters read, so the call order matters.
 * The member supplies the formulas, while this class sequences them, chooses between the plastic
 * and buckling paths, and hands the getters to the calculator as delegates. InternalAssignResults
 * copies the fields into indexed result arrays, and Vdz and Vdy expose the two design capacities.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    /// <summary>
    /// Keeps the results of one design run in fields, so each run overwrites the previous values
    /// before they are assigned.
    /// </summary>
    internal class DesignerShear07LSD : Designer<Member07LSD, IMemberDesignResults07LSD>, ICombinedForcesShearCapacities07LSD
    {
        /// <summary>
        /// Every intermediate result and capacity is produced through this calculator, which also
        /// collects the code references added in GetVnr and GetVnt.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        /// <summary>
        /// Fields ending in r belong to one shear direction and those ending in t to the other; any
        /// field whose step is skipped keeps its default null.
        /// </summary>
        private CIntermediateResult m_Avr;
        private CIntermediateResult m_Avt;
        private CIntermediateResult m_Kvr;
        private CIntermediateResult m_Kvt;
        private CIntermediateResult m_Tau_crer;
        private CIntermediateResult m_Tau_cret;
        private CIntermediateResult m_LambdaWr;
        private CIntermediateResult m_LambdaWt;
        private CIntermediateResult m_Tau_br;
        private CIntermediateResult m_Tau_bt;
        private CIntermediateResult m_Vpr;
        private CIntermediateResult m_Vpt;
        private CIntermediateResult m_Vcrr;
        private CIntermediateResult m_Vcrt;
        private CIntermediateResult m_Vnr;
        private CIntermediateResult m_Vnt;
        /// <summary>
        /// Design capacities, each built from a design strength paired with the matching applied
        /// force.
        /// </summary>
        private CCapacity m_Vdr;
        private CCapacity m_Vdt;

        /// <summary>
        /// Supplies the r-direction force as the demand checked against Vdr.
        /// </summary>
        private double GetForceVx()
        {
            return GetForceVr();
        }
        private double GetForceVy()
        {
            return GetForceVt();
        }
        public DesignerShear07LSD(IDesignCode07LSD designCode, CResultCalculator resultCalculator, Member07LSD member, CForce force) : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;
        }
        private double? GetVpr()
        {
            // Reads m_Avr, so CalculateShearArea must run before this getter is evaluated.
            return GetMember().NominalPlasticShearStrengthVp(m_Avr.Value);
        }
        private double? GetVpt()
        {
            return GetMember().NominalPlasticShearStrengthVp(m_Avt.Value);
        }
        private void CalculateNominalPlasticShearCapacity()
        {
            m_Vpr = m_resultCalculator.CalculateIntermediateResult(GetVpr);
            m_Vpt = m_resultCalculator.CalculateIntermediateResult(GetVpt);
        }
        private double? GetShearBucklingCoefficientKvx()
        {
            return GetMember().ShearBucklingCoefficientKvx();
        }
        private double? GetShearBucklingCoefficientKvy()
        {
            return GetMember().ShearBucklingCoefficientKvy();
        }
        private void CalculateShearBucklingBySimplePostCriticalMethod()
        {
            
        }
        private double? GetElasticCriticalShearStressOfWebx()
        {
            // Depends on m_Kvr, which is only set in CalculateShearBucklingR before this getter is
            // called.
            return GetMember().ElasticCriticalShearStressOfWebTau_cre(m_Kvr.Value);
        }
        private double? GetElasticCriticalShearStressOfWeby()
        {
            return GetMember().ElasticCriticalShearStressOfWebTau_cre(m_Kvt.Value);
        }
        private double? GetLambdaWx()
        {
            return GetMember().NonDimensionalWebSlendernessRatioForWebBucklingLambdaW(m_Tau_crer.Value);
        }
        private double? GetLambdaWy()
        {
            return GetMember().NonDimensionalWebSlendernessRatioForWebBucklingLambdaW(m_Tau_cret.Value);
        }
        private double? GetTau_bx()
        {
            return GetMember().ShearStressCorrespondingToWebBuckling_Tau_b(m_LambdaWr.Value);
        }
        private double? GetTau_by()
        {
            return GetMember().ShearStressCorrespondingToWebBuckling_Tau_b(m_LambdaWt.Value);
        }
        private double? GetVcrr()
        {
            return GetMember().NomonalShearStrengthWebBucklingVcr(
            m_Avr.Value, m_Tau_br.Value);
        }
        private double? GetVcrt()
        {
            return GetMember().NomonalShearStrengthWebBucklingVcr(
            m_Avt.Value, m_Tau_bt.Value);
        }
        private void CalculateShearBucklingR()
        {
            m_Kvr = m_resultCalculator.CalculateIntermediateResult(GetShearBucklingCoefficientKvx);
            // The elastic critical stress, slenderness, buckling stress and Vcr are evaluated in
            // this order because each getter reads the field set just before it; if the member
            // rejects buckling for this Kv, those four fields stay null.
            if (GetMember().IsShearBucklingApply(m_Kvr.Value))
            {
                m_Tau_crer = m_resultCalculator.CalculateIntermediateResult(GetElasticCriticalShearStressOfWebx);
                m_LambdaWr = m_resultCalculator.CalculateIntermediateResult(GetLambdaWx);
                m_Tau_br = m_resultCalculator.CalculateIntermediateResult(GetTau_bx);
                m_Vcrr = m_resultCalculator.CalculateIntermediateResult(GetVcrr);
            }
        }
        private void CalculateShearBucklingT()
        {
            m_Kvt = m_resultCalculator.CalculateIntermediateResult(GetShearBucklingCoefficientKvy);
            if (GetMember().IsShearBucklingApply(m_Kvt.Value))
            {
                m_Tau_cret = m_resultCalculator.CalculateIntermediateResult(GetElasticCriticalShearStressOfWeby);
                m_LambdaWt = m_resultCalculator.CalculateIntermediateResult(GetLambdaWy);
                m_Tau_bt = m_resultCalculator.CalculateIntermediateResult(GetTau_by);
                m_Vcrt = m_resultCalculator.CalculateIntermediateResult(GetVcrt);
            }
        }
        private void CalculateShearBuckling()
        {
            // When buckling is not possible, neither direction is evaluated and m_Kvr and m_Kvt
            // remain null, which GetVnr and GetVnt test for.
            if (GetMember().IsShearBucklingPossible())
            {
                CalculateShearBucklingR();
                CalculateShearBucklingT();
            }
        }
        private double? GetShearAreaR()
        {
            // A member-provided area above 0.01 takes precedence; for example, if GetAwr returns
            // 0, the area comes from ShearAreaR instead.
            return GetMember().GetAwr() > 0.01 ? GetMember().GetAwr() : GetMember().ShearAreaR();
        }
        private double? GetShearAreaT()
        {
            return GetMember().GetAwt() > 0.01 ? GetMember().GetAwt() : GetMember().ShearAreaT();
        }
        private double? GetVnr()
        {
            // Uses the same test as CalculateShearBucklingR, so whenever this branch runs, m_Vcrr
            // has already been calculated; the null check covers the case where the buckling step
            // never ran.
            if (m_Kvr != null  && GetMember().IsShearBucklingApply(m_Kvr.Value))
            {
                return GetMember().NominalShearStrengthVn(m_Vpr.Value, m_Vcrr.Value);
            }

            // Without buckling, the nominal strength is simply the plastic strength Vpr, and the
            // applicable clause is recorded with low priority.
            m_resultCalculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1 , EPriority.Low);
            return m_Vpr.Value;
        }
        private double? GetVnt()
        {
            // Mirrors GetVnr for the t direction, relying on m_Vcrt having been set under the same
            // condition.
            if (m_Kvt != null && GetMember().IsShearBucklingApply(m_Kvt.Value))
            {
                return GetMember().NominalShearStrengthVn(m_Vpt.Value, m_Vcrt.Value);
            }

            m_resultCalculator.AddReference(ReferencesIS_800_07LSD.SEC_8_4_1, EPriority.Low);
            return m_Vpt.Value;
        }
        private void CalculateNominalShearStrength()
        {
            // Plastic capacity must be computed first because both GetVnr and GetVnt read m_Vpr
            // and m_Vpt on either path.
            CalculateNominalPlasticShearCapacity();
            CalculateShearBuckling();
            // Runs after the buckling step so that the null state of m_Kvr correctly selects the
            // plastic-only path.
            m_Vnr = m_resultCalculator.CalculateIntermediateResult(GetVnr);
            m_Vnt = m_resultCalculator.CalculateIntermediateResult(GetVnt);
        }
        private double? GetVdr()
        {
            // Reads m_Vnr, so CalculateNominalShearStrength must have run beforehand.
            return GetMember().DesignShearStrengthVd(m_Vnr.Value);
        }
        private double? GetVdt()
        {
            return GetMember().DesignShearStrengthVd(m_Vnt.Value);
        }
        private void CalculateDesignShearStrength()
        {
            // Each design strength is paired with the force in its own direction to form a
            // capacity.
            m_Vdr = m_resultCalculator.CalculateCapacity(GetVdr, GetForceVx());
            m_Vdt = m_resultCalculator.CalculateCapacity(GetVdt, GetForceVy());
        }

        private void CalculateShearArea()
        {
            m_Avr = m_resultCalculator.CalculateIntermediateResult(GetShearAreaR);
            m_Avt = m_resultCalculator.CalculateIntermediateResult(GetShearAreaT);
        }
        protected override void InternalDesign()
        {
            // When shear design is not permitted, no step runs, every field stays null, and Vdz
            // and Vdy return null.
            if (GetMember().IsShearDesignPermitted())
            {
                CalculateShearArea();
                CalculateNominalShearStrength();
                CalculateDesignShearStrength();
            }
        }

        protected override void InternalAssignResults(IMemberDesignResults07LSD Results, int Index)
        {
            // Copies all fields, including those left null by skipped steps, into the slot for
            // this Index.
            Results.ShearIntermediateResults.Avr[Index] = m_Avr;
            Results.ShearIntermediateResults.Avt[Index] = m_Avt;
            Results.ShearIntermediateResults.Vpr[Index] = m_Vpr;
            Results.ShearIntermediateResults.Vpt[Index] = m_Vpt;
            Results.ShearIntermediateResults.Kvr[Index] = m_Kvr;
            Results.ShearIntermediateResults.Kvt[Index] = m_Kvt;
            Results.ShearIntermediateResults.TauCREr[Index] = m_Tau_crer;
            Results.ShearIntermediateResults.TauCREt[Index] = m_Tau_cret;
            Results.ShearIntermediateResults.LambdaWr[Index] = m_LambdaWr;
            Results.ShearIntermediateResults.LambdaWt[Index] = m_LambdaWt;
            Results.ShearIntermediateResults.Taubr[Index] = m_Tau_br;
            Results.ShearIntermediateResults.Taubt[Index] = m_Tau_bt;
            Results.ShearIntermediateResults.Vcrr[Index] = m_Vcrr;
            Results.ShearIntermediateResults.Vcrt[Index] = m_Vcrt;
            Results.ShearIntermediateResults.Vnr[Index] = m_Vnr;
            Results.ShearIntermediateResults.Vnt[Index] = m_Vnt;
            Results.ShearCapacities.Vdr[Index] = m_Vdr;
            Results.ShearCapacities.Vdt[Index] = m_Vdt;
        }
        /// <summary>
        /// The r-direction capacity is exposed under the z name and the t-direction capacity under
        /// the y name.
        /// </summary>
        public CCapacity Vdz => m_Vdr;

        public CCapacity Vdy => m_Vdt;
    }
}
