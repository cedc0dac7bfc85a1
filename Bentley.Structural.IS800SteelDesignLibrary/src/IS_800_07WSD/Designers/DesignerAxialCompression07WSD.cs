/*
 * Checks a steel member under axial compression by the working stress method: it computes an
 * allowable compressive stress for flexural buckling about two axes, and optionally for
 * flexural-torsional buckling, and sets each against the actual compressive stress. InternalDesign
 * runs a fixed chain. It reads the element classifications, then the effective area and buckling
 * classes, then per axis the slenderness, Euler stress, non-dimensional slenderness, imperfection
 * factor, phi, design stress fcd and finally the allowable stress. Each step stores its result in
 * a field that later getters read through Value, so the order matters. InternalAssignResults
 * copies every field into the result arrays at one index, and the public properties hand the
 * capacities to the combined-forces checks.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
using EBucklingClass = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.EBucklingClass;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    /// <summary>
    /// Holds the whole axial compression state of one member and one force as mutable fields. The
    /// fields are meaningful only after InternalDesign has run, and the public properties return
    /// null until then.
    /// </summary>
    internal class DesignerAxialCompression07WSD : Designer<Member07WSD, IMemberDesignResults07WSD>, ICombinedForcesCompressionCapacities07WSD
    {
        /// <summary>
        /// These four dependencies come from the constructor and never change. The section
        /// classification is read once in GetClassification, and the force supplies both the sign
        /// test on Ps and the compressive force used for the actual stress.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        private readonly IDesignCode07WSD m_designCode;
        private readonly ICombinedForcesSectionClassificationCapacities07WSD m_sectionClassification;

        /// <summary>
        /// Copied from the section classification and possibly null. A null classification leaves
        /// its lambda and limit results unset, and those unset values are still written out as
        /// results.
        /// </summary>
        private IElementClassification m_flangeElementClassification;
        private IElementClassification m_webElementClassification;
        private IElementClassification m_sumOfLegsClassification;
        /// <summary>
        /// Each lambda and its critical limit are stored only so they can be reported, since no
        /// capacity in this class reads them.
        /// </summary>
        private CIntermediateResult m_flangeElementLamda;
        private CIntermediateResult m_flangeElementLamdaLimit;
        private CIntermediateResult m_webElementLamda;
        private CIntermediateResult m_webElementLamdaLimit;
        private CIntermediateResult m_sumOfLegsElementLambda;
        private CIntermediateResult m_sumOfLegsElementLambdaLimit;

        //For axial Capacities
        private CIntermediateResult m_Ae;
        /// <summary>
        /// The Z and Y classes feed the imperfection factors of the R and T chains respectively.
        /// The FTB class is one of these two, picked by comparing section properties.
        /// </summary>
        private EBucklingClass m_bucklingClassZ;
        private EBucklingClass m_bucklingClassY;
        private EBucklingClass m_bucklingClassFTB;
        /// <summary>
        /// The R chain and the T chain mirror each other: K and L give the slenderness, which gives
        /// fcc, then lambda, and with alpha gives phi, and then fcd.
        /// </summary>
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

        //For FTB capacity (single angle)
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
        /// Allowable stress capacities, each built from an fcd value and compared with the same
        /// actual compressive stress.
        /// </summary>
        private CCapacity m_AllowCompStressR;
        private CCapacity m_AllowCompStressT;
        private CCapacity m_AllowCompStressFTB;

        /// <summary>
        /// These are assigned only when the member's compression slenderness criterion is on and Ps
        /// is negative. In every other case they stay unassigned and are reported as such.
        /// </summary>
        private CCapacity m_compressionSlendernessR;
        private CCapacity m_compressionSlendernessT;

        /// <summary>
        /// Only stores its arguments. No design work happens until the base class calls
        /// InternalDesign.
        /// </summary>
        public DesignerAxialCompression07WSD(IDesignCode07WSD designCode, CResultCalculator resultCalculator, Member07WSD member, CForce force, ICombinedForcesSectionClassificationCapacities07WSD sectionClassification)
            : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_designCode = designCode;
            m_sectionClassification = sectionClassification;
        }

        /// <summary>
        /// These six getters serve as delegates for CalculateIntermediateResult. GetClassification
        /// calls each one only after checking that its classification field is not null.
        /// </summary>
        private Double? GetFlangeElementLamda()
        {
            return m_flangeElementClassification.Lambda;
        }

        private Double? GetFlangeElementLamdaLimit()
        {
            return m_flangeElementClassification.CriticalLimit;
        }

        private Double? GetWebElementLamda()
        {
            return m_webElementClassification.Lambda;
        }

        private Double? GetWebElementLamdaLimit()
        {
            return m_webElementClassification.CriticalLimit;
        }

        private Double? GetSumOfLegsElementLambda()
        {
            return m_sumOfLegsClassification.Lambda;
        }

        private Double? GetSumOfLegsElementLambdaLimit()
        {
            return m_sumOfLegsClassification.CriticalLimit;
        }

        /// <summary>
        /// Must run first, because the effective area in the next step reads the flange and web
        /// classification fields set here.
        /// </summary>
        private void GetClassification()
        {
            m_flangeElementClassification = m_sectionClassification.FlangeClassification;
            m_webElementClassification = m_sectionClassification.WebClassification;
            m_sumOfLegsClassification = m_sectionClassification.SumOfLegsClassification;

            // Each classification is handled on its own, so a section with, for example, only a
            // sum-of-legs classification gets just that pair of results.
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
        /// Passes both classifications to the member, even when one of them is null, and the member
        /// decides how they reduce the area.
        /// </summary>
        private Double? GetEffectiveAreaForCompression()
        {
            return GetMember().GetEffectiveArea(m_flangeElementClassification, m_webElementClassification);
        }

        private void CalculateEffectiveAreaForCompression()
        {
            // The effective area stored here is the divisor for the actual compressive stress, so
            // it must exist before any allowable stress capacity is built.
            m_Ae = m_resultCalculator.CalculateIntermediateResult(GetEffectiveAreaForCompression);
        }

        private Double? GetKr()
        {
            return GetMember().Kr;
        }

        private Double? GetLr()
        {
            return GetMember().UnbracedLengthr();
        }

        private Double? GetKt()
        {
            return GetMember().Kt;
        }

        private Double? GetLt()
        {
            return GetMember().UnbracedLengtht();
        }

        /// <summary>
        /// Reads the stored K and L results, so CalculateCompressionSlendernessR must compute m_Kr
        /// and m_Lr before this getter runs.
        /// </summary>
        private Double? GetSlendernessR()
        {
            return GetMember().SlendernessRatioR(m_Kr.Value, m_Lr.Value);
        }

        private Double? GetSlendernessT()
        {
            return GetMember().SlendernessRatioT(m_Kt.Value, m_Lt.Value);
        }

        /// <summary>
        /// The Euler stress comes from slenderness alone, and both axes share the same member
        /// routine.
        /// </summary>
        private Double? GetFccR()
        {
            return GetMember().GetEulerBucklingStressFcc(m_slendernessR.Value);
        }

        private Double? GetFccT()
        {
            return GetMember().GetEulerBucklingStressFcc(m_slendernessT.Value);
        }

        /// <summary>
        /// The non-dimensional slenderness is derived from the axis's Euler stress, so it depends
        /// on m_fccR being set first.
        /// </summary>
        private Double? GetLambdaR()
        {
            return GetMember().GetLambda(m_fccR.Value);
        }

        private Double? GetLambdaT()
        {
            return GetMember().GetLambda(m_fccT.Value);
        }

        /// <summary>
        /// The R chain pairs with the Z-axis buckling class and the T chain with the Y-axis class,
        /// matching the axis notes in the stress methods.
        /// </summary>
        private Double? GetAlphaR()
        {
            return GetMember().GetImperfectionFactorAlpha(m_bucklingClassZ);
        }

        private Double? GetAlphaT()
        {
            return GetMember().GetImperfectionFactorAlpha(m_bucklingClassY);
        }

        /// <summary>
        /// Phi needs both alpha and lambda, so those two must be computed before it.
        /// </summary>
        private Double? GetPhiR()
        {
            return GetMember().GetPhi(m_alphaR.Value, m_lambdaR.Value);
        }

        private Double? GetPhiT()
        {
            return GetMember().GetPhi(m_alphaT.Value, m_lambdaT.Value);
        }

        /// <summary>
        /// Fcd uses the same phi and lambda pair as the phi step, and this one routine serves both
        /// axes and the FTB branch.
        /// </summary>
        private Double? GetFcdR()
        {
            return GetMember().DesignCompressiveStressFcd(m_phiR.Value, m_lambdaR.Value);
        }

        private Double? GetFcdT()
        {
            return GetMember().DesignCompressiveStressFcd(m_phiT.Value, m_lambdaT.Value);
        }
		
		/// <summary>
		/// K1, K2 and K3 come from the design code, keyed on the number of bolts at each end and
		/// the compression end fixity from the single angle criteria. All three use the same two
		/// inputs.
		/// </summary>
		private Double? GetK1()
        {
            return m_designCode.K1(GetMember().SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember, 
				                   GetMember().SingleAngleDesignCriteria.CompressionEndFixity.Value);
        }

        private Double? GetK2()
        {
            return m_designCode.K2(GetMember().SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember, 
				                   GetMember().SingleAngleDesignCriteria.CompressionEndFixity.Value);
        }

        private Double? GetK3()
        {
            return m_designCode.K3(GetMember().SingleAngleDesignCriteria.NoOfBoltsAtEachEndOfMember, 
				                   GetMember().SingleAngleDesignCriteria.CompressionEndFixity.Value);
        }

        private Double? GetLambda_vv()
        {
            return GetMember().GetLambda_vv();
        }

        private Double? GetLambda_phi()
        {
            return GetMember().GetLambda_phi();
        }

        /// <summary>
        /// Combines the three k factors with the two component slenderness values. This equivalent
        /// lambda then takes the place of the axis lambda in the FTB phi and fcd steps.
        /// </summary>
        private Double? GetLambda_e()
        {
            return GetMember().GetLambda_e(m_k1.Value, m_k2.Value, m_k3.Value, m_lambda_vv.Value, m_lambda_phi.Value);
        }

        private Double? GetAlphaFTB()
        {
            return GetMember().GetImperfectionFactorAlpha(m_bucklingClassFTB);
        }

        /// <summary>
        /// The FTB branch reuses the same phi and fcd routines as flexural buckling, changing only
        /// alpha and lambda.
        /// </summary>
        private Double? GetPhiFTB()
        {
            return GetMember().GetPhi(m_alphaFTB.Value, m_lambda_e.Value);
        }

        private Double? GetFcdFTB()
        {
            return GetMember().DesignCompressiveStressFcd(m_phiFTB.Value, m_lambda_e.Value);	
        }

        private void CalculateBucklingClass()
        {
            // These are plain enum values rather than intermediate results, so they are always
            // assigned and always reported.
            m_bucklingClassZ = GetMember().GetBucklingClassZaxis();
            m_bucklingClassY = GetMember().GetBucklingClassYaxis();
            // The FTB class takes the Y-axis class when IrrP is strictly larger than IttP, and the
            // Z-axis class otherwise. For example, IrrP 5 and IttP 3 select Y, while equal values
            // select Z.
            m_bucklingClassFTB = GetMember().Section.IrrP > GetMember().Section.IttP ? GetMember().GetBucklingClassYaxis() : GetMember().GetBucklingClassZaxis();
        }

        /// <summary>
        /// The design code turns each design stress fcd into a working stress allowable. The same
        /// conversion serves R, T and FTB.
        /// </summary>
        private Double? GetAllowableCompressiveStressR()
        {
            return m_designCode.AllowableCompressiveStress_fac(m_fcdR.Value);
        }

        private Double? GetAllowableCompressiveStressT()
        {
            return m_designCode.AllowableCompressiveStress_fac(m_fcdT.Value);
        }

        private Double? GetAllowableCompressiveStressFTB()
        {
            return m_designCode.AllowableCompressiveStress_fac(m_fcdFTB.Value);
        }

        /// <summary>
        /// Unlike the other getters this returns a plain Double. It reads m_Ae.Value and is
        /// evaluated again each time a stress capacity is built, giving the same value each time.
        /// </summary>
        private Double GetActualCompressiveStress()
        {
            return m_designCode.ActualCompressiveStress_fc(m_force.PsCompression, m_Ae.Value);
        }

        private Double? GetAllowableCompressionSlendernessLimit()
        {
            return GetMember().DesignAllowableCompressionSlendernessLimit();
        }

        /// <summary>
        /// Computes K, L and slenderness for the R axis unconditionally, because the stress chain
        /// needs the slenderness even when the slenderness check is skipped.
        /// </summary>
        private void CalculateCompressionSlendernessR()
        {
            m_Kr = m_resultCalculator.CalculateIntermediateResult(GetKr);
            m_Lr = m_resultCalculator.CalculateIntermediateResult(GetLr);
            m_slendernessR = m_resultCalculator.CalculateIntermediateResult(GetSlendernessR);
             
            // A negative Ps is the condition for the check. The slenderness limit capacity is then
            // built with the computed slenderness as the second argument.
            if (GetMember().isCompressionSlendernessCriteria && m_force.Ps < 0)
                m_compressionSlendernessR = m_resultCalculator.CalculateCapacity(GetAllowableCompressionSlendernessLimit, m_slendernessR.Value);
        }

        /// <summary>
        /// Needs m_slendernessR, so it must follow CalculateCompressionSlendernessR.
        /// </summary>
        private void CalculateAllowableCompressiveStressR()
        {
            // Design Compressive Stress (for flexural buckling about Z- axis)
            m_fccR = m_resultCalculator.CalculateIntermediateResult(GetFccR);
            m_lambdaR = m_resultCalculator.CalculateIntermediateResult(GetLambdaR);
            m_alphaR = m_resultCalculator.CalculateIntermediateResult(GetAlphaR);
            m_phiR = m_resultCalculator.CalculateIntermediateResult(GetPhiR);
            m_fcdR = m_resultCalculator.CalculateIntermediateResult(GetFcdR);
           
            // Allowable Compression Stress 
            m_AllowCompStressR = m_resultCalculator.CalculateCapacity(GetAllowableCompressiveStressR, GetActualCompressiveStress());
        }

        /// <summary>
        /// Mirrors the R version for the T axis, using Kt and the unbraced length t. The same flag
        /// and the same Ps sign decide whether the slenderness limit is checked.
        /// </summary>
        private void CalculateCompressionSlendernessT()
        {
            m_Kt = m_resultCalculator.CalculateIntermediateResult(GetKt);
            m_Lt = m_resultCalculator.CalculateIntermediateResult(GetLt);
            m_slendernessT = m_resultCalculator.CalculateIntermediateResult(GetSlendernessT);

            if (GetMember().isCompressionSlendernessCriteria && m_force.Ps < 0)
                m_compressionSlendernessT = m_resultCalculator.CalculateCapacity(GetAllowableCompressionSlendernessLimit, m_slendernessT.Value);
        }

        /// <summary>
        /// Needs m_slendernessT, so it must follow CalculateCompressionSlendernessT.
        /// </summary>
        private void CalculateAllowableCompressiveStressT()
        {
            // Design Compressive Stress (for flexural buckling about Y- axis)
            m_fccT = m_resultCalculator.CalculateIntermediateResult(GetFccT);
            m_lambdaT = m_resultCalculator.CalculateIntermediateResult(GetLambdaT);
            m_alphaT = m_resultCalculator.CalculateIntermediateResult(GetAlphaT);
            m_phiT = m_resultCalculator.CalculateIntermediateResult(GetPhiT);
            m_fcdT = m_resultCalculator.CalculateIntermediateResult(GetFcdT);
           
            // Allowable Compression Stress 
            m_AllowCompStressT = m_resultCalculator.CalculateCapacity(GetAllowableCompressiveStressT, GetActualCompressiveStress());
        }

        /// <summary>
        /// The steps run in the order the getters' Value reads demand: the k factors and component
        /// slenderness values first, then lambda_e, then alpha, phi and fcd, and finally the
        /// allowable stress.
        /// </summary>
        private void CalculateCompressiveStrengthFTB()
        {
            m_k1 = m_resultCalculator.CalculateIntermediateResult(GetK1);
            m_k2 = m_resultCalculator.CalculateIntermediateResult(GetK2);
            m_k3 = m_resultCalculator.CalculateIntermediateResult(GetK3);
            m_lambda_vv = m_resultCalculator.CalculateIntermediateResult(GetLambda_vv);
            m_lambda_phi = m_resultCalculator.CalculateIntermediateResult(GetLambda_phi);
            m_lambda_e = m_resultCalculator.CalculateIntermediateResult(GetLambda_e);

            m_alphaFTB = m_resultCalculator.CalculateIntermediateResult(GetAlphaFTB);
            m_phiFTB = m_resultCalculator.CalculateIntermediateResult(GetPhiFTB);
            m_fcdFTB = m_resultCalculator.CalculateIntermediateResult(GetFcdFTB);

            // Allowable Compression Stress
            m_AllowCompStressFTB = m_resultCalculator.CalculateCapacity(GetAllowableCompressiveStressFTB, GetActualCompressiveStress());
        }

        /// <summary>
        /// Writes every stored field into the results at Index. Fields that were never computed,
        /// such as the FTB results or a skipped slenderness check, are written as they stand.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07WSD Results, int Index)
        {
            //Intermediate Results
            Results.AxialCompressionIntermediateResultsWSD.FlangeElementLambda[Index] = m_flangeElementLamda;
            Results.AxialCompressionIntermediateResultsWSD.FlangeElementLambdaLimit[Index] = m_flangeElementLamdaLimit;
            Results.AxialCompressionIntermediateResultsWSD.WebElementLambda[Index] = m_webElementLamda;
            Results.AxialCompressionIntermediateResultsWSD.WebElementLambdaLimit[Index] = m_webElementLamdaLimit;
            Results.AxialCompressionIntermediateResultsWSD.SumOfLegsElementLambda[Index] = m_sumOfLegsElementLambda;
            Results.AxialCompressionIntermediateResultsWSD.SumOfLegsElementLambdaLimit[Index] = m_sumOfLegsElementLambdaLimit;

            Results.AxialCompressionIntermediateResultsWSD.Kr[Index] = m_Kr;
            Results.AxialCompressionIntermediateResultsWSD.Kt[Index] = m_Kt;
            Results.AxialCompressionIntermediateResultsWSD.UnbracedLengthr[Index] = m_Lr;
            Results.AxialCompressionIntermediateResultsWSD.UnbracedLengtht[Index] = m_Lt;
            Results.AxialCompressionIntermediateResultsWSD.EffectiveSlendernessr[Index] = m_slendernessR;
            Results.AxialCompressionIntermediateResultsWSD.EffectiveSlendernesst[Index] = m_slendernessT;
            Results.AxialCompressionIntermediateResultsWSD.FccEulerBucklingStressr[Index] = m_fccR;
            Results.AxialCompressionIntermediateResultsWSD.FccEulerBucklingStresst[Index] = m_fccT;
            Results.AxialCompressionIntermediateResultsWSD.LambdaNonDimensionalEffectiveSlendernessRatior[Index] = m_lambdaR;
            Results.AxialCompressionIntermediateResultsWSD.LambdaNonDimensionalEffectiveSlendernessRatiot[Index] = m_lambdaT;
            Results.AxialCompressionIntermediateResultsWSD.AlphaImperfectionFactorr[Index] = m_alphaR;
            Results.AxialCompressionIntermediateResultsWSD.AlphaImperfectionFactort[Index] = m_alphaT;
            Results.AxialCompressionIntermediateResultsWSD.Phir[Index] = m_phiR;
            Results.AxialCompressionIntermediateResultsWSD.Phit[Index] = m_phiT;
            Results.AxialCompressionIntermediateResultsWSD.FcdDesignCompressiveStressr[Index] = m_fcdR;
            Results.AxialCompressionIntermediateResultsWSD.FcdDesignCompressiveStresst[Index] = m_fcdT;

            // The FTB buckling class is stored with the FTB block below, not beside the Z and Y
            // classes.
            Results.AxialCompressionIntermediateResultsWSD.Ae[Index] = m_Ae;
            Results.AxialCompressionIntermediateResultsWSD.BucklingClassZ[Index] = m_bucklingClassZ;
            Results.AxialCompressionIntermediateResultsWSD.BucklingClassY[Index] = m_bucklingClassY;

            Results.AxialCompressionIntermediateResultsWSD.k1[Index] = m_k1;
            Results.AxialCompressionIntermediateResultsWSD.k2[Index] = m_k2;
            Results.AxialCompressionIntermediateResultsWSD.k3[Index] = m_k3;
            Results.AxialCompressionIntermediateResultsWSD.Lambda_vv[Index] = m_lambda_vv;
            Results.AxialCompressionIntermediateResultsWSD.Lambda_phi[Index] = m_lambda_phi;
            Results.AxialCompressionIntermediateResultsWSD.Lambda_e[Index] = m_lambda_e;
            Results.AxialCompressionIntermediateResultsWSD.BucklingClassFTB[Index] = m_bucklingClassFTB;
            Results.AxialCompressionIntermediateResultsWSD.AlphaImperfectionFactorFTB[Index] = m_alphaFTB;
            Results.AxialCompressionIntermediateResultsWSD.PhiFTB[Index] = m_phiFTB;
            Results.AxialCompressionIntermediateResultsWSD.FcdDesignCompressiveStressFTB[Index] = m_fcdFTB;

            //Axial Capacities
            Results.AxialCompressionCapacitiesWSD.allowCompressionSlendernessR[Index] = m_compressionSlendernessR;
            Results.AxialCompressionCapacitiesWSD.allowCompressionSlendernessT[Index] = m_compressionSlendernessT;
            Results.AxialCompressionCapacitiesWSD.AllowCompStressR[Index] = m_AllowCompStressR;
            Results.AxialCompressionCapacitiesWSD.AllowCompStressT[Index] = m_AllowCompStressT;
            Results.AxialCompressionCapacitiesWSD.AllowCompStress_FTB[Index] = m_AllowCompStressFTB;
        }

        /// <summary>
        /// The call order is required. Classification comes before effective area, effective area
        /// before any actual stress, buckling classes before the alpha values, and slenderness
        /// before the stress chains.
        /// </summary>
        protected override void InternalDesign()
        {
            GetClassification();

            CalculateEffectiveAreaForCompression();

            CalculateBucklingClass();

            CalculateCompressionSlendernessR();
            CalculateCompressionSlendernessT();

            CalculateAllowableCompressiveStressR();
            CalculateAllowableCompressiveStressT();

            // Only this branch is conditional. When it is skipped, the FTB capacity and its
            // intermediate results keep their prior values.
            if (GetMember().IsFlexuralTorsionalBucklingApply())
                CalculateCompressiveStrengthFTB();
        }

        #region << Public Capacities >>
        /// <summary>
        /// These properties return the fields directly and do no computation, so they are null
        /// before InternalDesign runs.
        /// </summary>
        public CCapacity AllowableCompStressR
        {
            get { return m_AllowCompStressR; }
        }

        public CCapacity AllowableCompStressT
        {
            get { return m_AllowCompStressT; }
        }

        public CCapacity compressionSlendernessR
        {
            get { return m_compressionSlendernessR; }
        }

        public CCapacity compressionSlendernessT
        {
            get { return m_compressionSlendernessT; }
        }

        /// <summary>
        /// Lambdaz exposes the R chain lambda and Lambday the T chain lambda, consistent with R
        /// being the Z-axis chain.
        /// </summary>
        public CIntermediateResult Lambdaz
        {
            get { return m_lambdaR; }
        }

        public CIntermediateResult Lambday
        {
            get { return m_lambdaT; }
        }

        /// <summary>
        /// Is null whenever flexural-torsional buckling did not apply during design, so callers
        /// must allow for that.
        /// </summary>
        public CIntermediateResult AllowCompStress_FTB
        {
            get { return m_AllowCompStressFTB; }
        }
        #endregion << Public Capacities >>
    }
}
