/*
 * Computes the axial compressive capacity of a steel member through a chain of small steps. Each
 * step is passed as a delegate to the shared CResultCalculator, and its value is kept in a
 * CIntermediateResult or CCapacity field. InternalDesign runs the chain in a fixed order: element
 * classification, effective area, buckling classes, slenderness about the r and t axes, the
 * strength for each axis, and flexural-torsional buckling only when the member reports that it
 * applies. Each getter reads fields filled by earlier steps, so the steps cannot be reordered
 * freely. InternalAssignResults then copies every field into one indexed slot of the results
 * object. The public properties expose the capacities to combined-force checks.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    internal class DesignerAxialCompression07LSD : Designer<Member07LSD, IMemberDesignResults07LSD>, ICombinedForcesCompressionCapacities07LSD
    {
        /// <summary>
        /// Evaluates every getter delegate in this class; every stored intermediate result and
        /// capacity comes from one of its two calculate methods.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        private readonly IDesignCode07LSD m_designCode;
        private readonly ICombinedForcesSectionClassificationCapacities07LSD m_sectionClassification;
        /// <summary>
        /// Copied from m_sectionClassification in GetClassification. Any of the three can be null,
        /// and then the matching lambda and limit results are not computed.
        /// </summary>
        private IElementClassification m_flangeElementClassification;
        private IElementClassification m_webElementClassification;
        private IElementClassification m_sumOfLegsClassification;
        private CIntermediateResult m_flangeElementLamda;
        private CIntermediateResult m_flangeElementLamdaLimit;
        private CIntermediateResult m_webElementLamda;
        private CIntermediateResult m_webElementLamdaLimit;
        private CIntermediateResult m_sumOfLegsElementLambda;
        private CIntermediateResult m_sumOfLegsElementLambdaLimit;
        /// <summary>
        /// Effective area, shared by the r, t and FTB strength steps, so it must be computed before
        /// any of them.
        /// </summary>
        private CIntermediateResult m_Ae;
        /// <summary>
        /// The Z class feeds the r chain's imperfection factor, the Y class the t chain's, and the
        /// FTB class the flexural-torsional chain's.
        /// </summary>
        private EBucklingClass m_bucklingClassZ;
        private EBucklingClass m_bucklingClassY;
        private EBucklingClass m_bucklingClassFTB;
        private CIntermediateResult m_Kr;
        private CIntermediateResult m_Kt;
        private CIntermediateResult m_Lr;
        private CIntermediateResult m_Lt;
        private CIntermediateResult m_slendernessR;
        private CIntermediateResult m_slendernessT;
        private CIntermediateResult m_fccR;
        private CIntermediateResult m_fccT;
        private CIntermediateResult m_lambdaR;
        private CIntermediateResult m_lambdaT;
        private CIntermediateResult m_alphaR;
        private CIntermediateResult m_alphaT;
        private CIntermediateResult m_phiR;
        private CIntermediateResult m_phiT;
        private CIntermediateResult m_fcdR;
        private CIntermediateResult m_fcdT;
        /// <summary>
        /// Terms of the flexural-torsional chain; they are only set when
        /// IsFlexuralTorsionalBucklingApply returns true.
        /// </summary>
        private CIntermediateResult m_k1;
        private CIntermediateResult m_k2;
        private CIntermediateResult m_k3;
        private CIntermediateResult m_lambda_vv;
        private CIntermediateResult m_lambda_phi;
        private CIntermediateResult m_lambda_e;
        private CIntermediateResult m_alphaFTB;
        private CIntermediateResult m_phiFTB;
        private CIntermediateResult m_fcdFTB;
        /// <summary>
        /// PdR and PdT are set on every design run. PdFTB is set only when flexural-torsional
        /// buckling applies, so on a fresh designer it otherwise stays null.
        /// </summary>
        private CCapacity m_PdR;
        private CCapacity m_PdT;
        private CCapacity m_PdFTB;
        /// <summary>
        /// Slenderness checks, set only when the member enables the compression slenderness
        /// criterion and the force is compressive.
        /// </summary>
        private CCapacity m_compressionSlendernessR;
        private CCapacity m_compressionSlendernessT;
        /// <summary>
        /// These six getters dereference the classification fields, so GetClassification passes
        /// each pair to the calculator only after checking that classification for null.
        /// </summary>
        private Nullable<double> GetFlangeElementLamda()
        {
            return m_flangeElementClassification.Lambda;
        }
        private Nullable<double> GetFlangeElementLamdaLimit()
        {
            return m_flangeElementClassification.CriticalLimit;
        }
        private Nullable<double> GetWebElementLamda()
        {
            return m_webElementClassification.Lambda;
        }
        private Nullable<double> GetWebElementLamdaLimit()
        {
            return m_webElementClassification.CriticalLimit;
        }
        private Nullable<double> GetSumOfLegsElementLambda()
        {
            return m_sumOfLegsClassification.Lambda;
        }
        private Nullable<double> GetSumOfLegsElementLambdaLimit()
        {
            return m_sumOfLegsClassification.CriticalLimit;
        }
        /// <summary>
        /// Must run before CalculateEffectiveAreaForCompression, which reads the flange and web
        /// classifications this method stores.
        /// </summary>
        private void GetClassification()
        {
            m_flangeElementClassification = m_sectionClassification.FlangeClassification;
            m_webElementClassification = m_sectionClassification.WebClassification;
            m_sumOfLegsClassification = m_sectionClassification.SumOfLegsClassification;
            if (m_flangeElementClassification != null)
            {
                m_flangeElementLamda = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamda);
                m_flangeElementLamdaLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamdaLimit);
            }
            if (m_webElementClassification != null)
            {
                m_webElementLamda = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamda);
                m_webElementLamdaLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamdaLimit);
            }
            if (m_sumOfLegsClassification != null)
            {
                m_sumOfLegsElementLambda = m_resultCalculator.CalculateIntermediateResult(GetSumOfLegsElementLambda);
                m_sumOfLegsElementLambdaLimit = m_resultCalculator.CalculateIntermediateResult(GetSumOfLegsElementLambdaLimit);
            }
        }
        /// <summary>
        /// The effective area depends on the flange and web classifications; either may be null
        /// here and is passed to the member as it stands.
        /// </summary>
        private Nullable<double> GetEffectiveAreaForCompression()
        {
            return GetMember().GetEffectiveArea(m_flangeElementClassification, m_webElementClassification);
        }
        private void CalculateEffectiveAreaForCompression()
        {
            m_Ae = m_resultCalculator.CalculateIntermediateResult(GetEffectiveAreaForCompression);
        }
        private Nullable<double> GetKr()
        {
            return GetMember().Kr;
        }
        private Nullable<double> GetLr()
        {
            return GetMember().UnbracedLengthr();
        }
        private Nullable<double> GetAllowableCompressionSlendernessLimit()
        {
            return GetMember().DesignAllowableCompressionSlendernessLimit();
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
        /// Reads m_Kr and m_Lr, which CalculateCompressionSlendernessR fills just before asking for
        /// this value.
        /// </summary>
        private Nullable<double> GetSlendernessR()
        {
            return GetMember().SlendernessRatioR(m_Kr.Value, m_Lr.Value);
        }
        private Nullable<double> GetSlendernessT()
        {
            return GetMember().SlendernessRatioT(m_Kt.Value, m_Lt.Value);
        }
        /// <summary>
        /// The Euler buckling stress for each axis comes from that axis's slenderness, so the
        /// slenderness steps must run before the strength steps.
        /// </summary>
        private Nullable<double> GetFccR()
        {
            return GetMember().GetEulerBucklingStressFcc(m_slendernessR.Value);
        }
        private Nullable<double> GetFccT()
        {
            return GetMember().GetEulerBucklingStressFcc(m_slendernessT.Value);
        }
        /// <summary>
        /// The non-dimensional slenderness lambda is derived from fcc, so GetFccR or GetFccT must
        /// already have been evaluated.
        /// </summary>
        private Nullable<double> GetLambdaR()
        {
            return GetMember().GetLambda(m_fccR.Value);
        }
        private Nullable<double> GetLambdaT()
        {
            return GetMember().GetLambda(m_fccT.Value);
        }
        /// <summary>
        /// The r chain uses the Z-axis buckling class and the t chain uses the Y-axis class, which
        /// is why Pdz returns the R capacity and Pdy the T capacity.
        /// </summary>
        private Nullable<double> GetAlphaR()
        {
            return GetMember().GetImperfectionFactorAlpha(m_bucklingClassZ);
        }
        private Nullable<double> GetAlphaT()
        {
            return GetMember().GetImperfectionFactorAlpha(m_bucklingClassY);
        }
        /// <summary>
        /// Phi needs both alpha and lambda of the same axis, and fcd then needs phi together with
        /// that same lambda.
        /// </summary>
        private Nullable<double> GetPhiR()
        {
            return GetMember().GetPhi(m_alphaR.Value, m_lambdaR.Value);
        }
        private Nullable<double> GetPhiT()
        {
            return GetMember().GetPhi(m_alphaT.Value, m_lambdaT.Value);
        }
        private Nullable<double> GetFcdR()
        {
            return GetMember().DesignCompressiveStressFcd(m_phiR.Value, m_lambdaR.Value);
        }
        private Nullable<double> GetFcdT()
        {
            return GetMember().DesignCompressiveStressFcd(m_phiT.Value, m_lambdaT.Value);
        }
        /// <summary>
        /// Both axis capacities use the same effective area Ae, combined with the fcd of their own
        /// axis.
        /// </summary>
        private Nullable<double> GetPdR()
        {
            return GetMember().DesignCompressiveStrengthPd(m_Ae.Value, m_fcdR.Value);
        }
        private Nullable<double> GetPdT()
        {
            return GetMember().DesignCompressiveStrengthPd(m_Ae.Value, m_fcdT.Value);
        }
        /// <summary>
        /// k1 to k3 come from the design code, keyed on the bolt count at each end and the
        /// compression end fixity in the member's single-angle criteria.
        /// </summary>
        private Nullable<double> GetK1()
        {
            return m_designCode.K1(GetMember().SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember, GetMember().SingleAngleDesignCriteria.CompressionEndFixity.Value);
        }
        private Nullable<double> GetK2()
        {
            return m_designCode.K2(GetMember().SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember, GetMember().SingleAngleDesignCriteria.CompressionEndFixity.Value);
        }
        private Nullable<double> GetK3()
        {
            return m_designCode.K3(GetMember().SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember, GetMember().SingleAngleDesignCriteria.CompressionEndFixity.Value);
        }
        private Nullable<double> GetLambda_vv()
        {
            return GetMember().GetLambda_vv();
        }
        private Nullable<double> GetLambda_phi()
        {
            return GetMember().GetLambda_phi();
        }
        /// <summary>
        /// The equivalent slenderness lambda_e combines k1, k2 and k3 with lambda_vv and
        /// lambda_phi, so all five must exist first. In the FTB chain it takes the place of the
        /// axis lambda in the phi and fcd steps.
        /// </summary>
        private Nullable<double> GetLambda_e()
        {
            return GetMember().GetLambda_e(m_k1.Value, m_k2.Value, m_k3.Value, m_lambda_vv.Value, m_lambda_phi.Value);
        }
        private Nullable<double> GetAlphaFTB()
        {
            return GetMember().GetImperfectionFactorAlpha(m_bucklingClassFTB);
        }
        private Nullable<double> GetPhiFTB()
        {
            return GetMember().GetPhi(m_alphaFTB.Value, m_lambda_e.Value);
        }
        private Nullable<double> GetFcdFTB()
        {
            return GetMember().DesignCompressiveStressFcd(m_phiFTB.Value, m_lambda_e.Value);
        }
        /// <summary>
        /// The FTB capacity reuses the same Ae as the axis capacities, paired with the
        /// flexural-torsional fcd.
        /// </summary>
        private Nullable<double> GetPdFTB()
        {
            return GetMember().DesignCompressiveStrengthPd(m_Ae.Value, m_fcdFTB.Value);
        }
        private void CalculateBucklingClass()
        {
            m_bucklingClassZ = GetMember().GetBucklingClassZaxis();
            m_bucklingClassY = GetMember().GetBucklingClassYaxis();
            // If the section's IrrP exceeds its IttP, the Y-axis class is used; otherwise,
            // including equal values, the Z-axis class is used.
            m_bucklingClassFTB = (GetMember().Section.IrrP > GetMember().Section.IttP) ? GetMember().GetBucklingClassYaxis() : GetMember().GetBucklingClassZaxis();   
        }
        private void CalculateCompressionSlendernessR()
        {
            m_Kr = m_resultCalculator.CalculateIntermediateResult(GetKr);
            m_Lr = m_resultCalculator.CalculateIntermediateResult(GetLr);
            m_slendernessR = m_resultCalculator.CalculateIntermediateResult(GetSlendernessR);
            // Ps below zero is treated as compression here. The check sets the allowable limit as
            // capacity against the computed slenderness as demand. It is skipped for zero or
            // tensile force.
            if (GetMember().isCompressionSlendernessCriteria && m_force.Ps < 0)
            {
                m_compressionSlendernessR = m_resultCalculator.CalculateCapacity(GetAllowableCompressionSlendernessLimit, m_slendernessR.Value);
            }
        }
        private void CalculateCompressiveStrengthR()
        {
            // The order is required: fcc needs the slenderness, lambda needs fcc, phi needs alpha
            // and lambda, and fcd needs phi and lambda. Pd needs fcd and Ae and is checked against
            // PsCompression.
            m_fccR = m_resultCalculator.CalculateIntermediateResult(GetFccR);
            m_lambdaR = m_resultCalculator.CalculateIntermediateResult(GetLambdaR);
            m_alphaR = m_resultCalculator.CalculateIntermediateResult(GetAlphaR);
            m_phiR = m_resultCalculator.CalculateIntermediateResult(GetPhiR);
            m_fcdR = m_resultCalculator.CalculateIntermediateResult(GetFcdR);
            m_PdR = m_resultCalculator.CalculateCapacity(GetPdR, m_force.PsCompression);
        }
        /// <summary>
        /// Mirrors the r-axis method with Kt and Lt; its check also applies only when the criterion
        /// is enabled and Ps is negative.
        /// </summary>
        private void CalculateCompressionSlendernessT()
        {
            m_Kt = m_resultCalculator.CalculateIntermediateResult(GetKt);
            m_Lt = m_resultCalculator.CalculateIntermediateResult(GetLt);
            m_slendernessT = m_resultCalculator.CalculateIntermediateResult(GetSlendernessT);

            if (GetMember().isCompressionSlendernessCriteria && m_force.Ps < 0)
            {
                m_compressionSlendernessT = m_resultCalculator.CalculateCapacity(GetAllowableCompressionSlendernessLimit, m_slendernessT.Value);
            }
        }
        /// <summary>
        /// Same sequence as the r chain, but built on the t-axis slenderness and the Y-axis
        /// buckling class.
        /// </summary>
        private void CalculateCompressiveStrengthT()
        {
            m_fccT = m_resultCalculator.CalculateIntermediateResult(GetFccT);
            m_lambdaT = m_resultCalculator.CalculateIntermediateResult(GetLambdaT);
            m_alphaT = m_resultCalculator.CalculateIntermediateResult(GetAlphaT);
            m_phiT = m_resultCalculator.CalculateIntermediateResult(GetPhiT);
            m_fcdT = m_resultCalculator.CalculateIntermediateResult(GetFcdT);
            m_PdT = m_resultCalculator.CalculateCapacity(GetPdT, m_force.PsCompression);
        }
        private void CalculateCompressiveStrengthFTB()
        {
            // The five terms feeding lambda_e must be computed before GetLambda_e runs. The alpha,
            // phi, fcd and Pd steps then follow the same order as the axis chains.
            m_k1 = m_resultCalculator.CalculateIntermediateResult(GetK1);
            m_k2 = m_resultCalculator.CalculateIntermediateResult(GetK2);
            m_k3 = m_resultCalculator.CalculateIntermediateResult(GetK3);
            m_lambda_vv = m_resultCalculator.CalculateIntermediateResult(GetLambda_vv);
            m_lambda_phi = m_resultCalculator.CalculateIntermediateResult(GetLambda_phi);
            m_lambda_e = m_resultCalculator.CalculateIntermediateResult(GetLambda_e);
            m_alphaFTB = m_resultCalculator.CalculateIntermediateResult(GetAlphaFTB);
            m_phiFTB = m_resultCalculator.CalculateIntermediateResult(GetPhiFTB);
            m_fcdFTB = m_resultCalculator.CalculateIntermediateResult(GetFcdFTB);
            m_PdFTB = m_resultCalculator.CalculateCapacity(GetPdFTB, m_force.PsCompression);
        }
        /// <summary>
        /// Member and force go to the base Designer. The force is also kept locally because the
        /// slenderness and strength steps read Ps and PsCompression directly.
        /// </summary>
        public DesignerAxialCompression07LSD(IDesignCode07LSD designCode, CResultCalculator resultCalculator, Member07LSD member,CForce force, ICombinedForcesSectionClassificationCapacities07LSD sectionClassification)
            : base(member , force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_designCode = designCode;
            m_sectionClassification = sectionClassification;
        }
        /// <summary>
        /// Writes every field into slot Index of the result arrays. Fields not computed in this run
        /// are written as they stand: FTB terms when FTB does not apply, the slenderness checks, or
        /// the lambda pairs of a null classification.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07LSD Results, int Index)
        {
            Results.AxialCompressionIntermediateResults.FlangeElementLambda[Index] = m_flangeElementLamda;
            Results.AxialCompressionIntermediateResults.FlangeElementLambdaLimit[Index] = m_flangeElementLamdaLimit;
            Results.AxialCompressionIntermediateResults.WebElementLambda[Index] = m_webElementLamda;
            Results.AxialCompressionIntermediateResults.WebElementLambdaLimit[Index] = m_webElementLamdaLimit;
            Results.AxialCompressionIntermediateResults.SumOfLegsElementLambda[Index] = m_sumOfLegsElementLambda;
            Results.AxialCompressionIntermediateResults.SumOfLegsElementLambdaLimit[Index] = m_sumOfLegsElementLambdaLimit;
            Results.AxialCompressionIntermediateResults.Kr[Index] = m_Kr;
            Results.AxialCompressionIntermediateResults.Kt[Index] = m_Kt;
            Results.AxialCompressionIntermediateResults.UnbracedLengthr[Index] = m_Lr;
            Results.AxialCompressionIntermediateResults.UnbracedLengtht[Index] = m_Lt;
            Results.AxialCompressionIntermediateResults.EffectiveSlendernessr[Index] = m_slendernessR;
            Results.AxialCompressionIntermediateResults.EffectiveSlendernesst[Index] = m_slendernessT;
            Results.AxialCompressionIntermediateResults.FccEulerBucklingStressr[Index] = m_fccR;
            Results.AxialCompressionIntermediateResults.FccEulerBucklingStresst[Index] = m_fccT;
            Results.AxialCompressionIntermediateResults.LambdaNonDimensionalEffectiveSlendernessRatior[Index] = m_lambdaR;
            Results.AxialCompressionIntermediateResults.LambdaNonDimensionalEffectiveSlendernessRatiot[Index] = m_lambdaT;
            Results.AxialCompressionIntermediateResults.AlphaImperfectionFactorr[Index] = m_alphaR;
            Results.AxialCompressionIntermediateResults.AlphaImperfectionFactort[Index] = m_alphaT;
            Results.AxialCompressionIntermediateResults.Phir[Index] = m_phiR;
            Results.AxialCompressionIntermediateResults.Phit[Index] = m_phiT;
            Results.AxialCompressionIntermediateResults.FcdDesignCompressiveStressr[Index] = m_fcdR;
            Results.AxialCompressionIntermediateResults.FcdDesignCompressiveStresst[Index] = m_fcdT;
            Results.AxialCompressionIntermediateResults.Ae[Index] = m_Ae;
            Results.AxialCompressionIntermediateResults.BucklingClassZ[Index] = m_bucklingClassZ;
            Results.AxialCompressionIntermediateResults.BucklingClassY[Index] = m_bucklingClassY;

            Results.AxialCompressionIntermediateResults.k1[Index] = m_k1;
            Results.AxialCompressionIntermediateResults.k2[Index] = m_k2;
            Results.AxialCompressionIntermediateResults.k3[Index] = m_k3;
            Results.AxialCompressionIntermediateResults.Lambda_vv[Index] = m_lambda_vv;
            Results.AxialCompressionIntermediateResults.Lambda_phi[Index] = m_lambda_phi;
            Results.AxialCompressionIntermediateResults.Lambda_e[Index] = m_lambda_e;
            Results.AxialCompressionIntermediateResults.BucklingClassFTB[Index] = m_bucklingClassFTB;
            Results.AxialCompressionIntermediateResults.AlphaImperfectionFactorFTB[Index] = m_alphaFTB;
            Results.AxialCompressionIntermediateResults.PhiFTB[Index] = m_phiFTB;
            Results.AxialCompressionIntermediateResults.FcdDesignCompressiveStressFTB[Index] = m_fcdFTB;

            // Capacities go to a separate group from the intermediate results. The two slenderness
            // checks and PdFTB may be null here.
            Results.AxialCompressionCapacities.compressionSlendernessR[Index] = m_compressionSlendernessR;
            Results.AxialCompressionCapacities.compressionSlendernessT[Index] = m_compressionSlendernessT;
            Results.AxialCompressionCapacities.Pdr[Index] = m_PdR;
            Results.AxialCompressionCapacities.Pdt[Index] = m_PdT;
            Results.AxialCompressionCapacities.PdFTB[Index] = m_PdFTB;
                
        }
        /// <summary>
        /// Classification must precede the effective area. Buckling classes and both slenderness
        /// steps must precede the strength steps that read them, and all three strength chains
        /// reuse Ae.
        /// </summary>
        protected override void InternalDesign()
        {
            GetClassification();
            CalculateEffectiveAreaForCompression();
            CalculateBucklingClass();
            CalculateCompressionSlendernessR();
            CalculateCompressionSlendernessT();
            CalculateCompressiveStrengthR();
            CalculateCompressiveStrengthT();
            // When FTB does not apply, the k, lambda_e and FTB fields keep their previous values,
            // and Pd then leaves out PdFTB if it is null.
            if (GetMember().IsFlexuralTorsionalBucklingApply())
            {
                CalculateCompressiveStrengthFTB();
            }    
        }

        /// <summary>
        /// Returns the governing compression capacity as chosen by CCriticalCapacity from the r and
        /// t capacities, adding the FTB capacity only when it was computed.
        /// </summary>
        public CCapacity Pd
        {
            get
            {
                CCriticalCapacity criticalCompressionCapacity = new CCriticalCapacity();
                criticalCompressionCapacity.Add(m_PdR);
                criticalCompressionCapacity.Add(m_PdT);
                if (m_PdFTB != null)
                {
                    criticalCompressionCapacity.Add(m_PdFTB);
                }
                return criticalCompressionCapacity.CriticalCapacity;
            }
        }

        /// <summary>
        /// Pdz maps to the r chain (Z-axis buckling class) and Pdy to the t chain (Y-axis buckling
        /// class).
        /// </summary>
        public CCapacity Pdz
        {
            get { return m_PdR; }
        }

        public CCapacity Pdy
        {
            get { return m_PdT; }
        }

        /// <summary>
        /// The non-dimensional slenderness of each axis is exposed for combined-force checks; as
        /// with Pdz and Pdy, z maps to r and y maps to t.
        /// </summary>
        public CIntermediateResult Lambdaz
        {
            get { return m_lambdaR; }
        }

        public CIntermediateResult Lambday
        {
            get { return m_lambdaT; }
        }

        public CCapacity PdFTB
        {
            get { return m_PdFTB; }
        }

        /// <summary>
        /// Null unless the compression slenderness criterion is enabled and Ps was negative during
        /// design.
        /// </summary>
        public CCapacity compressionSlendernessR
        {
            get { return m_compressionSlendernessR; }
        }

        public CCapacity compressionSlendernessT
        {
            get { return m_compressionSlendernessT; }
        }
    }
}
