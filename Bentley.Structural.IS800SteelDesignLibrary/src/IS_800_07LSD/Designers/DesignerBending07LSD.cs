/*
 * Computes a steel member's design bending capacities about the major (r) and minor (t) axes, Mdr
 * and Mdt, for one force case, and records every intermediate value used along the way.
 * InternalDesign first derives the section class from the flange and web classifications held by
 * the section-classification results. If the member permits bending design, it then computes the
 * minimum and effective section moduli, followed by the major-axis and minor-axis strengths; each
 * later step reads fields set by earlier ones, so this order is required. Each value is produced
 * through the shared CResultCalculator from a small getter delegate that asks Member07LSD for the
 * formula. Shear ratios from the shear results switch either axis to a high-shear path, and the
 * lateral-torsional buckling check decides the major-axis route. InternalAssignResults copies the
 * fields into result arrays at an index, and Mdz, Mdy and LambdaLT expose values to combined-force
 * checks.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    internal class DesignerBending07LSD : Designer<Member07LSD, IMemberDesignResults07LSD>, ICombinedForcesBendingCapacities07LSD
    {
        /// <summary>
        /// Governing slenderness class, read by the effective-modulus, Betab and Mdv formulas
        /// below. It starts as ClassPlastic and keeps its current value when neither a flange nor a
        /// web classification is available.
        /// </summary>
        private ESlendernessClassification secClass = ESlendernessClassification.ClassPlastic;

        /// <summary>
        /// Only stores collaborators; nothing is computed until InternalDesign runs. The shear and
        /// section-classification objects must already hold their results, because
        /// GetClassification and the shear getters read them.
        /// </summary>
        public DesignerBending07LSD(IDesignCode07LSD designCode,
            CResultCalculator resultCalculator,
            Member07LSD member,
            CForce force,
            ICombinedForcesShearCapacities07LSD shearCapacities,
            ICombinedForcesSectionClassificationCapacities07LSD sectionClassification) : base(member, force)
        {
            m_resultCalculator = resultCalculator;
            // Kept locally because the getters read the moment components Mr and Mt and the shear
            // components Vr and Vt from it directly.
            m_force = force;
            m_shearCapacities = shearCapacities;
            m_sectionClassification = sectionClassification;
        }

        protected override void InternalDesign()
        {
            // Must run before the permission check and every modulus step, because it sets
            // secClass and the element classifications that those steps read.
            GetClassification();
            // When bending design is not permitted, no modulus or capacity is computed, so Mdr and
            // Mdt keep their current field values, which are null on a fresh instance.
            if (GetMember().IsBendingDesignPermitted(m_sectionClassification))
            {
                // Minimum moduli come first and effective ones second, because the Betab getters
                // in both axis methods read both sets.
                CalculateMinimumSectionModulus();
                CalculateEffectiveSectionModulus();
                CalculateBendingStrengthMajorAxis();
                CalculateBendingStrengthMinorAxis();
            }
        }

        /// <summary>
        /// Writes every intermediate value and both capacities into slot index of the result
        /// arrays. Fields that belong to branches that did not run, such as high shear or
        /// lateral-torsional buckling, are written as they stand, which is null if they were never
        /// set.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults07LSD results, int index)
        {
            results.BendingIntermediateResults.FlangeElementLambda[index] = m_flangeElementLamda;
            results.BendingIntermediateResults.FlangeElementLambdaPlasticLimit[index] = m_flangeElementLamdaPlasticLimit;
            results.BendingIntermediateResults.FlangeElementLambdaCompactLimit[index] = m_flangeElementLamdaCompactLimit;
            results.BendingIntermediateResults.FlangeElementLambdaSemicompactLimit[index] = m_flangeElementLamdaSemicompactLimit;
            results.BendingIntermediateResults.WebElementLambda[index] = m_webElementLamda;
            results.BendingIntermediateResults.WebElementLambdaPlasticLimit[index] = m_webElementLamdaPlasticLimit;
            results.BendingIntermediateResults.WebElementLambdaCompactLimit[index] = m_webElementLamdaCompactLimit;
            results.BendingIntermediateResults.WebElementLambdaSemicompactLimit[index] = m_webElementLamdaSemicompactLimit;
            results.BendingIntermediateResults.ZerEffectiveElasticSectionModulus[index] = m_Zer_effective;
            results.BendingIntermediateResults.ZprEffectivePlasticSectionModulus[index] = m_Zpr_effective;
            results.BendingIntermediateResults.ZetEffectiveElasticSectionModulus[index] = m_Zet_effective;
            results.BendingIntermediateResults.ZptEffectivePlasticSectionModulus[index] = m_Zpt_effective;
            results.BendingIntermediateResults.Betabr[index] = m_BetabR;
            results.BendingIntermediateResults.Betabt[index] = m_BetabT;
            results.BendingIntermediateResults.L_LT[index] = m_L_LT;
            results.BendingIntermediateResults.McrElasticCriticalMoment[index] = m_Mcr;
            results.BendingIntermediateResults.LambdaLT[index] = m_LambdaLT;
            results.BendingIntermediateResults.AlphaLT[index] = m_AlphaLT;
            results.BendingIntermediateResults.PhiLT[index] = m_PhiLT;
            results.BendingIntermediateResults.ChiLT[index] = m_ChiLT;
            results.BendingIntermediateResults.FbdDesignBedingCompressiveStress[index] = m_fbd;
            results.BendingIntermediateResults.MdrDesignPlasticBendingCapacityNotConsideringHighShearEffect[index] = m_Mdr_nonHighShear;
            results.BendingIntermediateResults.MdtDesignPlasticBendingCapacityNotConsideringHighShearEffect[index] = m_Mdt_nonHighShear;
            results.BendingIntermediateResults.ShearRatior[index] = m_shearRatior;
            results.BendingIntermediateResults.ShearRatiot[index] = m_shearRatiot;
            results.BendingIntermediateResults.Betar[index] = m_betar;
            results.BendingIntermediateResults.Betat[index] = m_betat;
            results.BendingIntermediateResults.ZerExcludingShearArea[index] = m_Zer_excludingShearArea;
            results.BendingIntermediateResults.ZprExcludingShearArea[index] = m_Zpr_excludingShearArea;
            results.BendingIntermediateResults.ZetExcludingShearArea[index] = m_Zet_excludingShearArea;
            results.BendingIntermediateResults.ZptExcludingShearArea[index] = m_Zpt_excludingShearArea;
            results.BendingIntermediateResults.BetabRExcludingShearArea[index] = m_BetabR_excludingShearArea;
            results.BendingIntermediateResults.BetabTExcludingShearArea[index] = m_BetabT_excludingShearArea;
            results.BendingIntermediateResults.Mfdr[index] = m_Mfdr;
            results.BendingIntermediateResults.Mfdt[index] = m_Mfdt;
            results.BendingIntermediateResults.Mdvr[index] = m_Mdvr;
            results.BendingIntermediateResults.Mdvt[index] = m_Mdvt;

            // Final capacities, whichever branch produced them.
            results.BendingCapacities.Mdr[index] = m_Mdr;
            results.BendingCapacities.Mdt[index] = m_Mdt;
        }

        /// <summary>
        /// The interface uses z and y; these map to the major-axis (r) capacity and the minor-axis
        /// (t) capacity respectively.
        /// </summary>
        public CCapacity Mdz
        {
            get { return m_Mdr; }
        }

        public CCapacity Mdy
        {
            get { return m_Mdt; }
        }

        /// <summary>
        /// Set only on the laterally unsupported major-axis path, so this stays null on an instance
        /// where that path has not run.
        /// </summary>
        public CIntermediateResult LambdaLT
        {
            get { return m_LambdaLT; }
        }

        #region ---------- Internal Functions ----------
        /// <summary>
        /// Shared calculator that turns each getter delegate into a recorded intermediate result or
        /// capacity and collects its references.
        /// </summary>
        private readonly CResultCalculator m_resultCalculator;
        private readonly CForce m_force;
        /// <summary>
        /// The Vdy and Vdz ratios held here select the high-shear paths, and their capacity values
        /// feed the beta factors.
        /// </summary>
        private ICombinedForcesShearCapacities07LSD m_shearCapacities;
        /// <summary>
        /// Supplies the flange and web element classifications and is passed to the
        /// bending-permission check.
        /// </summary>
        private ICombinedForcesSectionClassificationCapacities07LSD m_sectionClassification;
        #endregion

        #region --------- Internal Properties ---------   
        /// <summary>
        /// Captured by GetClassification. Either may be null, in which case the lambda results for
        /// that element are not computed.
        /// </summary>
        private IElementClassification m_flangeElementClassification;
        private IElementClassification m_webElementClassification;
        private CIntermediateResult m_flangeElementLamda;
        private CIntermediateResult m_flangeElementLamdaPlasticLimit;
        private CIntermediateResult m_flangeElementLamdaCompactLimit;
        private CIntermediateResult m_flangeElementLamdaSemicompactLimit;
        private CIntermediateResult m_webElementLamda;
        private CIntermediateResult m_webElementLamdaPlasticLimit;
        private CIntermediateResult m_webElementLamdaCompactLimit;
        private CIntermediateResult m_webElementLamdaSemicompactLimit;
        /// <summary>
        /// Moduli taken directly from the member: the minimum elastic and the plastic modulus about
        /// each axis. They feed the laterally supported capacities and the semicompact high-shear
        /// formula.
        /// </summary>
        private CIntermediateResult m_Zer_minimum;
        private CIntermediateResult m_Zpr_minimum;
        private CIntermediateResult m_Zet_minimum;
        private CIntermediateResult m_Zpt_minimum;
        /// <summary>
        /// These moduli depend on the compression flange and secClass, and for the major axis also
        /// on whether shear buckling applies.
        /// </summary>
        private CIntermediateResult m_Zer_effective;
        private CIntermediateResult m_Zpr_effective;
        private CIntermediateResult m_Zet_effective;
        private CIntermediateResult m_Zpt_effective;
        private CIntermediateResult m_BetabR;
        private CIntermediateResult m_BetabT;
        /// <summary>
        /// Betab from the minimum moduli rather than the effective ones; it is used only for
        /// laterally supported capacities.
        /// </summary>
        private CIntermediateResult m_BetabRMinModulus;
        private CIntermediateResult m_BetabTMinModulus;
        private CIntermediateResult m_L_LT;
        private CIntermediateResult m_Mcr;
        private CIntermediateResult m_LambdaLT;
        private CIntermediateResult m_AlphaLT;
        private CIntermediateResult m_PhiLT;
        private CIntermediateResult m_ChiLT;
        private CIntermediateResult m_fbd;
        /// <summary>
        /// Unreduced capacities that are computed only inside the high-shear branches, where they
        /// serve as inputs to Mdv.
        /// </summary>
        private CIntermediateResult m_Mdr_nonHighShear;
        private CIntermediateResult m_Mdt_nonHighShear;
        /// <summary>
        /// m_shearRatiot governs the major-axis high-shear test and m_shearRatior the minor-axis
        /// one.
        /// </summary>
        private CIntermediateResult m_shearRatior;
        private CIntermediateResult m_shearRatiot;
        private CIntermediateResult m_betar;
        private CIntermediateResult m_betat;
        /// <summary>
        /// Moduli and Betab with the shear area excluded, and the Mfd values built from them; they
        /// are computed only on the high-shear paths.
        /// </summary>
        private CIntermediateResult m_Zer_excludingShearArea;
        private CIntermediateResult m_Zet_excludingShearArea;
        private CIntermediateResult m_Zpr_excludingShearArea;
        private CIntermediateResult m_Zpt_excludingShearArea;
        private CIntermediateResult m_BetabR_excludingShearArea;
        private CIntermediateResult m_BetabT_excludingShearArea;
        private CIntermediateResult m_Mfdr;
        private CIntermediateResult m_Mfdt;
        /// <summary>
        /// Reduced capacities under high shear; Mdr and Mdt take their values from these when a
        /// shear ratio exceeds 0.6.
        /// </summary>
        private CIntermediateResult m_Mdvr;
        private CIntermediateResult m_Mdvt;
        private CCapacity m_Mdr;
        private CCapacity m_Mdt;
        #endregion

        #region --------- Internal Methods ---------    
        /// <summary>
        /// Moment demand from the base designer, passed as the demand when the calculator builds
        /// Mdr; GetForceMyy does the same for Mdt.
        /// </summary>
        private double GetForceMxx()
        {
            return GetForceMr();
        }

        private double GetForceMyy()
        {
            return GetForceMt();
        }

        /// <summary>
        /// These thin getters are passed as delegates so the calculator can record each slenderness
        /// value and its limits. They dereference the classification, which GetClassification
        /// checks for null before using them.
        /// </summary>
        private double? GetFlangeElementLamda()
        {
            return m_flangeElementClassification.Lambda;
        }

        private double? GetFlangeElementLamdaPlasticLimit()
        {
            return m_flangeElementClassification.plasticLimit;
        }

        private double? GetFlangeElementLambdaCompactLimit()
        {
            return m_flangeElementClassification.compactLimit;
        }

        private double? GetFlangeElementSemicompactLimit()
        {
            return m_flangeElementClassification.semicompactLimit;
        }

        private double? GetWebElementLamda()
        {
            return m_webElementClassification.Lambda;
        }

        private double? GetWebElementLamdaPlasticLimit()
        {
            return m_webElementClassification.plasticLimit;
        }

        private double? GetWebElementLambdaCompactLimit()
        {
            return m_webElementClassification.compactLimit;
        }

        private double? GetWebElementSemicompactLimit()
        {
            return m_webElementClassification.semicompactLimit;
        }

        private void GetClassification()
        {
            m_flangeElementClassification = m_sectionClassification.FlangeClassification;
            m_webElementClassification = m_sectionClassification.WebClassification;

            // Lambda results are recorded only for elements that have a classification; the other
            // element's fields keep their current values.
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

            // The section class is the larger enum value of the flange and web classes; on a tie
            // the web class is used. When only one classification exists, its class is used.
            if (m_flangeElementClassification != null && (m_webElementClassification == null || m_flangeElementClassification.SlendernessClassification > m_webElementClassification.SlendernessClassification))
            {
                // Returning here prevents the web branch below from overwriting the flange class.
                secClass = m_flangeElementClassification.SlendernessClassification;
                return;
            }
            // Reached when the web class is at least the flange class or the flange classification
            // is absent. If both are absent, secClass is left unchanged.
            if (m_webElementClassification != null)
            {
                secClass = m_webElementClassification.SlendernessClassification;
            }
        }

        /// <summary>
        /// When shear buckling applies for the member's Kvy coefficient, the major elastic modulus
        /// excludes the shear area. Otherwise it is the compression-flange modulus for the positive
        /// major moment and secClass. The minor-axis getter has no such branch.
        /// </summary>
        private double? GetZerEffective()
        {
            if (GetMember().IsShearBucklingApply(GetMember().ShearBucklingCoefficientKvy()))
            {
                return GetMember().EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(GetPositiveMomentr());
            }
            return GetMember().Zer_compFlange(GetPositiveMomentr(), secClass);
        }

        /// <summary>
        /// Minimum moduli come straight from the member and do not depend on secClass or the force.
        /// </summary>
        private double? GetZerMinimum()
        {
            return GetMember().GetMinimumElasticSectionModulusR();
        }

        private double? GetZetMinimum()
        {
            return GetMember().GetMinimumElasticSectionModulusT();
        }

        private double? GetZprMinimum()
        {
            return GetMember().GetPlasticSectionModulusR();
        }

        private double? GetZptMinimum()
        {
            return GetMember().GetPlasticSectionModulusT();
        }

        private double? GetZetEffective()
        {
            return GetMember().Zet_compFlange(GetPositiveMomentt(), secClass);
        }

        /// <summary>
        /// Uses the same shear-buckling test as GetZerEffective, so both effective major-axis
        /// moduli switch to the shear-area-excluded values together.
        /// </summary>
        private double? GetZprEffective()
        {
            if (GetMember().IsShearBucklingApply(GetMember().ShearBucklingCoefficientKvy()))
            {
                return GetMember().EffectivePlasticSectionModulusMajorExcludingShearArea();
            }
            return GetMember().Zpr(secClass);
        }

        private double? GetZptEffective()
        {
            return GetMember().Zpt(secClass);
        }

        /// <summary>
        /// Reads m_Zer_effective and m_Zpr_effective, so CalculateEffectiveSectionModulus must have
        /// run first.
        /// </summary>
        private double? GetBetabr()
        {
            return GetMember().Betab(m_Zer_effective.Value, m_Zpr_effective.Value, secClass);
        }

        /// <summary>
        /// Same Betab formula applied to the minimum moduli; CalculateMinimumSectionModulus must
        /// have run first.
        /// </summary>
        private double? GetBetabrWithMinElasticMod()
        {
            return GetMember().Betab(m_Zer_minimum.Value, m_Zpr_minimum.Value, secClass);
        }

        private double? GetBetabt()
        {
            return GetMember().Betab(m_Zet_effective.Value, m_Zpt_effective.Value, secClass);
        }

        private double? GetBetabtWithMinElasticMod()
        {
            return GetMember().Betab(m_Zet_minimum.Value, m_Zpt_minimum.Value, secClass);
        }

        /// <summary>
        /// The effective length for lateral-torsional buckling is Ktor times the unbraced torsional
        /// length; for example, 0.85 and 4000 give 3400. The result is null if either input is
        /// missing.
        /// </summary>
        private double? GetL_LT()
        {
            var Ktor = GetMember().Ktor; var UnbracedLengthTorsion = GetMember().UnbracedLengthTorsion;
            if (Ktor.HasValue && UnbracedLengthTorsion.HasValue)
                return Ktor.Value * UnbracedLengthTorsion.Value;
            return null;
        }

        /// <summary>
        /// Depends on m_L_LT, so GetL_LT must already have been evaluated through the calculator.
        /// </summary>
        private double? GetMcr()
        {
            return GetMember().McrElasticLateralBucklingMoment(m_L_LT.Value);
        }

        /// <summary>
        /// Uses BetabR, Mcr, the positive major moment, secClass and both effective major moduli,
        /// so all of them must be set beforehand.
        /// </summary>
        private double? GetLambdaLT()
        {
            return GetMember().LambdaLT_NonDimensionalSlendernessRatio(m_BetabR.Value, m_Mcr.Value, GetPositiveMomentr(), secClass, m_Zer_effective.Value, m_Zpr_effective.Value);
        }

        private double? GetAlphaLT()
        {
            return GetMember().AlphaLT_ImperfectionParameter();
        }

        /// <summary>
        /// Reduction chain: AlphaLT and LambdaLT give PhiLT, then PhiLT and LambdaLT give ChiLT,
        /// and ChiLT gives fbd. Each getter reads the previous field, so the evaluation order is
        /// fixed.
        /// </summary>
        private double? GetPhiLT()
        {
            return GetMember().PhiLT(m_AlphaLT.Value, m_LambdaLT.Value);
        }

        private double? GetChiLT()
        {
            return GetMember().ChiLT_BendingStressReductionFactor(m_PhiLT.Value, m_LambdaLT.Value);
        }

        private double? GetFbd()
        {
            return GetMember().FbdDesignBendingCompressiveStress(m_ChiLT.Value);
        }

        /// <summary>
        /// Laterally supported capacity without high shear pairs the minimum-modulus Betab with the
        /// minimum moduli, not the effective ones.
        /// </summary>
        private double? GetMdr_LatSupp_NotConsideringHighShear()
        {
            return GetMember().MdDesignBendingStrengthForLaterallySupportedForNonHighShear(m_BetabRMinModulus.Value, m_Zer_minimum.Value,
                    m_Zpr_minimum.Value);
        }

        /// <summary>
        /// Under high shear the capacity is simply Mdvr. Adding the higher reference item from
        /// Mdvr's references before returning lets the capacity carry that reference. m_Mdvr must
        /// already be computed.
        /// </summary>
        private double? GetMdr_LatSupp_ConsideringHighShear()
        {
            m_resultCalculator.AddReference(m_Mdvr.References.HigherReferenceItem());
            return m_Mdvr.Value;
        }

        /// <summary>
        /// Laterally unsupported capacity from BetabR, the effective plastic modulus and fbd; this
        /// path does not consider high shear.
        /// </summary>
        private double? GetMdr_LatUnsupp()
        {
            return GetMember().MdDesignBendingStrengthMajorForLaterallyUnsupported(m_BetabR.Value, m_Zpr_effective.Value,
                    m_fbd.Value);
        }

        private double? GetMdt_NotConsideringHighShear()
        {
            return GetMember().MdDesignBendingStrengthForLaterallySupportedForNonHighShear(m_BetabTMinModulus.Value, m_Zet_minimum.Value,
                    m_Zpt_minimum.Value);
        }

        /// <summary>
        /// Minor-axis counterpart of the major-axis high-shear getter; m_Mdvt must already be
        /// computed.
        /// </summary>
        private double? GetMdt_ConsideringHighShear()
        {
            m_resultCalculator.AddReference(m_Mdvt.References.HigherReferenceItem());
            return m_Mdvt.Value;
        }

        /// <summary>
        /// Evaluated in this order, but none of these four getters reads another field.
        /// </summary>
        private void CalculateMinimumSectionModulus()
        {
            m_Zer_minimum = m_resultCalculator.CalculateIntermediateResult(GetZerMinimum);
            m_Zpr_minimum = m_resultCalculator.CalculateIntermediateResult(GetZprMinimum);
            m_Zet_minimum = m_resultCalculator.CalculateIntermediateResult(GetZetMinimum);
            m_Zpt_minimum = m_resultCalculator.CalculateIntermediateResult(GetZptMinimum);
        }

        private void CalculateEffectiveSectionModulus()
        {
            m_Zer_effective = m_resultCalculator.CalculateIntermediateResult(GetZerEffective);
            m_Zpr_effective = m_resultCalculator.CalculateIntermediateResult(GetZprEffective);
            m_Zet_effective = m_resultCalculator.CalculateIntermediateResult(GetZetEffective);
            m_Zpt_effective = m_resultCalculator.CalculateIntermediateResult(GetZptEffective);
        }

        /// <summary>
        /// The Vdy check ratio is stored as m_shearRatiot and decides the major-axis high-shear
        /// test.
        /// </summary>
        private double? GetShearRatiot()
        {
            return m_shearCapacities.Vdy.Ratio;
        }

        /// <summary>
        /// The Vdz check ratio is stored as m_shearRatior and decides the minor-axis high-shear
        /// test.
        /// </summary>
        private double? GetShearRatior()
        {
            return m_shearCapacities.Vdz.Ratio;
        }

        /// <summary>
        /// The major-axis beta pairs the shear force Vt with the Vdy capacity value. The cast
        /// requires Vdy to be a CIntermediateResult at run time; the minor-axis beta below pairs Vr
        /// with Vdz in the same way.
        /// </summary>
        private double? GetBetar()
        {
            return GetMember().BetaForHighShear(m_force.Vt, ((CIntermediateResult)m_shearCapacities.Vdy).Value);
        }

        private double? GetBetat()
        {
            return GetMember().BetaForHighShear(m_force.Vr, ((CIntermediateResult)m_shearCapacities.Vdz).Value);
        }

        /// <summary>
        /// Uses the positive major moment, like the shear-buckling branch of GetZerEffective.
        /// </summary>
        private double? GetZerExcludingShearArea()
        {
            return GetMember().EffectiveElasticSectionModulusForCompFlangeAboutMajorExcludingShearArea(GetPositiveMomentr());
        }

        private double? GetZetExcludingShearArea()
        {
            return GetMember().EffectiveElasticSectionModulusForCompFlangeAboutMinorExcludingShearArea(GetPositiveMomentt());
        }

        private double? GetZprExcludingShearArea()
        {
            return GetMember().EffectivePlasticSectionModulusMajorExcludingShearArea();
        }

        private double? GetZptExcludingShearArea()
        {
            return GetMember().EffectivePlasticSectionModulusMinorExcludingShearArea();
        }

        /// <summary>
        /// Betab on the shear-area-excluded moduli, so both excluded moduli for the axis must be
        /// set first.
        /// </summary>
        private double? GetBetabr_ExcludingShearArea()
        {
            return GetMember().Betab(m_Zer_excludingShearArea.Value, m_Zpr_excludingShearArea.Value, secClass);
        }

        private double? GetBetabt_ExcludingShearArea()
        {
            return GetMember().Betab(m_Zet_excludingShearArea.Value, m_Zpt_excludingShearArea.Value, secClass);
        }

        /// <summary>
        /// Mfd reuses the non-high-shear formula, but with the excluded moduli and their Betab.
        /// </summary>
        private double? GetMfdr()
        {
            return GetMember().MdDesignBendingStrengthForLaterallySupportedForNonHighShear(m_BetabR_excludingShearArea.Value, m_Zer_excludingShearArea.Value, m_Zpr_excludingShearArea.Value);
        }

        private double? GetMfdt()
        {
            return GetMember().MdDesignBendingStrengthForLaterallySupportedForNonHighShear(m_BetabT_excludingShearArea.Value, m_Zet_excludingShearArea.Value, m_Zpt_excludingShearArea.Value);
        }

        /// <summary>
        /// Plastic and compact sections combine the unreduced capacity, beta and Mfdr with the
        /// minimum elastic modulus; every other class uses only the minimum elastic modulus. The
        /// first branch reads fields that the caller fills only for those two classes, so both
        /// class tests must stay aligned.
        /// </summary>
        private double? GetMdvr()
        {
            if (secClass == ESlendernessClassification.ClassPlastic || secClass == ESlendernessClassification.ClassCompact)
            {
                return GetMember().MdvDesignBendingStrengthForHighShearConditionPlasticAndCompact(m_Mdr_nonHighShear.Value, m_betar.Value, m_Mfdr.Value, m_Zer_minimum.Value);
            }
            return GetMember().MdvDesignBendingStrengthForHighShearConditionSemicompact(m_Zer_minimum.Value);
        }

        /// <summary>
        /// Same class split for the minor axis. The inputs for the first branch are always filled
        /// before this call.
        /// </summary>
        private double? GetMdvt()
        {
            if (secClass == ESlendernessClassification.ClassPlastic || secClass == ESlendernessClassification.ClassCompact)
            {
                return GetMember().MdvDesignBendingStrengthForHighShearConditionPlasticAndCompact(m_Mdt_nonHighShear.Value, m_betat.Value, m_Mfdt.Value, m_Zet_minimum.Value);
            }
            return GetMember().MdvDesignBendingStrengthForHighShearConditionSemicompact(m_Zet_minimum.Value);
        }

        /// <summary>
        /// The major-axis high-shear test uses the Vdy ratio. Above 0.6, the capacity becomes Mdvr;
        /// at or below 0.6, it is the unreduced laterally supported capacity. For example, 0.7
        /// takes the high-shear branch and 0.6 does not.
        /// </summary>
        private void CalculateBendingStrengthMajorForLaterallySupportedMembers()
        {
            m_shearRatiot = m_resultCalculator.CalculateIntermediateResult(GetShearRatiot);
            if (m_shearRatiot.Value > 0.6)
            {
                // Only plastic and compact sections compute the unreduced capacity, beta and
                // shear-area-excluded Mfdr, because GetMdvr reads them only for those classes.
                if (secClass == ESlendernessClassification.ClassCompact || secClass == ESlendernessClassification.ClassPlastic)
                {
                    m_Mdr_nonHighShear = m_resultCalculator.CalculateCapacity(GetMdr_LatSupp_NotConsideringHighShear, m_force.Mr);
                    m_betar = m_resultCalculator.CalculateIntermediateResult(GetBetar);
                    m_Zer_excludingShearArea = m_resultCalculator.CalculateIntermediateResult(GetZerExcludingShearArea);
                    m_Zpr_excludingShearArea = m_resultCalculator.CalculateIntermediateResult(GetZprExcludingShearArea);
                    m_BetabR_excludingShearArea = m_resultCalculator.CalculateIntermediateResult(GetBetabr_ExcludingShearArea);
                    m_Mfdr = m_resultCalculator.CalculateIntermediateResult(GetMfdr);
                }
                // Mdvr must exist before Mdr is built, because the high-shear capacity getter
                // returns its value.
                m_Mdvr = m_resultCalculator.CalculateIntermediateResult(GetMdvr);
                m_Mdr = m_resultCalculator.CalculateCapacity(GetMdr_LatSupp_ConsideringHighShear, GetForceMxx());
                return;
            }
            m_Mdr = m_resultCalculator.CalculateCapacity(GetMdr_LatSupp_NotConsideringHighShear, GetForceMxx());
        }

        /// <summary>
        /// Laterally unsupported major axis. When LambdaLT is below 0.4, the member is handled as
        /// laterally supported; for example, 0.35 goes to the supported method, while 0.4 continues
        /// with the buckling reduction. L_LT, Mcr and LambdaLT stay recorded either way.
        /// </summary>
        private void CalculateBendingStrengthMajorForLaterallyUnsupportedMembers()
        {
            m_L_LT = m_resultCalculator.CalculateIntermediateResult(GetL_LT);
            m_Mcr = m_resultCalculator.CalculateIntermediateResult(GetMcr);
            m_LambdaLT = m_resultCalculator.CalculateIntermediateResult(GetLambdaLT);
            if (m_LambdaLT.Value < 0.4)
            {
                CalculateBendingStrengthMajorForLaterallySupportedMembers();
                return;
            }
            // The buckling path ignores shear, so m_shearRatiot and the high-shear fields are not
            // set on this route.
            m_AlphaLT = m_resultCalculator.CalculateIntermediateResult(GetAlphaLT);
            m_PhiLT = m_resultCalculator.CalculateIntermediateResult(GetPhiLT);
            m_ChiLT = m_resultCalculator.CalculateIntermediateResult(GetChiLT);
            m_fbd = m_resultCalculator.CalculateIntermediateResult(GetFbd);
            m_Mdr = m_resultCalculator.CalculateCapacity(GetMdr_LatUnsupp, GetForceMxx());
        }

        /// <summary>
        /// The minor axis has no lateral-torsional branch, and high shear is decided by the Vdz
        /// ratio with the same 0.6 threshold. Unlike the major axis, the high-shear branch computes
        /// the unreduced capacity and Mfdt for every class, although GetMdvt reads them only for
        /// plastic and compact sections.
        /// </summary>
        private void CalculateBendingStrengthMinorAxis()
        {
            // BetabT needs the effective minor moduli, and BetabTMinModulus needs the minimum
            // ones, both from the earlier modulus steps.
            m_BetabT = m_resultCalculator.CalculateIntermediateResult(GetBetabt);
            m_BetabTMinModulus = m_resultCalculator.CalculateIntermediateResult(GetBetabtWithMinElasticMod);
            m_shearRatior = m_resultCalculator.CalculateIntermediateResult(GetShearRatior);
            if (m_shearRatior.Value > 0.6)
            {
                m_Mdt_nonHighShear = m_resultCalculator.CalculateCapacity(GetMdt_NotConsideringHighShear, m_force.Mt);
                m_betat = m_resultCalculator.CalculateIntermediateResult(GetBetat);
                m_Zet_excludingShearArea = m_resultCalculator.CalculateIntermediateResult(GetZetExcludingShearArea);
                m_Zpt_excludingShearArea = m_resultCalculator.CalculateIntermediateResult(GetZptExcludingShearArea);
                m_BetabT_excludingShearArea = m_resultCalculator.CalculateIntermediateResult(GetBetabt_ExcludingShearArea);
                m_Mfdt = m_resultCalculator.CalculateIntermediateResult(GetMfdt);
                m_Mdvt = m_resultCalculator.CalculateIntermediateResult(GetMdvt);
                m_Mdt = m_resultCalculator.CalculateCapacity(GetMdt_ConsideringHighShear, GetForceMyy());
                return;
            }
            m_Mdt = m_resultCalculator.CalculateCapacity(GetMdt_NotConsideringHighShear, GetForceMyy());
        }

        /// <summary>
        /// Both Betab values are computed before branching. The supported route reads
        /// BetabRMinModulus, the unsupported route reads BetabR, and the unsupported route can fall
        /// back to the supported one.
        /// </summary>
        private void CalculateBendingStrengthMajorAxis()
        {
            m_BetabR = m_resultCalculator.CalculateIntermediateResult(GetBetabr);
            m_BetabRMinModulus = m_resultCalculator.CalculateIntermediateResult(GetBetabrWithMinElasticMod);
            // When lateral-torsional buckling does not apply to the member, only the laterally
            // supported route runs.
            if (!GetMember().IsLateralTortionalBucklingApply())
            {
                CalculateBendingStrengthMajorForLaterallySupportedMembers();
                return;
            }
            CalculateBendingStrengthMajorForLaterallyUnsupportedMembers();
        }
        #endregion
    }
}
