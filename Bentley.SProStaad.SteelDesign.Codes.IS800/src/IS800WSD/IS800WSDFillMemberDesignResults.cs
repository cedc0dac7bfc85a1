/*
 * Merges design results taken at several sections of one member into a single member-level result,
 * one check group at a time. Each public method reads a group's fields from resultInfo, writes
 * them over the same fields of memberResultInfo, and stores sectionIndex as that group's critical
 * section. No method compares ratios, so the caller decides which section governs each group, and
 * the target can hold each group from a different section. Some fields are written by more than
 * one method: the lateral-torsional values of the two major bending methods, and the stresses
 * shared by the three compression-bending interaction methods. For those fields, the method called
 * last decides the stored values.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{
    /// <summary>
    /// Copies one check group of a tapered member's section result into the member's combined
    /// result. Each method takes the fields that the matching extractor of
    /// IS800WSDMemberDesignResultInfo writes for that group, and records the given position in the
    /// tapered section list as the group's critical section.
    /// </summary>
    public class IS800WSDFillMemberDesignResults
    {
        public void FillCriticalResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // The whole group is taken in one assignment, so every field the source holds for it
            // replaces the target's. A null resultInfo or memberResultInfo throws
            // NullReferenceException here, as it does at the first field access in every method of
            // this class.
            memberResultInfo._criticalResults = resultInfo._criticalResults;
            // This must come after the whole-group assignment. Stamping the index first would let
            // that assignment put back the source's own CriticalSection.
            memberResultInfo._criticalResults.CriticalSection = sectionIndex;
        }

        public void FillSectionClassificationResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // This is the same whole-group pattern as FillCriticalResults. Every field of the
            // group except SecClassMajorCriticalSect is left exactly as the source had it.
            memberResultInfo._criticalSlendernessResults = resultInfo._criticalSlendernessResults;
            // Only the major critical-section field is set from sectionIndex. The assignment
            // follows the group copy, so the copy cannot overwrite it.
            memberResultInfo._criticalSlendernessResults.SecClassMajorCriticalSect = sectionIndex;
        }

        public void FillCompressionSlendernessRResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // The source group is only read, and only the R-slenderness fields are taken from it.
            // The T-slenderness, major, minor and flexural-torsional fields of the target's
            // compression group keep whatever earlier calls wrote.
            var source = resultInfo._criticalCompressionResults;
            // The ref local aliases the field stored inside memberResultInfo, so each assignment
            // below lands in that field. With a plain var and a value-type group, the writes would
            // go to a local copy and be lost.
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.iCompressionSlendernessRCriticalLoadCase = source.iCompressionSlendernessRCriticalLoadCase;
            target.dAllowableCompressionSlendernessR = source.dAllowableCompressionSlendernessR;
            target.dActualCompressionSlendernessR = source.dActualCompressionSlendernessR;
            // The critical section comes from the argument rather than from the source. For
            // example, FillCompressionSlendernessRResults(s2, m, 2) followed by
            // FillCompressionSlendernessTResults(s5, m, 5) leaves section 2 in the R field and
            // section 5 in the T field.
            target.dCompressionSlendernessRCriticalSection = sectionIndex;
            target.dCompressionSlendernessRCriticalRatio = source.dCompressionSlendernessRCriticalRatio;
            target.strCompressionSlendernessRCriteria = source.strCompressionSlendernessRCriteria;
        }

        public void FillCompressionSlendernessTResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // This mirrors the R-slenderness method on separate T-named fields, so the two
            // slenderness checks never overwrite each other whatever the call order.
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.iCompressionSlendernessTCriticalLoadCase = source.iCompressionSlendernessTCriticalLoadCase;
            target.dAllowableCompressionSlendernessT = source.dAllowableCompressionSlendernessT;
            target.dActualCompressionSlendernessT = source.dActualCompressionSlendernessT;
            // The index is written to the T field only. The R field set by the other method is
            // left as it was.
            target.dCompressionSlendernessTCriticalSection = sectionIndex;
            target.dCompressionSlendernessTCriticalRatio = source.dCompressionSlendernessTCriticalRatio;
            target.strCompressionSlendernessTCriteria = source.strCompressionSlendernessTCriteria;
        }

        public void FillMajorCompressionResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // Major-axis compression carries, besides the load case, the two stresses and the
            // ratio, its supporting values from dMajorCompressionArea through dMajorFcd. Copying
            // them in the same call keeps them describing the same section as the ratio.
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.dMajorCompressionCriticalLoadCase = source.dMajorCompressionCriticalLoadCase;
            target.dMajorAllowableCompressionStress = source.dMajorAllowableCompressionStress;
            target.dActualMajorCompressionStress = source.dActualMajorCompressionStress;
            // The section is stamped in the middle of the copies. The order among these
            // assignments does not matter because every target field is distinct.
            target.dMajorCompressionCriticalSect = sectionIndex;
            target.dMajorCompressionCriticalStressRatio = source.dMajorCompressionCriticalStressRatio;
            target.dMajorCompressionArea = source.dMajorCompressionArea;
            target.dMajorEffectiveSlender = source.dMajorEffectiveSlender;
            target.dMajorBucklingClass = source.dMajorBucklingClass;
            target.dMajorLambdaNonDimSlenRato = source.dMajorLambdaNonDimSlenRato;
            target.dMajorFcd = source.dMajorFcd;
            target.strMajorCompressionCriticalReference = source.strMajorCompressionCriticalReference;
        }

        public void FillMinorCompressionResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // Every field here is minor-prefixed. Major and minor compression from different
            // sections can therefore coexist in one target group, for example major from section 0
            // and minor from section 3.
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.dMinorCompressionCriticalLoadCase = source.dMinorCompressionCriticalLoadCase;
            target.dMinorAllowableCompressionStress = source.dMinorAllowableCompressionStress;
            target.dActualMinorCompressionStress = source.dActualMinorCompressionStress;
            target.dMinorCompressionCriticalSect = sectionIndex;
            target.dMinorCompressionCriticalStressRatio = source.dMinorCompressionCriticalStressRatio;
            target.dMinorCompressionArea = source.dMinorCompressionArea;
            target.dMinorEffectiveSlender = source.dMinorEffectiveSlender;
            target.dMinorBucklingClass = source.dMinorBucklingClass;
            target.dMinorLambdaNonDimSlenRato = source.dMinorLambdaNonDimSlenRato;
            target.dMinorFcd = source.dMinorFcd;
            target.strMinorCompressionCriticalReference = source.strMinorCompressionCriticalReference;
        }

        public void FillCompFTBResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // The flexural-torsional check copies its own buckling class, non-dimensional
            // slenderness and design value. It takes no area or effective slenderness, so the
            // target's major and minor values of those are not disturbed.
            var source = resultInfo._criticalCompressionResults;
            ref var target = ref memberResultInfo._criticalCompressionResults;
            target.dCompFTBCriticalLoadCase = source.dCompFTBCriticalLoadCase;
            target.dAllowableCompFTBStress = source.dAllowableCompFTBStress;
            target.dActualCompFTBStress = source.dActualCompFTBStress;
            target.dCompFTBCriticalSect = sectionIndex;
            target.dCompFTBCriticalStressRatio = source.dCompFTBCriticalStressRatio;
            target.dCompBucklingClassFTB = source.dCompBucklingClassFTB;
            target.dCompLambdaNonDimSlenRatoFTB = source.dCompLambdaNonDimSlenRatoFTB;
            target.dCompFcdFTB = source.dCompFcdFTB;
            target.strdCompFTBCriticalReference = source.strdCompFTBCriticalReference;
        }

        public void FillTensionSlendernessResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // This reads the tension group, not the compression group. Nothing in the tension
            // methods affects the compression results, and the reverse also holds.
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.iTensileSlendernessCriticalLoadCase = source.iTensileSlendernessCriticalLoadCase;
            target.dAllowableTensileSlenderness = source.dAllowableTensileSlenderness;
            target.dActualTensileSlenderness = source.dActualTensileSlenderness;
            // Only the slenderness section field of the tension group is set. The yielding,
            // rupture and block shear section fields keep their own values.
            target.dTensileSlendernessCriticalSection = sectionIndex;
            target.dTensileSlendernessCriticalRatio = source.dTensileSlendernessCriticalRatio;
            target.strTensileSlendernessCriteria = source.strTensileSlendernessCriteria;
        }

        public void FillTensionYieldingResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // Yielding copies the load case, allowable and actual stress, ratio and criteria text.
            // It takes no supporting quantities.
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.TensileCriticalLoadCase = source.TensileCriticalLoadCase;
            target.dAllowableTensileYieldStress = source.dAllowableTensileYieldStress;
            target.dActualTensileStress = source.dActualTensileStress;
            target.dTensileYieldCriticalSection = sectionIndex;
            target.dTensileYieldCriticalStressRatio = source.dTensileYieldCriticalStressRatio;
            target.strTensileYieldingCriteria = source.strTensileYieldingCriteria;
        }

        public void FillTensionRuptureResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // Rupture is the only method in this class that writes dAn. The target's dAn therefore
            // comes from the section passed to the last rupture call, even if yielding governs
            // elsewhere.
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.TensileRuptCriticalLoadCase = source.TensileRuptCriticalLoadCase;
            target.dAllowableTensileRuptureStress = source.dAllowableTensileRuptureStress;
            target.dActualTensileRuptureStress = source.dActualTensileRuptureStress;
            target.dTensileRuptCriticalStressRatio = source.dTensileRuptCriticalStressRatio;
            target.dTensileRuptCriticalSect = sectionIndex;
            // dAn is copied together with the rupture ratio so that both come from the same
            // source.
            target.dAn = source.dAn;
            target.strTensileRuptCriteria = source.strTensileRuptCriteria;
        }

        public void FillTensionBlockShearResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // Block shear copies only its own five fields plus the index. Other tension checks in
            // the group are untouched.
            var source = resultInfo._criticalTensionResults;
            ref var target = ref memberResultInfo._criticalTensionResults;
            target.TensileBlckShrCriticalLoadCase = source.TensileBlckShrCriticalLoadCase;
            target.dAllowableTensileBlckShrStress = source.dAllowableTensileBlckShrStress;
            target.dActualTensileBlckShrStress = source.dActualTensileBlckShrStress;
            target.dTensileBlckShrCriticalStressRatio = source.dTensileBlckShrCriticalStressRatio;
            target.dTensileBlckShrCriticalSect = sectionIndex;
            target.strTensileBlckShrCriteria = source.strTensileBlckShrCriteria;
        }

        public void FillMajorShearResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // Major shear copies the shear area and the supporting values from MajorKv through
            // MajorAllowableShearBucklingStress along with the ratio. Each of these is
            // major-prefixed, so minor shear cannot overwrite it.
            var source = resultInfo._criticalShearResults;
            ref var target = ref memberResultInfo._criticalShearResults;
            target.ShearMajorCriticalLoadCase = source.ShearMajorCriticalLoadCase;
            target.AllowableShearMajorStress = source.AllowableShearMajorStress;
            target.ActualShearMajorStress = source.ActualShearMajorStress;
            target.ShearMajorCriticalSect = sectionIndex;
            target.ShearMajorCriticalStressRatio = source.ShearMajorCriticalStressRatio;
            target.MajorShearArea = source.MajorShearArea;
            target.MajorKv = source.MajorKv;
            target.MajorTauCRE = source.MajorTauCRE;
            target.MajorLambdaW = source.MajorLambdaW;
            target.MajorTaub = source.MajorTaub;
            target.MajorVn = source.MajorVn;
            target.MajorAllowablePureShearStress = source.MajorAllowablePureShearStress;
            target.MajorAllowableShearBucklingStress = source.MajorAllowableShearBucklingStress;
            target.strShearMajorCriteria = source.strShearMajorCriteria;
        }

        public void FillMinorShearResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // This mirrors the major shear method on minor-prefixed fields. The two shear
            // directions can therefore report different critical sections and load cases.
            var source = resultInfo._criticalShearResults;
            ref var target = ref memberResultInfo._criticalShearResults;
            target.ShearMinorCriticalLoadCase = source.ShearMinorCriticalLoadCase;
            target.AllowableShearMinorStress = source.AllowableShearMinorStress;
            target.ActualShearMinorStress = source.ActualShearMinorStress;
            target.ShearMinorCriticalSect = sectionIndex;
            target.ShearMinorCriticalStressRatio = source.ShearMinorCriticalStressRatio;
            target.MinorShearArea = source.MinorShearArea;
            target.MinorKv = source.MinorKv;
            target.MinorTauCRE = source.MinorTauCRE;
            target.MinorLambdaW = source.MinorLambdaW;
            target.MinorTaub = source.MinorTaub;
            target.MinorVn = source.MinorVn;
            target.MinorAllowablePureShearStress = source.MinorAllowablePureShearStress;
            target.MinorAllowableShearBucklingStress = source.MinorAllowableShearBucklingStress;
            target.strShearMinorCriteria = source.strShearMinorCriteria;
        }

        public void FillMajorBendingTensileResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            // The tensile side writes its own stresses and ratio, plus values in the nested
            // lateral-torsional group that it shares with the compressive side.
            var source = resultInfo._criticalFlexureResults;
            ref var target = ref memberResultInfo._criticalFlexureResults;
            target.MajorBendingTensileCriticalLoadCase = source.MajorBendingTensileCriticalLoadCase;
            target.AllowableBendingTensileMajorStress = source.AllowableBendingTensileMajorStress;
            target.ActualBendingTensileMajorStress = source.ActualBendingTensileMajorStress;
            target.MajorBendingTensileCriticalSect = sectionIndex;
            target.MajorBendingTensileCriticalStressRatio = source.MajorBendingTensileCriticalStressRatio;
            // Shared with the compressive side, as in the extractor.
            target.IsLaterallySupported = source.IsLaterallySupported;
            // Only Ze_ten is assigned inside the nested group. The Ze_comp value written by the
            // compressive method survives this call.
            target.BendingMajorIntermediateResLatUnsupp.Ze_ten = source.BendingMajorIntermediateResLatUnsupp.Ze_ten;
            // FillMajorBendingCompressiveResults copies the same Zp, Beta_b, Mcr, LambdaLT and
            // fbd, so the later of the two calls decides them. For example, tensile at section 1
            // then compressive at section 4 leaves these values from section 4, while Ze_ten still
            // comes from section 1.
            CopyLateralTorsionalValues(source.BendingMajorIntermediateResLatUnsupp, ref target.BendingMajorIntermediateResLatUnsupp);
            target.strMajorBendingTensileCriteria = source.strMajorBendingTensileCriteria;
        }

        public void FillMajorBendingCompressiveResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalFlexureResults;
            ref var target = ref memberResultInfo._criticalFlexureResults;
            target.MajorBendingCompressiveCriticalLoadCase = source.MajorBendingCompressiveCriticalLoadCase;
            target.AllowableBendingCompressiveMajorStress = source.AllowableBendingCompressiveMajorStress;
            target.ActualBendingCompressiveMajorStress = source.ActualBendingCompressiveMajorStress;
            target.MajorBendingCompressiveCriticalSect = sectionIndex;
            target.MajorBendingCompressiveCriticalStressRatio = source.MajorBendingCompressiveCriticalStressRatio;
            // Like the tensile method, this overwrites IsLaterallySupported. The flag follows
            // whichever major bending method ran last.
            target.IsLaterallySupported = source.IsLaterallySupported;
            // Only Ze_comp is set here, leaving the tensile method's Ze_ten in place.
            target.BendingMajorIntermediateResLatUnsupp.Ze_comp = source.BendingMajorIntermediateResLatUnsupp.Ze_comp;
            CopyLateralTorsionalValues(source.BendingMajorIntermediateResLatUnsupp, ref target.BendingMajorIntermediateResLatUnsupp);
            target.strMajorBendingCompressiveCriteria = source.strMajorBendingCompressiveCriteria;
        }

        public void FillMinorBendingTensileResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalFlexureResults;
            ref var target = ref memberResultInfo._criticalFlexureResults;
            // Minor-axis bending copies no lateral-torsional or nested values, only the stresses,
            // ratio, load case and criteria text.
            target.MinorBendingTensileCriticalLoadCase = source.MinorBendingTensileCriticalLoadCase;
            target.AllowableBendingTensileMinorStress = source.AllowableBendingTensileMinorStress;
            target.ActualBendingTensileMinorStress = source.ActualBendingTensileMinorStress;
            target.MinorBendingTensileCriticalSect = sectionIndex;
            target.MinorBendingTensileCriticalStressRatio = source.MinorBendingTensileCriticalStressRatio;
            target.strMinorBendingTensileCriteria = source.strMinorBendingTensileCriteria;
        }

        public void FillMinorBendingCompressiveResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalFlexureResults;
            ref var target = ref memberResultInfo._criticalFlexureResults;
            // This mirrors the minor tensile method on compressive fields. Neither minor bending
            // method touches the nested major-axis group.
            target.MinorBendingCompressiveCriticalLoadCase = source.MinorBendingCompressiveCriticalLoadCase;
            target.AllowableBendingCompressiveMinorStress = source.AllowableBendingCompressiveMinorStress;
            target.ActualBendingCompressiveMinorStress = source.ActualBendingCompressiveMinorStress;
            target.MinorBendingCompressiveCriticalSect = sectionIndex;
            target.MinorBendingCompressiveCriticalStressRatio = source.MinorBendingCompressiveCriticalStressRatio;
            target.strMinorBendingCompressiveCriteria = source.strMinorBendingCompressiveCriteria;
        }

        public void FillTensionBendingInteractionResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            // The tension-bending interaction copies all its own stress pairs. None of its fields
            // is written by the compression-bending methods, so its result does not depend on the
            // order of calls relative to them.
            target.TenBendInteractionCriticalLoadCase = source.TenBendInteractionCriticalLoadCase;
            target.TenBendInteractionCriticalSect = sectionIndex;
            target.TenBendInteractionCriticalStressRatio = source.TenBendInteractionCriticalStressRatio;
            target.ActualTenCriticalStress = source.ActualTenCriticalStress;
            target.AllowableTenCriticalStress = source.AllowableTenCriticalStress;
            target.ActualMajorBendingTenStress = source.ActualMajorBendingTenStress;
            target.AllowableMajorBendingTenStress = source.AllowableMajorBendingTenStress;
            target.ActualMinorBendingTenStress = source.ActualMinorBendingTenStress;
            target.AllowableMinorBendingTenStress = source.AllowableMinorBendingTenStress;
            target.strCombTenBendCriteria = source.strCombTenBendCriteria;
        }

        public void FillCompressionBendingMembStrengthInteractionResults(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            // Member strength copies no allowable axial stress. Only the two stability variants
            // write AllowableCompMinorCriticalStress or AllowableCompMajorCriticalStress.
            target.CompBendMembStrengthCriticalLoadCase = source.CompBendMembStrengthCriticalLoadCase;
            target.CompBendMembStrengthCriticalSect = sectionIndex;
            target.CompBendMembStrengthCriticalRatio = source.CompBendMembStrengthCriticalRatio;
            // These stress fields are shared by the three compression-bending methods. If a
            // stability method runs after this one, the shared stresses describe its section
            // rather than CompBendMembStrengthCriticalSect.
            CopyCompressionBendingStresses(source, ref target);
            target.strCombCompBendMembStrengthCriteria = source.strCombCompBendMembStrengthCriteria;
        }

        public void FillCompressionBendingMembStabilityInteraction1Results(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.CompBendMembStabilityEq1_CriticalLoadCase = source.CompBendMembStabilityEq1_CriticalLoadCase;
            target.CompBendMembStabilityEq1_CriticalSect = sectionIndex;
            target.CompBendMembStabilityEq1_CriticalRatio = source.CompBendMembStabilityEq1_CriticalRatio;
            // Equation 1 keeps its own intermediate result and the minor allowable axial stress.
            // Equation 2 writes the major one instead, so the two allowables do not overwrite each
            // other.
            target.CompBendMembStabilityEq1_InterRes = source.CompBendMembStabilityEq1_InterRes;
            target.AllowableCompMinorCriticalStress = source.AllowableCompMinorCriticalStress;
            CopyCompressionBendingStresses(source, ref target);
            target.strCombCompBendMembStablityCriteria1 = source.strCombCompBendMembStablityCriteria1;
        }

        public void FillCompressionBendingMembStabilityInteraction2Results(IS800WSDMemberDesignResultInfo resultInfo, IS800WSDMemberDesignResultInfo memberResultInfo, int sectionIndex)
        {
            var source = resultInfo._criticalInteractionResults;
            ref var target = ref memberResultInfo._criticalInteractionResults;
            target.CompBendMembStabilityEq2_CriticalLoadCase = source.CompBendMembStabilityEq2_CriticalLoadCase;
            target.CompBendMembStabilityEq2_CriticalSect = sectionIndex;
            target.CompBendMembStabilityEq2_CriticalRatio = source.CompBendMembStabilityEq2_CriticalRatio;
            // Equation 2 keeps its own intermediate result and the major allowable axial stress.
            // Its shared stresses, copied next, overwrite those of any earlier compression-bending
            // call.
            target.CompBendMembStabilityEq2_InterRes = source.CompBendMembStabilityEq2_InterRes;
            target.AllowableCompMajorCriticalStress = source.AllowableCompMajorCriticalStress;
            CopyCompressionBendingStresses(source, ref target);
            target.strCombCompBendMembStablityCriteria2 = source.strCombCompBendMembStablityCriteria2;
        }

        /// <summary>
        /// The lateral-torsional values both major bending extractors write.
        /// </summary>
        private static void CopyLateralTorsionalValues(IS800WSDLocalDesignResults.IS800WSD_BendingForLatUnsupp source, ref IS800WSDLocalDesignResults.IS800WSD_BendingForLatUnsupp target)
        {
            // target is taken by ref so the writes reach the nested group inside the caller's
            // flexure group. Ze_ten and Ze_comp are not touched here, so each caller sets only its
            // own.
            target.Zp = source.Zp;
            target.Beta_b = source.Beta_b;
            target.Mcr = source.Mcr;
            target.LambdaLT = source.LambdaLT;
            target.fbd = source.fbd;
        }

        /// <summary>
        /// The stresses the three compression-bending extractors write into shared fields.
        /// </summary>
        private static void CopyCompressionBendingStresses(IS800WSDLocalDesignResults.IS800WSD_InteractionResultLocalSTRUCT source, ref IS800WSDLocalDesignResults.IS800WSD_InteractionResultLocalSTRUCT target)
        {
            // This copies the actual axial and bending compression stresses and the two bending
            // allowables. It leaves the allowable axial stresses to the stability callers.
            target.ActualCompCriticalStress = source.ActualCompCriticalStress;
            target.ActualMajorBendingCompStress = source.ActualMajorBendingCompStress;
            target.ActualMinorBendingCompStress = source.ActualMinorBendingCompStress;
            target.AllowableMajorBendingCompStress = source.AllowableMajorBendingCompStress;
            target.AllowableMinorBendingCompStress = source.AllowableMinorBendingCompStress;
        }
    }
}
