/*
 * Works out allowable shear stresses for a member in two directions, r and t, and stores each
 * design step as an intermediate result field. InternalDesign runs only when the member permits
 * shear design. It first finds the shear areas and the allowable pure shear stress. When the
 * member and that direction allow shear buckling, it then runs the chain Kv, Tau_cre, LambdaW,
 * Tau_b, Vn and allowable buckling stress, and from these it forms the combined allowable shear
 * stress. Every getter reads fields filled by earlier steps, so the call order matters.
 * InternalAssignResults then copies all fields into the result arrays at one index.
 */
using System;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    using Member;
    using DesignCode;
    /// <summary>
    /// Exposes the two combined allowable shear capacities through
    /// ICombinedForcesShearCapacities07WSD, and the Designer base class drives InternalDesign and
    /// InternalAssignResults.
    /// </summary>
    class DesignerShear07WSD : Designer<Member07WSD, IMemberDesignResults07WSD>, ICombinedForcesShearCapacities07WSD
    {
        /// <summary>
        /// Turns each getter delegate into a stored result, and for capacities it also takes the
        /// actual shear stress of that direction.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        CForce m_force;
        IDesignCode07WSD m_designCode;

        /// <summary>
        /// Fields ending in r belong to the direction loaded by Vx and fields ending in t to the
        /// direction loaded by Vy; a field whose step is skipped keeps its previous value, which is
        /// null on a new instance.
        /// </summary>
        CIntermediateResult m_Avr;
        CIntermediateResult m_Avt;
        CIntermediateResult m_Kvr;
        CIntermediateResult m_Kvt;
        CIntermediateResult m_Tau_crer;
        CIntermediateResult m_Tau_cret;
        CIntermediateResult m_LambdaWr;
        CIntermediateResult m_LambdaWt;
        CIntermediateResult m_Tau_br;
        CIntermediateResult m_Tau_bt;
        CIntermediateResult m_Vnr;
        CIntermediateResult m_Vnt;
        CIntermediateResult m_AllowPureShearStressr;
        CIntermediateResult m_AllowPureShearStresst;
        CIntermediateResult m_AllowShearBucklingStressr;
        CIntermediateResult m_AllowShearBucklingStresst;
        CCapacity m_AllowShearStressr;
        CCapacity m_AllowShearStresst;

        /// <summary>
        /// The x/r and y/t pairs name the same directions, so GetForceVx and GetForceVy only
        /// forward to the base force getters.
        /// </summary>
        private double GetForceVx()
        {
            return GetForceVr();
        }

        private double GetForceVy()
        {
            return GetForceVt();
        }
        public DesignerShear07WSD(IDesignCode07WSD designCode, CResultCalculator resultCalculator, Member07WSD member, CForce force)
            : base(member, force)
        {
            this.m_resultCalculator = resultCalculator;
            this.m_force = force;
            this.m_designCode = designCode;
        }

        private double? GetAllowPureShearStress()
        {
            // Depends only on the material yield strength, so the same delegate serves both
            // directions.
            double? allowablePureShearStress = m_designCode.AllowablePureShearStress(GetMember().Material.fy);
            return allowablePureShearStress;
        }

        private double? GetAllowShearBucklingStressr()
        {
            // Needs m_Vnr and m_Avr, so it is valid only after CalculateShearArea and the buckling
            // chain in CalculateAllowableShearBucklingStressR.
            double? allowableShearBucklingStress = m_designCode.AllowableShearBucklingStress(m_Vnr.Value,m_Avr.Value);
            return allowableShearBucklingStress;
        }
        private double? GetAllowShearBucklingStresst()
        {
            double? allowableShearBucklingStress = m_designCode.AllowableShearBucklingStress(m_Vnt.Value, m_Avt.Value);
            return allowableShearBucklingStress;
        }

        private double GetActualShearStressR()
        {
            // Divides nothing itself; the design code turns the Vx force and the r shear area into
            // a stress, so m_Avr must already be set.
            double ActualShearStress = m_designCode.ActualShearStress(GetForceVx(),m_Avr.Value);
            return ActualShearStress;
        }

        private double GetActualShearStressT()
        {
            double ActualShearStress = m_designCode.ActualShearStress(GetForceVy(),m_Avt.Value);
            return ActualShearStress;
        }

        private double? GetVpt()
        {
            double? VpT = GetMember().NominalPlasticShearStrengthVp(m_Avt.Value);
            return VpT;
        }

        private void CalculateAllowablePureShearStress()
        {
            // Both capacities share one allowable stress, but each is checked against the actual
            // stress of its own direction.
            m_AllowPureShearStressr = m_resultCalculator.CalculateCapacity(GetAllowPureShearStress, GetActualShearStressR());
            m_AllowPureShearStresst = m_resultCalculator.CalculateCapacity(GetAllowPureShearStress, GetActualShearStressT());
        }

        private double? GetShearBucklingCoefficientKvx()
        {
            double? ShearBucklingCoefficientKvx = GetMember().ShearBucklingCoefficientKvx();
            return ShearBucklingCoefficientKvx;
        }

        private double? GetShearBucklingCoefficientKvy()
        {
            double? ShearBucklingCoefficientKvy = GetMember().ShearBucklingCoefficientKvy();
            return ShearBucklingCoefficientKvy;
        }

        private double? GetElasticCriticalShearStressOfWebx()
        {
            double? ElasticCriticalShearStressOfWebx = GetMember().ElasticCriticalShearStressOfWebTau_cre(m_Kvr.Value);
            return ElasticCriticalShearStressOfWebx;
        }

        private double? GetElasticCriticalShearStressOfWeby()
        {
            double? ElasticCriticalShearStressOfWeby = GetMember().ElasticCriticalShearStressOfWebTau_cre(m_Kvt.Value);
            return ElasticCriticalShearStressOfWeby;
        }

        private double? GetLambdaWx()
        {
            double? LambdaWx = GetMember().NonDimensionalWebSlendernessRatioForWebBucklingLambdaW(m_Tau_crer.Value);
            return LambdaWx;
        }

        private double? GetLambdaWy()
        {
            double? LambdaWy = GetMember().NonDimensionalWebSlendernessRatioForWebBucklingLambdaW(m_Tau_cret.Value);
            return LambdaWy;
        }

        private double? GetTau_bx()
        {
            double? Tau_bx = GetMember().ShearStressCorrespondingToWebBuckling_Tau_b(m_LambdaWr.Value);
            return Tau_bx;
        }

        private double? GetTau_by()
        {
            double? Tau_by = GetMember().ShearStressCorrespondingToWebBuckling_Tau_b(m_LambdaWt.Value);
            return Tau_by;
        }

        private double? GetVnr()
        {
            double? Vnr = GetMember().NomonalShearStrengthWebBucklingVcr(m_Avr.Value, m_Tau_br.Value);
            return Vnr;
        }

        private double? GetVnt()
        {
            double? Vnt = GetMember().NomonalShearStrengthWebBucklingVcr(m_Avt.Value, m_Tau_bt.Value);
            return Vnt;
        }

        private void CalculateAllowableShearBucklingStressR()
        {
            m_Kvr = m_resultCalculator.CalculateIntermediateResult(GetShearBucklingCoefficientKvx);
            // If buckling does not apply for this Kv, the rest of the chain is skipped and
            // m_AllowShearBucklingStressr stays unset, which GetAllowShearStressr treats as zero.
            if (GetMember().IsShearBucklingApply(m_Kvr.Value))
            {
                // The order is required: Tau_cre uses Kv, LambdaW uses Tau_cre, Tau_b uses
                // LambdaW, Vn uses Av and Tau_b, and the buckling capacity uses Vn and Av.
                m_Tau_crer = m_resultCalculator.CalculateIntermediateResult(GetElasticCriticalShearStressOfWebx);
                m_LambdaWr = m_resultCalculator.CalculateIntermediateResult(GetLambdaWx);
                m_Tau_br = m_resultCalculator.CalculateIntermediateResult(GetTau_bx);
                m_Vnr = m_resultCalculator.CalculateIntermediateResult(GetVnr);

                m_AllowShearBucklingStressr = m_resultCalculator.CalculateCapacity(GetAllowShearBucklingStressr, GetActualShearStressR());
            }
        }

        private void CalculateAllowableShearBucklingStressT()
        {
            m_Kvt = m_resultCalculator.CalculateIntermediateResult(GetShearBucklingCoefficientKvy);
            // Same gate as the r direction, but with the coefficient of the t direction, so one
            // direction can buckle while the other does not.
            if (GetMember().IsShearBucklingApply(m_Kvt.Value))
            {
                m_Tau_cret = m_resultCalculator.CalculateIntermediateResult(GetElasticCriticalShearStressOfWeby);
                m_LambdaWt = m_resultCalculator.CalculateIntermediateResult(GetLambdaWy);
                m_Tau_bt = m_resultCalculator.CalculateIntermediateResult(GetTau_by);
                m_Vnt = m_resultCalculator.CalculateIntermediateResult(GetVnt);

                m_AllowShearBucklingStresst = m_resultCalculator.CalculateCapacity(GetAllowShearBucklingStresst, GetActualShearStressT());
            }
        }

        private void CalculateAllowableShearBucklingStress()
        {
            // This member-level gate comes before the per-direction gate; when it is false,
            // neither Kv is computed.
            if (GetMember().IsShearBucklingPossible())
            {
                CalculateAllowableShearBucklingStressR();
                CalculateAllowableShearBucklingStressT();
            }
        }

        private double? GetShearAreaR()
        {
            // A user-given area above 0.01 takes precedence over the section formula; for example,
            // Awr 0 falls back to ShearAreaR(), while Awr 1500 gives 1500.
            double? ShearAreaR = GetMember().GetAwr() > 0.01 ? GetMember().GetAwr() : GetMember().ShearAreaR();
            return ShearAreaR;
        }

        private double? GetShearAreaT()
        {
            double? ShearAreaT = GetMember().GetAwt() > 0.01 ? GetMember().GetAwt(): GetMember().ShearAreaT();
            return ShearAreaT;
        }

        private double? GetAllowShearStressr()
        {
            // The null check on m_Kvr short-circuits before IsShearBucklingApply when the buckling
            // step never ran, and a missing buckling capacity is passed as 0;
            // m_AllowPureShearStressr must already be calculated.
            double? AllowableShearStress = m_designCode.AllowableShearStress(m_Kvr != null && GetMember().IsShearBucklingApply(m_Kvr.Value), m_AllowPureShearStressr.Value, m_AllowShearBucklingStressr == null ? 0 : m_AllowShearBucklingStressr.Value);
            return AllowableShearStress;
        }

        private double? GetAllowShearStresst()
        {
            // Mirrors GetAllowShearStressr for the t direction, with the same null handling for
            // m_Kvt and the buckling capacity.
            double? AllowableShearStress = m_designCode.AllowableShearStress(m_Kvt != null && GetMember().IsShearBucklingApply(m_Kvt.Value), m_AllowPureShearStresst.Value, m_AllowShearBucklingStresst == null ? 0 : m_AllowShearBucklingStresst.Value);
            return AllowableShearStress;
        }

        private void CalculateAllowableShearStress()
        {
            CalculateAllowablePureShearStress();
            CalculateAllowableShearBucklingStress();
            // Must follow the two calls above, because these getters read the pure-shear and
            // buckling fields that those calls fill.
            m_AllowShearStressr = m_resultCalculator.CalculateCapacity(GetAllowShearStressr, GetActualShearStressR());
            m_AllowShearStresst = m_resultCalculator.CalculateCapacity(GetAllowShearStresst, GetActualShearStressT());
        }

        private double? GetVdr()
        {
            double? Vdr = GetMember().DesignShearStrengthVd(m_Vnr.Value);
            return Vdr;
        }

        private double? GetVdt()
        {
            double? Vdt = GetMember().DesignShearStrengthVd(m_Vnt.Value);
            return Vdt;
        }

        private void CalculateShearArea()
        {
            // Every later getter and actual-stress call reads m_Avr or m_Avt, so this step must
            // run first.
            m_Avr = m_resultCalculator.CalculateIntermediateResult(GetShearAreaR);
            m_Avt = m_resultCalculator.CalculateIntermediateResult(GetShearAreaT);
        }

        protected override void InternalDesign()
        {
            // When this is false, nothing is recalculated and all fields keep their earlier
            // values.
            if (GetMember().IsShearDesignPermitted() == true)
            {
                CalculateShearArea();
                CalculateAllowableShearStress();
            }
        }
        
        protected override void InternalAssignResults(IMemberDesignResults07WSD Results, int Index)
        {
            // Copies field references into slot Index, including nulls for steps that did not run.
            Results.ShearIntermediateResultsWSD.Avr[Index] = m_Avr;
            Results.ShearIntermediateResultsWSD.Avt[Index] = m_Avt;
            Results.ShearIntermediateResultsWSD.Kvr[Index] =m_Kvr;
            Results.ShearIntermediateResultsWSD.Kvt[Index] = m_Kvt;
            Results.ShearIntermediateResultsWSD.TauCREr[Index] = m_Tau_crer;
            Results.ShearIntermediateResultsWSD.TauCREt[Index] = m_Tau_cret;
            Results.ShearIntermediateResultsWSD.LambdaWr[Index] = m_LambdaWr;
            Results.ShearIntermediateResultsWSD.LambdaWt[Index] = m_LambdaWt;
            Results.ShearIntermediateResultsWSD.Taubr[Index] = m_Tau_br;
            Results.ShearIntermediateResultsWSD.Taubt[Index] = m_Tau_bt;
            Results.ShearIntermediateResultsWSD.Vnr[Index] = m_Vnr;
            Results.ShearIntermediateResultsWSD.Vnt[Index] = m_Vnt;
            Results.ShearIntermediateResultsWSD.AllowablePureShearStressr[Index] = m_AllowPureShearStressr;
            Results.ShearIntermediateResultsWSD.AllowablePureShearStresst[Index] = m_AllowPureShearStresst;
            Results.ShearIntermediateResultsWSD.AllowableShearBucklingStressr[Index] = m_AllowShearBucklingStressr;
            Results.ShearIntermediateResultsWSD.AllowableShearBucklingStresst[Index] = m_AllowShearBucklingStresst;
            // Only the two combined allowable stresses go into the capacity results; all other
            // fields go into the intermediate results.
            Results.ShearCapacitiesWSD.AllowShearStressR[Index] = m_AllowShearStressr;
            Results.ShearCapacitiesWSD.AllowShearStressT[Index] = m_AllowShearStresst;
        }

        /// <summary>
        /// Holds a value only after InternalDesign has run with shear design permitted.
        /// </summary>
        public CCapacity AllowShearStressR
        {
            get
            {
                return m_AllowShearStressr;
            }
        }

        public CCapacity AllowShearStressT
        {
            get
            {
                return m_AllowShearStresst;
            }
        }
    }
}
