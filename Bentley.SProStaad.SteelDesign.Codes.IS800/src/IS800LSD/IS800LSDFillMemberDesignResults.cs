/*
 * Merges the per-section design results of a tapered member into one member result, one check
 * group at a time. For each group, a caller picks the section that governs it and passes that
 * section's result, the member's result and the section's position. The method copies only that
 * group's fields from the first into the second and stamps the position as the group's critical
 * section. Fields of other groups in the same sub-result are left alone, so the major and minor
 * checks, or the R and T checks, of one member can point to different sections. A few fields are
 * written by more than one method, and for those the last call made decides the stored value.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
    /// <summary>
    /// Copies one check group of a tapered member's section result into the member's combined
    /// result. Each method takes the fields that the matching extractor of
    /// IS800LSDMemberDesignResultInfo writes for that group, and records the given position in the
    /// tapered section list as the group's critical section.
    /// </summary>
    public class IS800LSDFillMemberDesignResults
    {
        /// <summary>
        /// Unlike the grouped methods below, this replaces the member's whole _criticalResults with
        /// the section's and then sets CriticalSection, so anything stored there earlier is
        /// discarded. A null resultInfo or memberResultInfo throws NullReferenceException at the
        /// first field access. sectionIndex is stored as given, with no range check. Example: a
        /// call with sectionIndex 2 leaves the member's fields as the section's, with
        /// CriticalSection equal to 2.
        /// </summary>
        public void FillCriticalResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalResults = resultInfo._criticalResults;
            // The position is written after the whole-object assignment; written first, it would
            // be overwritten by the section result's own CriticalSection value.
            memberResultInfo._criticalResults.CriticalSection = sectionIndex;
        }

        /// <summary>
        /// Replaces the member's whole slenderness result in the same way. It records the position
        /// only in SecClassMajorCriticalSect, so any other critical-section value that result holds
        /// comes unchanged from the section result.
        /// </summary>
        public void FillSectionClassificationResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSlendernessResults = resultInfo._criticalSlendernessResults;
            // As in FillCriticalResults, this must follow the assignment above or the position
            // would be lost.
            memberResultInfo._criticalSlendernessResults.SecClassMajorCriticalSect = sectionIndex;
        }

        /// <summary>
        /// Copies the R slenderness check: load case, allowable and actual values, ratio and
        /// criteria text. The T slenderness fields and the buckling fields in the same compression
        /// result are not touched, so they keep whatever an earlier call put there.
        /// </summary>
        public void FillCompressionSlendernessRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalCompressionResults;
            // The ref local makes every assignment below land in the member's field itself. If the
            // field's type is a value type, a plain local would hold a copy and these writes would
            // be lost.
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.iCompressionSlendernessRCriticalLoadCase = source.iCompressionSlendernessRCriticalLoadCase;
            target.dAllowableCompressionSlendernessR = source.dAllowableCompressionSlendernessR;
            target.dActualCompressionSlendernessR = source.dActualCompressionSlendernessR;
            // The section result's own value for this field is not carried over; the caller's
            // position takes its place.
            target.dCompressionSlendernessRCriticalSection = sectionIndex;
            target.dCompressionSlendernessRCriticalRatio = source.dCompressionSlendernessRCriticalRatio;
            target.strCompressionSlendernessRCriteria = source.strCompressionSlendernessRCriteria;
        }

        /// <summary>
        /// Same pattern as the R method, applied to the T slenderness fields. The two can come from
        /// different sections: R from section 1 and T from section 5 leaves 1 and 5 in the two
        /// critical-section fields.
        /// </summary>
        public void FillCompressionSlendernessTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.iCompressionSlendernessTCriticalLoadCase = source.iCompressionSlendernessTCriticalLoadCase;
            target.dAllowableCompressionSlendernessT = source.dAllowableCompressionSlendernessT;
            target.dActualCompressionSlendernessT = source.dActualCompressionSlendernessT;
            target.dCompressionSlendernessTCriticalSection = sectionIndex;
            target.dCompressionSlendernessTCriticalRatio = source.dCompressionSlendernessTCriticalRatio;
            target.strCompressionSlendernessTCriteria = source.strCompressionSlendernessTCriteria;
        }

        /// <summary>
        /// Copies the major-axis buckling check together with the values shown with it (area,
        /// effective slenderness, buckling class, non-dimensional slenderness and fcd). The
        /// reported capacity and its inputs therefore come from the same section result.
        /// </summary>
        public void FillMajorCompressionResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.dMajorCompressionCriticalLoadCase = source.dMajorCompressionCriticalLoadCase;
            target.dMajorCompressionCapacity = source.dMajorCompressionCapacity;
            target.dMajorCompressionForce = source.dMajorCompressionForce;
            // Only this field takes the caller's value; the load case above and everything else
            // come from the section result.
            target.dMajorCompressionCriticalSect = sectionIndex;
            target.dMajorCompressionCriticalRatio = source.dMajorCompressionCriticalRatio;
            target.dMajorCompressionArea = source.dMajorCompressionArea;
            target.dMajorEffectiveSlender = source.dMajorEffectiveSlender;
            target.dMajorBucklingClass = source.dMajorBucklingClass;
            target.dMajorLambdaNonDimSlenRato = source.dMajorLambdaNonDimSlenRato;
            target.dMajorFcd = source.dMajorFcd;
            target.strMajorCompressionCriticalReference = source.strMajorCompressionCriticalReference;
        }

        /// <summary>
        /// Mirror of the major method on the minor-axis fields. Calling both with different
        /// sections is fine because neither writes the other's fields.
        /// </summary>
        public void FillMinorCompressionResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.dMinorCompressionCriticalLoadCase = source.dMinorCompressionCriticalLoadCase;
            target.dMinorCompressionCapacity = source.dMinorCompressionCapacity;
            target.dMinorCompressionForce = source.dMinorCompressionForce;
            target.dMinorCompressionCriticalSect = sectionIndex;
            target.dMinorCompressionCriticalRatio = source.dMinorCompressionCriticalRatio;
            target.dMinorCompressionArea = source.dMinorCompressionArea;
            target.dMinorEffectiveSlender = source.dMinorEffectiveSlender;
            target.dMinorBucklingClass = source.dMinorBucklingClass;
            target.dMinorLambdaNonDimSlenRato = source.dMinorLambdaNonDimSlenRato;
            target.dMinorFcd = source.dMinorFcd;
            target.strMinorCompressionCriticalReference = source.strMinorCompressionCriticalReference;
        }

        /// <summary>
        /// Copies the FTB group of the compression result: load case, capacity, force, ratio,
        /// buckling class, non-dimensional slenderness, fcd and reference text. It shares the
        /// compression result with the four methods above but writes none of their fields.
        /// </summary>
        public void FillCompFTBResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.dCompFTBCriticalLoadCase = source.dCompFTBCriticalLoadCase;
            target.dCompFTBCapacity = source.dCompFTBCapacity;
            target.dCompFTBForce = source.dCompFTBForce;
            target.dCompFTBCriticalSect = sectionIndex;
            target.dCompFTBCriticalRatio = source.dCompFTBCriticalRatio;
            target.dCompBucklingClassFTB = source.dCompBucklingClassFTB;
            target.dCompLambdaNonDimSlenRatoFTB = source.dCompLambdaNonDimSlenRatoFTB;
            target.dCompFcdFTB = source.dCompFcdFTB;
            target.strdCompFTBCriticalReference = source.strdCompFTBCriticalReference;
        }

        /// <summary>
        /// Fills the tension slenderness fields of the member's tension result. The yielding,
        /// rupture and block-shear groups in that result are left for their own methods, so each
        /// tension check can name its own section.
        /// </summary>
        public void FillTensionSlendernessResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            // The ref-local pattern from the compression methods is reused here, so these writes
            // reach memberResultInfo's tension result directly.
            target.iTensileSlendernessCriticalLoadCase = source.iTensileSlendernessCriticalLoadCase;
            target.dAllowableTensileSlenderness = source.dAllowableTensileSlenderness;
            target.dActualTensileSlenderness = source.dActualTensileSlenderness;
            target.dTensileSlendernessCriticalSection = sectionIndex;
            target.dTensileSlendernessCriticalRatio = source.dTensileSlendernessCriticalRatio;
            target.strTensileSlendernessCriteria = source.strTensileSlendernessCriteria;
        }

        /// <summary>
        /// Copies the yielding check's load case, capacity, force, ratio and criteria text, with
        /// the caller's position as its critical section.
        /// </summary>
        public void FillTensionYieldingResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.TensileCriticalLoadCase = source.TensileCriticalLoadCase;
            target.dTensileCapacity = source.dTensileCapacity;
            target.dTensileForce = source.dTensileForce;
            target.dTensileCriticalSection = sectionIndex;
            target.dTensileCriticalRatio = source.dTensileCriticalRatio;
            target.strTensileYieldingCriteria = source.strTensileYieldingCriteria;
        }

        /// <summary>
        /// Along with the rupture values it carries dAn, so the area behind the reported rupture
        /// capacity comes from the same section as the capacity.
        /// </summary>
        public void FillTensionRuptureResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.TensileRuptCriticalLoadCase = source.TensileRuptCriticalLoadCase;
            target.dTensileRuptureCapacity = source.dTensileRuptureCapacity;
            target.dTensileRuptureForce = source.dTensileRuptureForce;
            // The ratio is assigned before the section here, unlike the neighbouring methods; each
            // line writes a different field, so the order has no effect.
            target.dTensileRuptCriticalRatio = source.dTensileRuptCriticalRatio;
            target.dTensileRuptCriticalSect = sectionIndex;
            target.dAn = source.dAn;
            target.strTensileRuptCriteria = source.strTensileRuptCriteria;
        }

        /// <summary>
        /// Copies the block-shear check in the same shape as the yielding and rupture methods: load
        /// case, capacity, force, ratio, section and criteria text.
        /// </summary>
        public void FillTensionBlockShearResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.TensileBlckShrCriticalLoadCase = source.TensileBlckShrCriticalLoadCase;
            target.dTensileBlckShrCapacity = source.dTensileBlckShrCapacity;
            target.dTensileBlckShrForce = source.dTensileBlckShrForce;
            target.dTensileBlckShrCriticalRatio = source.dTensileBlckShrCriticalRatio;
            target.dTensileBlckShrCriticalSect = sectionIndex;
            target.strTensileBlckShrCriteria = source.strTensileBlckShrCriteria;
        }

        /// <summary>
        /// Copies the major shear check and all its intermediate values (area, Kv, TauCRE, LambdaW,
        /// Taub, Vp, Vcr, Vn and design strength). A report built from the member result then shows
        /// one set of values from the chosen section.
        /// </summary>
        public void FillMajorShearResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalShearResults;
            ref var target = ref memberResultInfo._criticalShearResults;
            target.ShearMajorCriticalLoadCase = source.ShearMajorCriticalLoadCase;
            target.ShearMajorCapacity = source.ShearMajorCapacity;
            target.ShearMajorForce = source.ShearMajorForce;
            target.ShearMajorCriticalSect = sectionIndex;
            target.ShearMajorCriticalRatio = source.ShearMajorCriticalRatio;
            target.MajorShearArea = source.MajorShearArea;
            target.MajorKv = source.MajorKv;
            target.MajorTauCRE = source.MajorTauCRE;
            target.MajorLambdaW = source.MajorLambdaW;
            target.MajorTaub = source.MajorTaub;
            target.MajorVp = source.MajorVp;
            target.MajorVcr = source.MajorVcr;
            target.MajorVn = source.MajorVn;
            target.MajorDesignShearStrength = source.MajorDesignShearStrength;
            target.strShearMajorCriteria = source.strShearMajorCriteria;
        }

        /// <summary>
        /// Mirror of the major shear method on the minor fields. The two axes can be filled from
        /// different sections without overwriting each other.
        /// </summary>
        public void FillMinorShearResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalShearResults;
            ref var target = ref memberResultInfo._criticalShearResults;
            target.ShearMinorCriticalLoadCase = source.ShearMinorCriticalLoadCase;
            target.ShearMinorCapacity = source.ShearMinorCapacity;
            target.ShearMinorForce = source.ShearMinorForce;
            target.ShearMinorCriticalSect = sectionIndex;
            target.ShearMinorCriticalRatio = source.ShearMinorCriticalRatio;
            target.MinorShearArea = source.MinorShearArea;
            target.MinorKv = source.MinorKv;
            target.MinorTauCRE = source.MinorTauCRE;
            target.MinorLambdaW = source.MinorLambdaW;
            target.MinorTaub = source.MinorTaub;
            target.MinorVp = source.MinorVp;
            target.MinorVcr = source.MinorVcr;
            target.MinorVn = source.MinorVn;
            target.MinorDesignShearStrength = source.MinorDesignShearStrength;
            target.strShearMinorCriteria = source.strShearMinorCriteria;
        }

        /// <summary>
        /// Copies the major bending check with its three intermediate results and criteria text.
        /// Because the three flags are written again by FillMinorFlexureResults, their final values
        /// belong to whichever method runs last. Example: major from section 2 and then minor from
        /// section 6 leaves the flags from section 6.
        /// </summary>
        public void FillMajorFlexureResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalFlexureResults;
            ref var target = ref memberResultInfo._criticalFlexureResults;
            target.BendingMajorCriticalLoadCase = source.BendingMajorCriticalLoadCase;
            target.BendingMajorCapacity = source.BendingMajorCapacity;
            target.BendingMajorForce = source.BendingMajorForce;
            target.BendingMajorCriticalSect = sectionIndex;
            target.BendingMajorCriticalRatio = source.BendingMajorCriticalRatio;
            // The flags are shared with the minor axis, as in the extractor.
            target.IsLaterallySupported = source.IsLaterallySupported;
            // The shear-ratio flags are copied next to the bending values, so the member result
            // keeps them from the same section as this check, until the minor method overwrites
            // them.
            target.IsHighMajorShearRatio = source.IsHighMajorShearRatio;
            target.IsHighMinorShearRatio = source.IsHighMinorShearRatio;
            target.BendingMajorIntermediateRes1 = source.BendingMajorIntermediateRes1;
            target.BendingMajorIntermediateRes2 = source.BendingMajorIntermediateRes2;
            target.BendingMajorIntermediateRes3 = source.BendingMajorIntermediateRes3;
            target.strBendingMajorCriteria = source.strBendingMajorCriteria;
        }

        /// <summary>
        /// Copies two intermediate results, where the major method copies three, plus the minor
        /// bending load case, capacity, force, ratio and criteria text.
        /// </summary>
        public void FillMinorFlexureResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalFlexureResults;
            ref var target = ref memberResultInfo._criticalFlexureResults;
            target.BendingMinorCriticalLoadCase = source.BendingMinorCriticalLoadCase;
            target.BendingMinorCapacity = source.BendingMinorCapacity;
            target.BendingMinorForce = source.BendingMinorForce;
            target.BendingMinorCriticalSect = sectionIndex;
            target.BendingMinorCriticalRatio = source.BendingMinorCriticalRatio;
            // These three assignments overwrite whatever FillMajorFlexureResults stored for the
            // flags, if it ran earlier.
            target.IsLaterallySupported = source.IsLaterallySupported;
            target.IsHighMajorShearRatio = source.IsHighMajorShearRatio;
            target.IsHighMinorShearRatio = source.IsHighMinorShearRatio;
            target.BendingMinorIntermediateRes1 = source.BendingMinorIntermediateRes1;
            target.BendingMinorIntermediateRes2 = source.BendingMinorIntermediateRes2;
            target.strBendingMinorCriteria = source.strBendingMinorCriteria;
        }

        /// <summary>
        /// Copies the section-strength interaction: load case, ratio, axial force and strength, and
        /// both bending forces and strengths. MajorBendingForce, MinorBendingForce and the two
        /// bending strengths are also written by the tension-bending or compression-bending methods
        /// below. Those fields therefore hold the values of whichever of these calls ran last.
        /// </summary>
        public void FillAxialBendingInteractionResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.SectionStrengthInteractionCriticalLoadCase = source.SectionStrengthInteractionCriticalLoadCase;
            // Only this interaction's own critical-section field is set; the other interaction
            // groups keep their own positions.
            target.SectionStrengthInteractionCriticalSect = sectionIndex;
            target.SectionStrengthInteractionCriticalRatio = source.SectionStrengthInteractionCriticalRatio;
            target.AxialCriticalForce = source.AxialCriticalForce;
            target.AxialCriticalStrength = source.AxialCriticalStrength;
            target.MajorBendingForce = source.MajorBendingForce;
            target.MajorBendingStrength = source.MajorBendingStrength;
            target.MinorBendingForce = source.MinorBendingForce;
            target.MinorBendingStrength = source.MinorBendingStrength;
            target.strCombSecStrengthCriteria = source.strCombSecStrengthCriteria;
        }

        /// <summary>
        /// Writes two shared fields: TensileCriticalForce, also set by the minor tension-bending
        /// method, and MajorBendingForce, also set by the axial and compression-bending methods.
        /// Example: filling this from section 3 and then FillAxialBendingInteractionResults from
        /// section 5 leaves MajorBendingForce from section 5 beside a tension-bending ratio from
        /// section 3.
        /// </summary>
        public void FillTensionBendingMajorInteractionResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.TenBendMemStrengthMajorInteractionCriticalLoadCase = source.TenBendMemStrengthMajorInteractionCriticalLoadCase;
            target.TenBendMemStrengthMajorInteractionCriticalSect = sectionIndex;
            target.TenBendMemStrengthMajorInteractionCriticalRatio = source.TenBendMemStrengthMajorInteractionCriticalRatio;
            target.TenBendMajorInteractionInterRes = source.TenBendMajorInteractionInterRes;
            target.TensileCriticalForce = source.TensileCriticalForce;
            target.MajorBendingForce = source.MajorBendingForce;
            target.strCombTenBendMajorCriteria = source.strCombTenBendMajorCriteria;
        }

        /// <summary>
        /// Minor counterpart of the method above. It shares TensileCriticalForce with that method
        /// and MinorBendingForce with the axial and compression-bending methods, so the order of
        /// calls decides which section those values come from.
        /// </summary>
        public void FillTensionBendingMinorInteractionResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.TenBendMemStrengthMinorInteractionCriticalLoadCase = source.TenBendMemStrengthMinorInteractionCriticalLoadCase;
            target.TenBendMemStrengthMinorInteractionCriticalSect = sectionIndex;
            target.TenBendMemStrengthMinorInteractionCriticalRatio = source.TenBendMemStrengthMinorInteractionCriticalRatio;
            target.TenBendMinorInteractionInterRes = source.TenBendMinorInteractionInterRes;
            target.TensileCriticalForce = source.TensileCriticalForce;
            target.MinorBendingForce = source.MinorBendingForce;
            target.strCombTenBendMinorCriteria = source.strCombTenBendMinorCriteria;
        }

        /// <summary>
        /// Fills equation 1's own load case, section, ratio, intermediate result and criteria. It
        /// then writes the forces and strengths shared with equation 2 through
        /// CopyCompressionBendingForces.
        /// </summary>
        public void FillCompressionBendingInteraction1Results(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.CompBendMemStrengthInteraction_1_CriticalLoadCase = source.CompBendMemStrengthInteraction_1_CriticalLoadCase;
            target.CompBendMemStrengthInteraction_1_CriticalSect = sectionIndex;
            target.CompBendMemStrengthInteraction_1_CriticalRatio = source.CompBendMemStrengthInteraction_1_CriticalRatio;
            target.CompBendInteractionInterRes1 = source.CompBendInteractionInterRes1;
            // Equation 2 calls the same helper, so the shared forces and strengths end up from
            // whichever of the two methods runs later.
            CopyCompressionBendingForces(source, ref target);
            target.strCombCompBendCriteria1 = source.strCombCompBendCriteria1;
        }

        /// <summary>
        /// Same steps as equation 1, on the fields numbered 2; only the helper call overlaps with
        /// it.
        /// </summary>
        public void FillCompressionBendingInteraction2Results(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.CompBendMemStrengthInteraction_2_CriticalLoadCase = source.CompBendMemStrengthInteraction_2_CriticalLoadCase;
            target.CompBendMemStrengthInteraction_2_CriticalSect = sectionIndex;
            target.CompBendMemStrengthInteraction_2_CriticalRatio = source.CompBendMemStrengthInteraction_2_CriticalRatio;
            target.CompBendInteractionInterRes2 = source.CompBendInteractionInterRes2;
            CopyCompressionBendingForces(source, ref target);
            target.strCombCompBendCriteria2 = source.strCombCompBendCriteria2;
        }

        /// <summary>
        /// Each seismic method stores one whole result item, returned by AtSection with its
        /// CriticalSectionId set to the position. The item's criteria text is carried in its own
        /// field beside the item. The R item here and the T item in the next method are separate,
        /// so they can come from different sections.
        /// </summary>
        public void FillCompressionSeismicCapacityRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityR = AtSection(resultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strCompressionSeismicCapacityRCriteria = resultInfo._criticalSeismicDesignResults.strCompressionSeismicCapacityRCriteria;
        }

        public void FillCompressionSeismicCapacityTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityT = AtSection(resultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strCompressionSeismicCapacityTCriteria = resultInfo._criticalSeismicDesignResults.strCompressionSeismicCapacityTCriteria;
        }

        /// <summary>
        /// Tension capacity R uses the same stamping; only this item and its criteria text change
        /// in the member's seismic results.
        /// </summary>
        public void FillTensionSeismicCapacityRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.TensionSeismicCapacityR = AtSection(resultInfo._criticalSeismicDesignResults.TensionSeismicCapacityR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strTensionSeismicCapacityRCriteria = resultInfo._criticalSeismicDesignResults.strTensionSeismicCapacityRCriteria;
        }

        public void FillTensionSeismicCapacityTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.TensionSeismicCapacityT = AtSection(resultInfo._criticalSeismicDesignResults.TensionSeismicCapacityT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strTensionSeismicCapacityTCriteria = resultInfo._criticalSeismicDesignResults.strTensionSeismicCapacityTCriteria;
        }

        /// <summary>
        /// This item has no R/T pair, unlike its neighbours, but is stored with the same AtSection
        /// stamping and its own criteria text.
        /// </summary>
        public void FillTensionRuptureYieldingSeismicCapacityResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity = AtSection(resultInfo._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicTensionRuptureYieldingSeismicCriteria = resultInfo._criticalSeismicDesignResults.strSeismicTensionRuptureYieldingSeismicCriteria;
        }

        /// <summary>
        /// The seismic slenderness items are separate fields of the seismic result, not the
        /// slenderness fields of the compression or tension results filled above.
        /// </summary>
        public void FillSeismicCompressionSlendernessRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.CompressionSlendernessR = AtSection(resultInfo._criticalSeismicDesignResults.CompressionSlendernessR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strCompressionSeismicSlendernessRCriteria = resultInfo._criticalSeismicDesignResults.strCompressionSeismicSlendernessRCriteria;
        }

        public void FillSeismicCompressionSlendernessTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.CompressionSlendernessT = AtSection(resultInfo._criticalSeismicDesignResults.CompressionSlendernessT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strCompressionSeismicSlendernessTCriteria = resultInfo._criticalSeismicDesignResults.strCompressionSeismicSlendernessTCriteria;
        }

        /// <summary>
        /// Tension slenderness R and T follow the same pair pattern as compression slenderness.
        /// </summary>
        public void FillSeismicTensionSlendernessRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.TensionSlendernessR = AtSection(resultInfo._criticalSeismicDesignResults.TensionSlendernessR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strTensionSeismicSlendernessRCriteria = resultInfo._criticalSeismicDesignResults.strTensionSeismicSlendernessRCriteria;
        }

        public void FillSeismicTensionSlendernessTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.TensionSlendernessT = AtSection(resultInfo._criticalSeismicDesignResults.TensionSlendernessT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strTensionSeismicSlendernessTCriteria = resultInfo._criticalSeismicDesignResults.strTensionSeismicSlendernessTCriteria;
        }

        /// <summary>
        /// The material Fy, Fu, zone, importance and section-class methods below each replace one
        /// item and one criteria string, stamped with the caller's position.
        /// </summary>
        public void FillSeismicMaterialCriteriaFyRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR = AtSection(resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFyRCriteria = resultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFyRCriteria;
        }

        public void FillSeismicMaterialCriteriaFyTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT = AtSection(resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFyTCriteria = resultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFyTCriteria;
        }

        /// <summary>
        /// Fu items follow the Fy pair and are stored the same way.
        /// </summary>
        public void FillSeismicMaterialCriteriaFuRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR = AtSection(resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFuRCriteria = resultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFuRCriteria;
        }

        public void FillSeismicMaterialCriteriaFuTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT = AtSection(resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFuTCriteria = resultInfo._criticalSeismicDesignResults.strSeismicMaterialCriteriaFuTCriteria;
        }

        /// <summary>
        /// Zone items, R and T, are each stamped with their own position.
        /// </summary>
        public void FillSeismicZoneCriteriaRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaR = AtSection(resultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicZoneCriteriaRCriteria = resultInfo._criticalSeismicDesignResults.strSeismicZoneCriteriaRCriteria;
        }

        public void FillSeismicZoneCriteriaTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaT = AtSection(resultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicZoneCriteriaTCriteria = resultInfo._criticalSeismicDesignResults.strSeismicZoneCriteriaTCriteria;
        }

        /// <summary>
        /// Importance items follow the same pattern; a T call never changes the R item.
        /// </summary>
        public void FillSeismicImportanceCriteriaRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaR = AtSection(resultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicImportanceCriteriaRCriteria = resultInfo._criticalSeismicDesignResults.strSeismicImportanceCriteriaRCriteria;
        }

        public void FillSeismicImportanceCriteriaTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaT = AtSection(resultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicImportanceCriteriaTCriteria = resultInfo._criticalSeismicDesignResults.strSeismicImportanceCriteriaTCriteria;
        }

        /// <summary>
        /// Last of the seismic pairs; like the rest, it replaces only its own item and criteria
        /// text, so each seismic check can name a different critical section.
        /// </summary>
        public void FillSeismicSectionClassCriteriaRResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaR = AtSection(resultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaR, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicSectionClassCriteriaRCriteria = resultInfo._criticalSeismicDesignResults.strSeismicSectionClassCriteriaRCriteria;
        }

        public void FillSeismicSectionClassCriteriaTResults(IS800LSDMemberDesignResultInfo resultInfo, IS800LSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            memberResultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaT = AtSection(resultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaT, sectionIndex);
            memberResultInfo._criticalSeismicDesignResults.strSeismicSectionClassCriteriaTCriteria = resultInfo._criticalSeismicDesignResults.strSeismicSectionClassCriteriaTCriteria;
        }

        /// <summary>
        /// The forces and strengths both compression-bending equations write into shared fields.
        /// </summary>
        private static void CopyCompressionBendingForces(IS800LSDLocalDesignResults.IS800LSD_InteractionResultLocalSTRUCT source, ref IS800LSDLocalDesignResults.IS800LSD_InteractionResultLocalSTRUCT target)
        {
            // The forces and strengths are copied as a set, so each bending force sits beside the
            // strength from the same section result.
            target.CompCriticalForce = source.CompCriticalForce;
            target.CompMajorBuckStrength = source.CompMajorBuckStrength;
            // MajorBendingForce and MinorBendingForce are the same fields the axial and
            // tension-bending methods write, so calls to those after this helper replace them.
            target.MajorBendingForce = source.MajorBendingForce;
            target.MajorBendingStrength = source.MajorBendingStrength;
            target.MinorBendingForce = source.MinorBendingForce;
            target.MinorBendingStrength = source.MinorBendingStrength;
        }

        /// <summary>
        /// Sets the position on the item passed in and returns it. Callers store the returned item,
        /// and that stored item is what carries the critical section, in place of the section
        /// result's own CriticalSectionId.
        /// </summary>
        private static IS800LSDLocalDesignResults.ISLSD_SeismicDesignResultData AtSection(IS800LSDLocalDesignResults.ISLSD_SeismicDesignResultData data, int sectionIndex)
        {
            data.CriticalSectionId = sectionIndex;
            return data;
        }
    }
}
