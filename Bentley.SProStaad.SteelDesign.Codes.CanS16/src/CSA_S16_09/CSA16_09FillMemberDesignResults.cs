/*
 * Builds the collated result of a tapered member from per-section results, one design check at a
 * time. The caller picks the section whose result governs a check and calls the matching Fill
 * method. It passes that section's result as source, the collated result as target, and the
 * section's list position as index. Each Fill hands the two result fields to a static Copy that
 * writes only that check's fields through ref, so groups taken from different sections sit side by
 * side in one struct. Every Copy replaces the source's section number with index. A few fields are
 * written by more than one group, and for those the last Fill called decides the value.
 */
using static Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09.CSAS1609LocalDesignResults;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    /// <summary>
    /// Copies one group of results of a tapered member's section into the collated result. Each
    /// Fill method takes the group's governing values from the section result and records the
    /// section's position in the result list as the group's critical section; the collated
    /// CriticalSection is read back as an index into the tapered section list. The struct-level
    /// copies are shared with the 2014 and 2019 editions, whose results use the same structs.
    /// </summary>
    public class CSA16_09FillMemberDesignResults
    {
        /// <summary>
        /// Unlike the group Fills, this replaces the target's whole critical summary with the
        /// section's, rewriting only CriticalSection to index.
        /// </summary>
        public void FillCriticalResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyCritical(ref target._criticalResults, source._criticalResults, index);
        }

        /// <summary>
        /// Major and minor compression share one struct but write separate axis fields, so each can
        /// come from its own section. Both also write iCompSectionClass: if major governs at
        /// section 3 and minor at section 1, and minor is filled second, the collated class is
        /// section 1's.
        /// </summary>
        public void FillMajorCompressionResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMajorCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillMinorCompressionResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMinorCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        /// <summary>
        /// Flexural-torsional compression has its own fields and leaves iCompSectionClass alone, so
        /// when it is called does not change the collated class.
        /// </summary>
        public void FillFTBCompressionResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFTBCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        /// <summary>
        /// Tension yielding and tension rupture write disjoint fields of the same tension struct,
        /// so each can come from its own governing section and they can be called in any order.
        /// </summary>
        public void FillTensionYieldingResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyTensionYielding(ref target._criticalTensionResults, source._criticalTensionResults, index);
        }

        public void FillTensionRuptureResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyTensionRupture(ref target._criticalTensionResults, source._criticalTensionResults, index);
        }

        /// <summary>
        /// Major and minor shear likewise write disjoint fields of the one shear struct.
        /// </summary>
        public void FillMajorShearResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMajorShear(ref target._criticalShearResults, source._criticalShearResults, index);
        }

        public void FillMinorShearResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMinorShear(ref target._criticalShearResults, source._criticalShearResults, index);
        }

        /// <summary>
        /// All three bending Fills share the flexure struct, and each also copies the section
        /// classes. The class fields therefore end up with those of whichever bending group was
        /// filled last.
        /// </summary>
        public void FillMajorBendingLatSuppResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMajorBendingLatSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillMajorBendingLatUnSuppResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMajorBendingLatUnSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillMinorBendingLatSuppResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyMinorBendingLatSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        /// <summary>
        /// Each interaction Fill from here on writes its own set of fields in the one interaction
        /// struct, so their order does not matter.
        /// </summary>
        public void FillFlexCompCrossSectResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexCompCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexCompCrossMemberResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexCompCrossMember(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexCompLTBResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexCompLTB(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensRCrossSectResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexTensRCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensTCrossSectResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexTensTCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensMemberResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexTensMember(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexShearInteractionResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexShearInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillBiaxialFlexInteractionResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyBiaxialFlexInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTorAndNormalInteractionResults(CSAS1609MemberDesignResultInfo source, CSAS1609MemberDesignResultInfo target, int index)
        {
            CopyFlexTorAndNormalInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        #region Struct-level copies

        /// <summary>
        /// The whole struct is assigned first and CriticalSection is overwritten after it. With the
        /// two steps reversed, the source's own section number would survive in the collated
        /// result.
        /// </summary>
        internal static void CopyCritical(ref CSAS1609_CriticalResultSTRUCT target, CSAS1609_CriticalResultSTRUCT source, int index)
        {
            target = source;
            target.CriticalSection = index;
        }

        /// <summary>
        /// Brings the major-axis compression ratio over together with the buckling values and
        /// clause reference behind it, so all of them describe the same section.
        /// </summary>
        internal static void CopyMajorCompression(ref CSAS1609_CompressionResultsSTRUCT target, CSAS1609_CompressionResultsSTRUCT source, int index)
        {
            target.MajorCompressionLoadCase = source.MajorCompressionLoadCase;
            target.MajorCompressionCapacity = source.MajorCompressionCapacity;
            target.MajorCompressionForce = source.MajorCompressionForce;
            target.MajorCompressionRatio = source.MajorCompressionRatio;
            // The source's section number is discarded, and index is stored in its place. For
            // example, if the third section of the tapered list governs, the stored value is 2.
            target.MajorCompressionSection = index;
            target.MajorCompArea = source.MajorCompArea;
            target.MajorElasticBuckStress = source.MajorElasticBuckStress;
            target.MajorEffectiveLenFact = source.MajorEffectiveLenFact;
            target.MajorLambdaFlexBuckling = source.MajorLambdaFlexBuckling;
            target.MajorUnbracedLen = source.MajorUnbracedLen;
            target.MajorFactFlex = source.MajorFactFlex;
            target.strMajorCompressionCriticalReference = source.strMajorCompressionCriticalReference;
            target.MajorCompSlendernessRatio = source.MajorCompSlendernessRatio;
            // Also written by CopyMinorCompression, so the later of the two calls sets the
            // collated class.
            target.iCompSectionClass = source.iCompSectionClass;
        }

        /// <summary>
        /// Mirrors CopyMajorCompression for the minor axis. It writes the Minor-prefixed fields
        /// plus the shared iCompSectionClass.
        /// </summary>
        internal static void CopyMinorCompression(ref CSAS1609_CompressionResultsSTRUCT target, CSAS1609_CompressionResultsSTRUCT source, int index)
        {
            target.MinorCompressionLoadCase = source.MinorCompressionLoadCase;
            target.MinorCompressionCapacity = source.MinorCompressionCapacity;
            target.MinorCompressionForce = source.MinorCompressionForce;
            target.MinorCompressionRatio = source.MinorCompressionRatio;
            target.MinorCompressionSection = index;
            target.MinorCompArea = source.MinorCompArea;
            target.MinorElasticBuckStress = source.MinorElasticBuckStress;
            target.MinorEffectiveLenFact = source.MinorEffectiveLenFact;
            target.MinorLambdaFlexBuckling = source.MinorLambdaFlexBuckling;
            target.MinorUnbracedLen = source.MinorUnbracedLen;
            target.MinorFactFlex = source.MinorFactFlex;
            target.strMinorCompressionCriticalReference = source.strMinorCompressionCriticalReference;
            target.MinorCompSlendernessRatio = source.MinorCompSlendernessRatio;
            target.iCompSectionClass = source.iCompSectionClass;
        }

        /// <summary>
        /// Copies the flexural-torsional check with its unbraced length, elastic buckling stress,
        /// effective length factor, slenderness parameter and n factor. No section class is copied
        /// here.
        /// </summary>
        internal static void CopyFTBCompression(ref CSAS1609_CompressionResultsSTRUCT target, CSAS1609_CompressionResultsSTRUCT source, int index)
        {
            target.FTBCompCapacity = source.FTBCompCapacity;
            target.FTBCompForce = source.FTBCompForce;
            target.FTBCompCriticalLoadCase = source.FTBCompCriticalLoadCase;
            target.FTBCompCriticalSect = index;
            target.FTBCompCriticalRatio = source.FTBCompCriticalRatio;
            target.dUnbracedLenS = source.dUnbracedLenS;
            target.dElasticBuckStressS = source.dElasticBuckStressS;
            target.dEffectiveLenFactS = source.dEffectiveLenFactS;
            target.dLambdaFlexTorBuckling = source.dLambdaFlexTorBuckling;
            target.dnFactFlexTorBuckling = source.dnFactFlexTorBuckling;
            target.strFlexTorBuckCriticalReference = source.strFlexTorBuckCriticalReference;
            target.dActualSlendernessRatio = source.dActualSlendernessRatio;
        }

        /// <summary>
        /// Copies only the yielding fields. Ane and SlendernessRatio go with the rupture group, so
        /// this call leaves them unchanged.
        /// </summary>
        internal static void CopyTensionYielding(ref CSAS1609_TensionResultSTRUCT target, CSAS1609_TensionResultSTRUCT source, int index)
        {
            target.TensileYldCriticalLoadCase = source.TensileYldCriticalLoadCase;
            target.TensileYldCapacity = source.TensileYldCapacity;
            target.TensileYldForce = source.TensileYldForce;
            target.TensileYldCriticalSect = index;
            target.TensileYldCriticalRatio = source.TensileYldCriticalRatio;
            target.strTensileYieldingCriteria = source.strTensileYieldingCriteria;
        }

        internal static void CopyTensionRupture(ref CSAS1609_TensionResultSTRUCT target, CSAS1609_TensionResultSTRUCT source, int index)
        {
            target.TensileRuptCritLoadCase = source.TensileRuptCritLoadCase;
            target.TensileRuptCap = source.TensileRuptCap;
            target.TensileRuptForce = source.TensileRuptForce;
            target.TensileRuptCritRatio = source.TensileRuptCritRatio;
            target.TensileRuptCritSect = index;
            // Ane and SlendernessRatio travel with rupture. If yielding governs at another
            // section, the collated struct still shows the rupture section's values for them.
            target.Ane = source.Ane;
            target.SlendernessRatio = source.SlendernessRatio;
            target.strTensileRuptCriteria = source.strTensileRuptCriteria;
        }

        /// <summary>
        /// Major shear brings FcreT, FcriT, FsT, KaT, KvT and ShearAreaT along with the ratio
        /// fields. No other Copy writes these.
        /// </summary>
        internal static void CopyMajorShear(ref CSAS1609_ShearResultSTRUCT target, CSAS1609_ShearResultSTRUCT source, int index)
        {
            target.ShearMajorCriticalLoadCase = source.ShearMajorCriticalLoadCase;
            target.ShearMajorCapacity = source.ShearMajorCapacity;
            target.ShearMajorForce = source.ShearMajorForce;
            target.ShearMajorCriticalSect = index;
            target.ShearMajorCriticalRatio = source.ShearMajorCriticalRatio;
            target.FcreT = source.FcreT;
            target.FcriT = source.FcriT;
            target.FsT = source.FsT;
            target.KaT = source.KaT;
            target.KvT = source.KvT;
            target.ShearAreaT = source.ShearAreaT;
            target.strShearMajorCriteria = source.strShearMajorCriteria;
        }

        /// <summary>
        /// Minor shear carries only ShearAreaR besides the ratio fields, leaving the T-suffixed
        /// major shear values untouched.
        /// </summary>
        internal static void CopyMinorShear(ref CSAS1609_ShearResultSTRUCT target, CSAS1609_ShearResultSTRUCT source, int index)
        {
            target.ShearMinorCriticalLoadCase = source.ShearMinorCriticalLoadCase;
            target.ShearMinorCapacity = source.ShearMinorCapacity;
            target.ShearMinorForce = source.ShearMinorForce;
            target.ShearMinorCriticalSect = index;
            target.ShearMinorCriticalRatio = source.ShearMinorCriticalRatio;
            target.ShearAreaR = source.ShearAreaR;
            target.strShearMinorCriteria = source.strShearMinorCriteria;
        }

        /// <summary>
        /// Every bending extraction sets the section classes, so each bending group carries them.
        /// </summary>
        private static void CopyBendingClasses(ref CSAS1609_FlexureResultSTRUCT target, CSAS1609_FlexureResultSTRUCT source)
        {
            // The web, flange and section classes, with the major and minor flange and section
            // classes, are copied as one block. The collated struct therefore never mixes classes
            // taken from two bending groups.
            target.iBendWebClass = source.iBendWebClass;
            target.iBendFlangeClass = source.iBendFlangeClass;
            target.iBendSectionClass = source.iBendSectionClass;
            target.iMajorBendFlangeClass = source.iMajorBendFlangeClass;
            target.iMinorBendFlangeClass = source.iMinorBendFlangeClass;
            target.iMajorBendSectionClass = source.iMajorBendSectionClass;
            target.iMinorBendSectionClass = source.iMinorBendSectionClass;
        }

        /// <summary>
        /// Laterally supported major bending brings the R-suffixed plastic and yield moment
        /// resistances and effective section modulus. Minor bending uses the T-suffixed fields, so
        /// both sets can be kept.
        /// </summary>
        internal static void CopyMajorBendingLatSupp(ref CSAS1609_FlexureResultSTRUCT target, CSAS1609_FlexureResultSTRUCT source, int index)
        {
            target.BendMajorLatSuppCriticalLoadCase = source.BendMajorLatSuppCriticalLoadCase;
            target.BendMajorLatSuppCapacity = source.BendMajorLatSuppCapacity;
            target.BendMajorLatSuppForce = source.BendMajorLatSuppForce;
            target.BendMajorLatSuppCriticalSect = index;
            target.BendMajorLatSuppCriticalRatio = source.BendMajorLatSuppCriticalRatio;
            target.strBendMajorLatSuppCriteria = source.strBendMajorLatSuppCriteria;
            target.PlasticMomentResistanceR = source.PlasticMomentResistanceR;
            target.YieldMomentResistanceR = source.YieldMomentResistanceR;
            target.EffectiveSectionModR = source.EffectiveSectionModR;
            // Calling this here means a later bending Fill replaces the classes. For example,
            // major supported at section 0 followed by major unsupported at section 4 leaves
            // section 4's classes.
            CopyBendingClasses(ref target, source);
        }

        /// <summary>
        /// Laterally unsupported major bending carries the values behind its capacity: Omega2,
        /// Omega3, Mu, rt, Lu, Lyr, ICompFlange, Betax and Myr.
        /// </summary>
        internal static void CopyMajorBendingLatUnSupp(ref CSAS1609_FlexureResultSTRUCT target, CSAS1609_FlexureResultSTRUCT source, int index)
        {
            target.BendMajorLatUnsuppCriticalLoadCase = source.BendMajorLatUnsuppCriticalLoadCase;
            target.BendMajorLatUnsuppCapacity = source.BendMajorLatUnsuppCapacity;
            target.BendMajorLatUnsuppForce = source.BendMajorLatUnsuppForce;
            target.BendMajorLatUnsuppCriticalSect = index;
            target.BendMajorLatUnsuppCriticalRatio = source.BendMajorLatUnsuppCriticalRatio;
            target.strBendMajorLatUnsuppCriteria = source.strBendMajorLatUnsuppCriteria;
            target.Omega2 = source.Omega2;
            target.Omega3 = source.Omega3;
            target.Mu = source.Mu;
            target.rt = source.rt;
            target.Lu = source.Lu;
            target.Lyr = source.Lyr;
            target.ICompFlange = source.ICompFlange;
            target.Betax = source.Betax;
            target.Myr = source.Myr;
            CopyBendingClasses(ref target, source);
        }

        /// <summary>
        /// Minor bending has only a laterally supported group, with its resistances in the
        /// T-suffixed fields.
        /// </summary>
        internal static void CopyMinorBendingLatSupp(ref CSAS1609_FlexureResultSTRUCT target, CSAS1609_FlexureResultSTRUCT source, int index)
        {
            target.BendMinorLatSuppCriticalLoadCase = source.BendMinorLatSuppCriticalLoadCase;
            target.BendMinorLatSuppCapacity = source.BendMinorLatSuppCapacity;
            target.BendMinorLatSuppForce = source.BendMinorLatSuppForce;
            target.BendMinorLatSuppCriticalSect = index;
            target.BendMinorLatSuppCriticalRatio = source.BendMinorLatSuppCriticalRatio;
            target.strBendMinorLatSuppCriteria = source.strBendMinorLatSuppCriteria;
            target.PlasticMomentResistanceT = source.PlasticMomentResistanceT;
            target.YieldMomentResistanceT = source.YieldMomentResistanceT;
            target.EffectiveSectionModT = source.EffectiveSectionModT;
            CopyBendingClasses(ref target, source);
        }

        /// <summary>
        /// The cross-section check keeps its CS-suffixed factors apart from the member and LTB
        /// checks, so each of the three compression-and-bending interactions can come from a
        /// different section.
        /// </summary>
        internal static void CopyFlexCompCrossSect(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexCompCrosSecInterCriticalLoadCase = source.FlexCompCrosSecInterCriticalLoadCase;
            target.FlexCompCrosSecInterCriticalRatio = source.FlexCompCrosSecInterCriticalRatio;
            target.FlexCompCrosSecInterCriticalSect = index;
            target.BetaCS = source.BetaCS;
            target.CfCS = source.CfCS;
            target.MfRCS = source.MfRCS;
            target.MfTCS = source.MfTCS;
            target.CrCS = source.CrCS;
            target.MrRCS = source.MrRCS;
            target.MrTCS = source.MrTCS;
            target.U1RCS = source.U1RCS;
            target.U1TCS = source.U1TCS;
            target.Omega1RCS = source.Omega1RCS;
            target.Omega1TCS = source.Omega1TCS;
            target.CeRCS = source.CeRCS;
            target.CeTCS = source.CeTCS;
            target.KRCS = source.KRCS;
            target.KTCS = source.KTCS;
            target.strFlexCompCrosSecInterCriteria = source.strFlexCompCrosSecInterCriteria;
        }

        /// <summary>
        /// Uses the same kinds of factor as the cross-section check, Memb-suffixed, but without a
        /// Cf value.
        /// </summary>
        internal static void CopyFlexCompCrossMember(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexCompMembInterCriticalLoadCase = source.FlexCompMembInterCriticalLoadCase;
            target.FlexCompMembInterCriticalRatio = source.FlexCompMembInterCriticalRatio;
            target.FlexCompMembInterCriticalSect = index;
            target.BetaMemb = source.BetaMemb;
            target.U1RMemb = source.U1RMemb;
            target.U1TMemb = source.U1TMemb;
            target.CrMemb = source.CrMemb;
            target.MrRMemb = source.MrRMemb;
            target.MrTMemb = source.MrTMemb;
            target.Omega1RMemb = source.Omega1RMemb;
            target.Omega1TMemb = source.Omega1TMemb;
            target.CeRMemb = source.CeRMemb;
            target.CeTMemb = source.CeTMemb;
            target.KRMemb = source.KRMemb;
            target.KTMemb = source.KTMemb;
            target.strFlexCompMembInterCriteria = source.strFlexCompMembInterCriteria;
        }

        /// <summary>
        /// The LTB interaction carries only its Beta, U1, Cr and Mr values, with no Omega1, Ce or
        /// K.
        /// </summary>
        internal static void CopyFlexCompLTB(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexCompLTBInterCriticalLoadCase = source.FlexCompLTBInterCriticalLoadCase;
            target.FlexCompLTBInterCriticalRatio = source.FlexCompLTBInterCriticalRatio;
            target.FlexCompLTBInterCriticalSect = index;
            target.BetaLTB = source.BetaLTB;
            target.U1RLTB = source.U1RLTB;
            target.U1TLTB = source.U1TLTB;
            target.CrLTB = source.CrLTB;
            target.MrRLTB = source.MrRLTB;
            target.MrTLTB = source.MrTLTB;
            target.strFlexCompLTBInterCriteria = source.strFlexCompLTBInterCriteria;
        }

        /// <summary>
        /// Tf, Tr, Mfz, Mrz, Mfy and Mry are copied only here, so they always describe the R
        /// cross-section check's section.
        /// </summary>
        internal static void CopyFlexTensRCrossSect(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexTenRCrosSecInterCriticalLoadCase = source.FlexTenRCrosSecInterCriticalLoadCase;
            target.FlexTenRCrosSecInterCriticalRatio = source.FlexTenRCrosSecInterCriticalRatio;
            target.FlexTenRCrosSecInterCriticalSect = index;
            target.Tf = source.Tf;
            target.Tr = source.Tr;
            target.Mfz = source.Mfz;
            target.Mrz = source.Mrz;
            target.Mfy = source.Mfy;
            target.Mry = source.Mry;
            target.strFlexTenRCrosSecInterCriteria = source.strFlexTenRCrosSecInterCriteria;
        }

        /// <summary>
        /// The T cross-section check copies just its load case, ratio, section and clause text. No
        /// force or resistance values travel with it.
        /// </summary>
        internal static void CopyFlexTensTCrossSect(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexTenTCrosSecInterCriticalLoadCase = source.FlexTenTCrosSecInterCriticalLoadCase;
            target.FlexTenTCrosSecInterCriticalRatio = source.FlexTenTCrosSecInterCriticalRatio;
            target.FlexTenTCrosSecInterCriticalSect = index;
            target.strFlexTenTCrosSecInterCriteria = source.strFlexTenTCrosSecInterCriteria;
        }

        /// <summary>
        /// The member tension interaction is likewise limited to load case, ratio, section and
        /// clause text.
        /// </summary>
        internal static void CopyFlexTensMember(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexTenMembInterCriticalLoadCase = source.FlexTenMembInterCriticalLoadCase;
            target.FlexTenMembInterCriticalRatio = source.FlexTenMembInterCriticalRatio;
            target.FlexTenMembInterCriticalSect = index;
            target.strFlexTenMembInterCriteria = source.strFlexTenMembInterCriteria;
        }

        /// <summary>
        /// Shear-and-bending interaction brings its FlexTen-suffixed moment and shear values, which
        /// no other Copy writes.
        /// </summary>
        internal static void CopyFlexShearInteraction(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexShearInterCriticalLoadCase = source.FlexShearInterCriticalLoadCase;
            target.FlexShearInterCriticalRatio = source.FlexShearInterCriticalRatio;
            target.FlexShearInterCriticalSect = index;
            target.strFlexShearInterCriteria = source.strFlexShearInterCriteria;
            target.MfRFlexTen = source.MfRFlexTen;
            target.MrRFlexTen = source.MrRFlexTen;
            target.VfTFlexTen = source.VfTFlexTen;
            target.VrTFlexTen = source.VrTFlexTen;
        }

        /// <summary>
        /// Biaxial bending brings the Biaxial-suffixed factored and resisting moments about both
        /// axes.
        /// </summary>
        internal static void CopyBiaxialFlexInteraction(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.BiaxialFlexInterCriticalLoadCase = source.BiaxialFlexInterCriticalLoadCase;
            target.BiaxialFlexInterCriticalRatio = source.BiaxialFlexInterCriticalRatio;
            target.BiaxialFlexInterCriticalSect = index;
            target.strBiaxialFlexInterCriteria = source.strBiaxialFlexInterCriteria;
            target.MfRBiaxial = source.MfRBiaxial;
            target.MrRBiaxial = source.MrRBiaxial;
            target.MfTBiaxial = source.MfTBiaxial;
            target.MrTBiaxial = source.MrTBiaxial;
        }

        /// <summary>
        /// Torsion interaction is the only interaction group copied with a single capacity and
        /// force rather than component values.
        /// </summary>
        internal static void CopyFlexTorAndNormalInteraction(ref CSAS1609_InteractionResultSTRUCT target, CSAS1609_InteractionResultSTRUCT source, int index)
        {
            target.FlexTorCriticalLoadCase = source.FlexTorCriticalLoadCase;
            target.FlexTorCapacity = source.FlexTorCapacity;
            target.FlexTorForce = source.FlexTorForce;
            target.FlexTorCriticalRatio = source.FlexTorCriticalRatio;
            target.FlexTorCriticalSect = index;
            target.strFlexTorInterCriteria = source.strFlexTorInterCriteria;
        }

        #endregion
    }
}
