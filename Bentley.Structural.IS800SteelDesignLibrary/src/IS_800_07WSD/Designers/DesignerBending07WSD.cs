/*
 * Checks a member in bending for working stress design. It produces allowable tensile and
 * compressive bending stresses about the major (r) and minor (t) axes, each paired with the actual
 * stress from that axis moment over the matching effective elastic modulus. InternalDesign first
 * reduces the flange and web classifications to one governing class, secClass, which later getters
 * pass to the member. Only when bending design is permitted does it compute the effective moduli,
 * then the major axis, supported or through the lateral-torsional buckling chain, then the minor
 * axis. Getters read fields set by earlier steps, so call order matters.
 */
#region

using System;

using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;

#endregion

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
    {
    /// <summary>
    /// Implements ICombinedForcesBendingCapacities07WSD. The four capacity properties and LambdaLT
    /// only hold values after InternalDesign, and stay unset when bending design is not permitted.
    /// </summary>
    internal class DesignerBending07WSD : Designer<Member07WSD, IMemberDesignResults07WSD>, ICombinedForcesBendingCapacities07WSD
        {
        #region "Data"

        private readonly IDesignCode07WSD m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        private ICombinedForcesShearCapacities07WSD m_shearCapacities;
        /// <summary>
        /// Source of the flange and web classifications read in GetClassification; the same object
        /// is passed to IsBendingDesignPermitted.
        /// </summary>
        private ICombinedForcesSectionClassificationCapacities07LSD m_sectionClassification;
        
        /// <summary>
        /// Set in GetClassification; either may be null, and then its lambda and limit results are
        /// not computed and stay null.
        /// </summary>
        private IElementClassification m_flangeElementClassification;
        private IElementClassification m_webElementClassification;

        private CIntermediateResult m_flangeElementLamda = null;
        private CIntermediateResult m_flangeElementLamdaPlasticLimit = null;
        private CIntermediateResult m_flangeElementLamdaCompactLimit = null;
        private CIntermediateResult m_flangeElementLamdaSemicompactLimit = null;
        private CIntermediateResult m_webElementLamda = null;
        private CIntermediateResult m_webElementLamdaPlasticLimit = null;
        private CIntermediateResult m_webElementLamdaCompactLimit = null;
        private CIntermediateResult m_webElementLamdaSemicompactLimit = null;

        /// <summary>
        /// Zer is for the major axis and Zet for the minor axis. Each is split by compression and
        /// tension flange because each flange gives its own actual bending stress.
        /// </summary>
        private CIntermediateResult m_Zer_effective_compFlange = null;
        private CIntermediateResult m_Zer_effective_tenFlange = null;
        private CIntermediateResult m_Zet_effective_compFlange = null;
        private CIntermediateResult m_Zet_effective_tenFlange = null;
        private CIntermediateResult m_Zpr_effective = null;
        /// <summary>
        /// Lateral-torsional buckling chain, filled in order by the laterally unsupported path;
        /// each getter reads values computed before it.
        /// </summary>
        private CIntermediateResult m_BetabR = null;
        private CIntermediateResult m_L_LT = null;
        private CIntermediateResult m_Mcr = null;
        private CIntermediateResult m_LambdaLT = null;
        private CIntermediateResult m_AlphaLT = null;
        private CIntermediateResult m_PhiLT = null;
        private CIntermediateResult m_ChiLT = null;
        private CIntermediateResult m_fbd = null;
        private CIntermediateResult m_Mdr = null;

        /// <summary>
        /// Allowable bending stress capacities, tension and compression flange for each axis; these
        /// are what InternalAssignResults and the public properties expose.
        /// </summary>
        private CCapacity m_AllowBendTenStressR;
        private CCapacity m_AllowBendCompStressR;
        private CCapacity m_AllowBendTenStressT;
        private CCapacity m_AllowBendCompStressT;

        #endregion

        /// <summary>
        /// Major-axis moment used as demand for the r-axis stresses and for Mdr; GetForceMyy plays
        /// the same role for the t axis.
        /// </summary>
        private Double GetForceMxx()
            {
            return GetForceMr();
            }

        private Double GetForceMyy()
            {
            return GetForceMt();
            }

        private Double? GetFlangeElementLamda()
            {
            return m_flangeElementClassification.Lambda;
            }

        private Double? GetFlangeElementLamdaPlasticLimit()
            {
            return m_flangeElementClassification.plasticLimit;
            }

        private Double? GetFlangeElementLambdaCompactLimit()
            {
            return m_flangeElementClassification.compactLimit;
            }

        private Double? GetFlangeElementSemicompactLimit()
            {
            return m_flangeElementClassification.semicompactLimit;
            }

        private Double? GetWebElementLamda()
            {
            return m_webElementClassification.Lambda;
            }

        private Double? GetWebElementLamdaPlasticLimit()
            {
            return m_webElementClassification.plasticLimit;
            }

        private Double? GetWebElementLambdaCompactLimit()
            {
            return m_webElementClassification.compactLimit;
            }

        private Double? GetWebElementSemicompactLimit()
            {
            return m_webElementClassification.semicompactLimit;
            }

        /// <summary>
        /// Governing classification for the whole section; it stays ClassPlastic when neither the
        /// flange nor the web classification is available.
        /// </summary>
        private ESlendernessClassification secClass = ESlendernessClassification.ClassPlastic;
        private void GetClassification()
            {
            m_flangeElementClassification = m_sectionClassification.FlangeClassification;
            m_webElementClassification = m_sectionClassification.WebClassification;
            if (m_flangeElementClassification != null)
                {
                m_flangeElementLamda = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamda);
                m_flangeElementLamdaPlasticLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLamdaPlasticLimit);
                m_flangeElementLamdaCompactLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementLambdaCompactLimit);
                m_flangeElementLamdaSemicompactLimit = m_resultCalculator.CalculateIntermediateResult(GetFlangeElementSemicompactLimit);
                }

            if (m_webElementClassification != null)
                {
                m_webElementLamda = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamda);
                m_webElementLamdaPlasticLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLamdaPlasticLimit);
                m_webElementLamdaCompactLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementLambdaCompactLimit);
                m_webElementLamdaSemicompactLimit = m_resultCalculator.CalculateIntermediateResult(GetWebElementSemicompactLimit);
                }

            // Uses the flange class when there is no web class or when the flange's enum value
            // compares greater than the web's. Otherwise the web's class is used, which on a tie
            // is the same value. If both are null, secClass is left unchanged.
            if (m_flangeElementClassification != null && (m_webElementClassification == null || m_flangeElementClassification.SlendernessClassification > m_webElementClassification.SlendernessClassification))
                secClass = m_flangeElementClassification.SlendernessClassification;
            else if (m_webElementClassification != null)
                secClass = m_webElementClassification.SlendernessClassification;
            }

        private Double? GetZerCompFlangeEffective()
            {
            // When shear buckling applies (checked with 1.0), the modulus excludes the shear area.
            // Otherwise it depends on secClass. Both branches use the positive major-axis moment.
            if (GetMember().IsShearBucklingApply(1.0))
                return (GetMember().EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(GetPositiveMomentr()));
            else
                return GetMember().Zer_compFlange(this.GetPositiveMomentr(), secClass);
            }

        private Double? GetZerTenFlangeEffective()
            {
            if (GetMember().IsShearBucklingApply(1.0))
                return (GetMember().EffectiveElasticSectionModulusForTenFlangeAboutMajorExcludingShearArea(this.GetPositiveMomentr()));
            else
                return GetMember().Zer_tenFlange(GetPositiveMomentr(), secClass);
            }

        /// <summary>
        /// Minor-axis moduli have no shear-buckling branch and depend only on the positive minor
        /// moment and secClass.
        /// </summary>
        private Double? GetZetCompFlangeEffective()
            {
            return GetMember().Zet_compFlange(GetPositiveMomentt(), secClass);
            }
        private Double? GetZetTenFlangeEffective()
            {
            return GetMember().Zet_tenFlange(GetPositiveMomentt(), secClass);
            }
        /// <summary>
        /// Uses the same shear-buckling switch as the major-axis elastic moduli, so Betab and
        /// LambdaLT receive plastic and elastic values chosen on the same basis.
        /// </summary>
        private Double? GetZprEffective()
            {
            if (GetMember().IsShearBucklingApply(1.0))
                return GetMember().EffectivePlasticSectionModulusMajorExcludingShearArea();
            else
                return GetMember().Zpr(secClass);
            }
        private Double? GetZptEffective()
            {
            return GetMember().Zpt(this.secClass);
            }

        /// <summary>
        /// Needs m_Zer_effective_compFlange and m_Zpr_effective, so
        /// CalculateEffectiveSectionModulus must run before the major axis step.
        /// </summary>
        private Double? GetBetabr()
            {
            return GetMember().Betab(m_Zer_effective_compFlange.Value, m_Zpr_effective.Value, secClass);
            }

        private Double? GetL_LT()
            {
            // The effective length for lateral-torsional buckling is Ktor times the torsional
            // unbraced length, for example 1.2 × 4000 = 4800; if either is missing, the result is
            // null.
            if (GetMember().Ktor.HasValue & GetMember().UnbracedLengthTorsion.HasValue)
                return (GetMember().Ktor.GetValueOrDefault() * GetMember().UnbracedLengthTorsion.GetValueOrDefault());
            else
                return null;
            }

        /// <summary>
        /// Reads m_L_LT, so the effective length must be computed just before this.
        /// </summary>
        private Double? GetMcr()
            {
            return GetMember().McrElasticLateralBucklingMoment(m_L_LT.Value);
            }

        /// <summary>
        /// Combines Betab, Mcr, the positive major moment, secClass and both effective moduli; the
        /// result decides whether the unsupported path continues.
        /// </summary>
        private Double? GetLambdaLT()
            {
            return GetMember().LambdaLT_NonDimensionalSlendernessRatio(m_BetabR.Value, m_Mcr.Value, GetPositiveMomentr(), secClass, m_Zer_effective_compFlange.Value, m_Zpr_effective.Value);
            }

        private Double? GetAlphaLT()
            {
            return GetMember().AlphaLT_ImperfectionParameter();
            }
        
        /// <summary>
        /// PhiLT reads AlphaLT and LambdaLT, ChiLT reads PhiLT and LambdaLT, and fbd reads ChiLT,
        /// so the unsupported path computes them in exactly that order.
        /// </summary>
        private Double? GetPhiLT()
            {
            return GetMember().PhiLT(m_AlphaLT.Value, m_LambdaLT.Value);
            }

        private Double? GetChiLT()
            {
            return GetMember().ChiLT_BendingStressReductionFactor(m_PhiLT.Value, m_LambdaLT.Value);
            }

        private Double? GetFbd()
            {
            return GetMember().FbdDesignBendingCompressiveStress(m_ChiLT.Value);
            }

        /// <summary>
        /// On the supported path, the tension and compression flange capacities share this
        /// allowable value; only their demands differ through the flange modulus.
        /// </summary>
        private Double? Get_Allowable_bend_stress_R_LatSupp()
            {
            return m_designCode.AllowableBendingStressForLaterallySupportedBeams(GetMember().Material.fy, this.secClass);
            }

        /// <summary>
        /// Major-axis design moment from Betab, the effective plastic modulus and fbd; it is stored
        /// as a capacity against the major moment.
        /// </summary>
        private Double? GetMdr_LatUnsupp()
            {
            return GetMember().MdDesignBendingStrengthMajorForLaterallyUnsupported(m_BetabR.Value, m_Zpr_effective.Value, m_fbd.Value);
            }

        /// <summary>
        /// Converts Mdr to an allowable stress with the tension flange modulus. The compression
        /// version uses the compression flange modulus, so the two allowables differ when the
        /// moduli differ.
        /// </summary>
        private Double? Get_Allowable_bend_Ten_stress_R_LatUnsupp()
            {
            return m_designCode.AllowableBendingStressForLaterallyUnsupportedBeamInMajorAxisBending(m_Mdr.Value, m_Zer_effective_tenFlange.Value);
            }

        private Double? Get_Allowable_bend_Comp_stress_R_LatUnsupp()
            {
            return m_designCode.AllowableBendingStressForLaterallyUnsupportedBeamInMajorAxisBending(m_Mdr.Value, m_Zer_effective_compFlange.Value);
            }

        /// <summary>
        /// Minor-axis allowable from fy, secClass and the section shape; both minor-axis flanges
        /// share it.
        /// </summary>
        private Double? Get_Allowable_bend_stress_T()
            {
            return m_designCode.AllowableBendingStressForMinorAxisBending(GetMember().Material.fy, secClass, GetMember().GetShape());
            }

        #region "Calculate Stresses"

        /// <summary>
        /// Must run before the major and minor stress steps, because their demands and several
        /// getters read these moduli.
        /// </summary>
        private void CalculateEffectiveSectionModulus()
            {
            m_Zer_effective_compFlange = m_resultCalculator.CalculateIntermediateResult(GetZerCompFlangeEffective);
            m_Zer_effective_tenFlange = m_resultCalculator.CalculateIntermediateResult(GetZerTenFlangeEffective);
            m_Zpr_effective = m_resultCalculator.CalculateIntermediateResult(GetZprEffective);
            m_Zet_effective_compFlange = m_resultCalculator.CalculateIntermediateResult(GetZetCompFlangeEffective);
            m_Zet_effective_tenFlange = m_resultCalculator.CalculateIntermediateResult(GetZetTenFlangeEffective);
            }

        private void CalculateAllowableBendingStressMajorForLaterallySupportedMembers()
            {
            // Determine the allowable bending stress on the member.
            m_AllowBendTenStressR = m_resultCalculator.CalculateCapacity(Get_Allowable_bend_stress_R_LatSupp, m_designCode.ActualBendingStress(GetForceMxx(), m_Zer_effective_tenFlange.Value));
            m_AllowBendCompStressR = m_resultCalculator.CalculateCapacity(Get_Allowable_bend_stress_R_LatSupp, m_designCode.ActualBendingStress(GetForceMxx(), m_Zer_effective_compFlange.Value));
            }
        private void CalculateAllowableBendingStressMajorForLaterallyUnsupportedMembers()
            {
            m_BetabR = m_resultCalculator.CalculateIntermediateResult(GetBetabr);
            m_L_LT = m_resultCalculator.CalculateIntermediateResult(GetL_LT);
            m_Mcr = m_resultCalculator.CalculateIntermediateResult(GetMcr);
            m_LambdaLT = m_resultCalculator.CalculateIntermediateResult(GetLambdaLT);

            // Below 0.4, buckling reduction is not pursued: the supported allowables are used
            // instead. AlphaLT through Mdr keep their earlier values, null on a new instance.
            // LambdaLT 0.35 takes this branch, while 0.6 continues.
            if (m_LambdaLT.Value < 0.4)
                {
                CalculateAllowableBendingStressMajorForLaterallySupportedMembers();
                return;
                }
            m_AlphaLT = m_resultCalculator.CalculateIntermediateResult(GetAlphaLT);
            m_PhiLT = m_resultCalculator.CalculateIntermediateResult(GetPhiLT);
            m_ChiLT = m_resultCalculator.CalculateIntermediateResult(GetChiLT);
            m_fbd = m_resultCalculator.CalculateIntermediateResult(GetFbd);
            // Mdr is recorded as a capacity against the major moment and also feeds both allowable
            // stresses that follow.
            m_Mdr = m_resultCalculator.CalculateCapacity(GetMdr_LatUnsupp, GetForceMxx());
            m_AllowBendTenStressR = m_resultCalculator.CalculateCapacity(Get_Allowable_bend_Ten_stress_R_LatUnsupp, m_designCode.ActualBendingStress(GetForceMxx(), m_Zer_effective_tenFlange.Value));
            m_AllowBendCompStressR = m_resultCalculator.CalculateCapacity(Get_Allowable_bend_Comp_stress_R_LatUnsupp, m_designCode.ActualBendingStress(GetForceMxx(), m_Zer_effective_compFlange.Value));
            }

        private void CalculateAllowableBendingStresshMinorAxis()
            {
            // Determine the allowable bending stress on the member.
            m_AllowBendTenStressT = m_resultCalculator.CalculateCapacity(Get_Allowable_bend_stress_T, m_designCode.ActualBendingStress(GetForceMyy(), m_Zet_effective_tenFlange.Value));
            m_AllowBendCompStressT = m_resultCalculator.CalculateCapacity(Get_Allowable_bend_stress_T, m_designCode.ActualBendingStress(GetForceMyy(), m_Zet_effective_compFlange.Value));
            }
        private void CalculateAllowableBendingStressMajorAxis()
            {
            // Members without lateral-torsional buckling skip Betab, Mcr and LambdaLT entirely, so
            // those results stay unset.
            if (!GetMember().IsLateralTortionalBucklingApply())
                CalculateAllowableBendingStressMajorForLaterallySupportedMembers();
            else
                CalculateAllowableBendingStressMajorForLaterallyUnsupportedMembers();
            }

        public DesignerBending07WSD
            (
            IDesignCode07WSD designCode,
            CResultCalculator resultCalculator, Member07WSD member, CForce force,
            ICombinedForcesShearCapacities07WSD shearCapacities,
            ICombinedForcesSectionClassificationCapacities07LSD sectionClassification
            )
            : base (member, force)
            {
            m_designCode = designCode;
            m_resultCalculator = resultCalculator;
            m_force = force;
            m_shearCapacities = shearCapacities;
            m_sectionClassification = sectionClassification;
            }
        #endregion

        

        #region "Overrides"

        protected override void InternalDesign()
            {
            this.GetClassification();
            // Classification runs first, so lambda and limit results are reported even when
            // bending design is not permitted; in that case no modulus or capacity is computed.
            if (GetMember().IsBendingDesignPermitted(m_sectionClassification))
                {
                CalculateEffectiveSectionModulus();
                CalculateAllowableBendingStressMajorAxis();
                CalculateAllowableBendingStresshMinorAxis();
                }
            }

        /// <summary>
        /// Every field is written, including those left unset by a skipped path. So the buckling
        /// slots on the supported path, or all slots when bending is not permitted, receive nulls
        /// on a new instance.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07WSD Results, Int32 Index)
            {
            Results.BendingIntermediateResultsWSD.FlangeElementLambda[Index] = m_flangeElementLamda;
            Results.BendingIntermediateResultsWSD.FlangeElementLambdaPlasticLimit[Index] = m_flangeElementLamdaPlasticLimit;
            Results.BendingIntermediateResultsWSD.FlangeElementLambdaCompactLimit[Index] = m_flangeElementLamdaCompactLimit;
            Results.BendingIntermediateResultsWSD.FlangeElementLambdaSemicompactLimit[Index] = m_flangeElementLamdaSemicompactLimit;

            Results.BendingIntermediateResultsWSD.WebElementLambda[Index] = m_webElementLamda;
            Results.BendingIntermediateResultsWSD.WebElementLambdaPlasticLimit[Index] = m_webElementLamdaPlasticLimit;
            Results.BendingIntermediateResultsWSD.WebElementLambdaCompactLimit[Index] = m_webElementLamdaCompactLimit;
            Results.BendingIntermediateResultsWSD.WebElementLambdaSemicompactLimit[Index] = m_webElementLamdaSemicompactLimit;

            Results.BendingIntermediateResultsWSD.ZerEffectiveElasticSectionModulusCompFlange[Index] = m_Zer_effective_compFlange;
            Results.BendingIntermediateResultsWSD.ZerEffectiveElasticSectionModulusTenFlange[Index] = m_Zer_effective_tenFlange;
            Results.BendingIntermediateResultsWSD.ZprEffectivePlasticSectionModulus[Index] = m_Zpr_effective;
            Results.BendingIntermediateResultsWSD.ZetEffectiveElasticSectionModulusCompFlange[Index] = m_Zet_effective_compFlange;
            Results.BendingIntermediateResultsWSD.ZetEffectiveElasticSectionModulusTenFlange[Index] = m_Zet_effective_tenFlange;
            Results.BendingIntermediateResultsWSD.Betabr[Index] = m_BetabR;
            Results.BendingIntermediateResultsWSD.L_LT[Index] = m_L_LT;
            Results.BendingIntermediateResultsWSD.McrElasticCriticalMoment[Index] = m_Mcr;
            Results.BendingIntermediateResultsWSD.LambdaLT[Index] = m_LambdaLT;
            Results.BendingIntermediateResultsWSD.AlphaLT[Index] = m_AlphaLT;
            Results.BendingIntermediateResultsWSD.PhiLT[Index] = m_PhiLT;
            Results.BendingIntermediateResultsWSD.ChiLT[Index] = m_ChiLT;

            Results.BendingIntermediateResultsWSD.FbdDesignBedingCompressiveStress[Index] = m_fbd;
            Results.BendingIntermediateResultsWSD.Mdr[Index] = this.m_Mdr;



            Results.BendingCapacitiesWSD.AllowBendTenStressR[Index] = m_AllowBendTenStressR;
            Results.BendingCapacitiesWSD.AllowBendCompStressR[Index] = m_AllowBendCompStressR;
            Results.BendingCapacitiesWSD.AllowBendTenStressT[Index] = m_AllowBendTenStressT;
            Results.BendingCapacitiesWSD.AllowBendCompStressT[Index] = m_AllowBendCompStressT;
            }
        #endregion

        #region "Properties"

        /// <summary>
        /// The properties return the stored capacity without recomputing, so they must be read
        /// after InternalDesign.
        /// </summary>
        public CCapacity AllowBendTenStressR
            {
            get
                {
                return m_AllowBendTenStressR;
                }
            }
        public CCapacity AllowBendCompStressR
            {
            get
                {
                return m_AllowBendCompStressR;
                }
            }
        public CCapacity AllowBendTenStressT
            {
            get
                {
                return m_AllowBendTenStressT;
                }
            }
        public CCapacity AllowBendCompStressT
            {
            get
                {
                return m_AllowBendCompStressT;
                }
            }

        /// <summary>
        /// Exposes the major-axis non-dimensional slenderness to other checks; it is unset when
        /// lateral-torsional buckling does not apply or bending design was not permitted.
        /// </summary>
        public CIntermediateResult LambdaLT
            {
            get
                {
                return m_LambdaLT;
                }
            }
        #endregion
        }
    }
