/*
 * Collects the governing working-stress results for one steel member from the design library's
 * result objects and stages them in interop structs that the calling engine reads through raw
 * pointers. ExtractResults first resets the load-case markers. It then runs one extractor per
 * check. Each extractor takes the check's own governing section-force index, has the owner member
 * turn it into a load case and section, and copies the ratio, demand, allowable value,
 * intermediate values and clause text into the matching struct. The largest stored ratio is then
 * picked as the member's critical result, and its section-force index, kept in _criticalForce,
 * drives the section-classification step. The Get methods marshal each struct into caller memory
 * and log failures instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using Bentley.Structural.IS800SteelDesignLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{
    /// <summary>
    /// Class to handle the IS800-2007 (WSD) results of each member for passing it to the Engine Core.
    /// </summary>
    public class IS800WSDMemberDesignResultInfo : MemberDesignResultInfoBase
    {
        /// <summary>
        /// The result structs are public fields, not properties, so the extractors can assign their
        /// members in place, as in this._criticalTensionResults.X = value. If these became
        /// properties, each access would return a copy and those member assignments would no longer
        /// compile. Each struct is later copied whole into caller memory with
        /// Marshal.StructureToPtr, so its marshalled layout is what the reader of that memory
        /// receives.
        /// </summary>
        public IS800WSDLocalDesignResults.IS800WSD_CriticalResultLocalSTRUCT _criticalResults;
        /// <summary>
        /// Filled only by _ExtractSectionClassificationResults and handed out only through
        /// GetSpecialResults when the requested name is "SectionClassification". The constructor
        /// does not create it, so until the first successful classification pass it holds the
        /// field's default value.
        /// </summary>
        public IS800WSDLocalDesignResults.IS800WSD_SlendernessResultLocalStruct _criticalSlendernessResults;
        /// <summary>
        /// Holds the major-axis, minor-axis and flexural-torsional compression checks and both
        /// compression slenderness checks. Three extractors write into it, each touching only its
        /// own group of fields, except for the shared minor-area field.
        /// </summary>
        public IS800WSDLocalDesignResults.IS800WSD_CompressionResultsLocalSTRUCT _criticalCompressionResults;
        public IS800WSDLocalDesignResults.IS800WSD_TensionResultLocalSTRUCT _criticalTensionResults;
        public IS800WSDLocalDesignResults.IS800WSD_ShearResultLocalSTRUCT _criticalShearResults;
        /// <summary>
        /// Shared by the four bending extractors. The two major-axis extractors also write
        /// IsLaterallySupported and the nested laterally-unsupported intermediate struct, so the
        /// later of the two decides what those hold.
        /// </summary>
        public IS800WSDLocalDesignResults.IS800WSD_FlexureResultLocalSTRUCT _criticalFlexureResults;
        /// <summary>
        /// Shared by the four interaction extractors. Several stress fields, such as
        /// ActualCompCriticalStress and the bending stresses, are written by more than one of them,
        /// so their final values depend on the call order in ExtractResults.
        /// </summary>
        public IS800WSDLocalDesignResults.IS800WSD_InteractionResultLocalSTRUCT _criticalInteractionResults;
        /// <summary>
        /// Flat section-force index of the check that holds the highest ratio once
        /// _ExtractCriticalResultDataStruct has finished. The value -1 means no index was recorded;
        /// _ExtractSectionClassificationResults then writes nothing.
        /// InitializeDefaultLoadCaseValues sets it back to -1 at the start of every extraction.
        /// </summary>
        private int _criticalForce = -1;
        
        /// <summary>
        /// Initializes with the member input data and reference to its design driver.
        /// </summary>
        /// <param name="memberInfo">A <see cref="IS800WSDMemberDesignInfo"/> containing the member data.</param>
        /// <param name="designDriver">A <see cref="IS800WSDMemberDesignDriver"/> that does the IS800-2007 (WSD) member design.</param>
        public IS800WSDMemberDesignResultInfo(MemberDesignInfoBase memberInfo, IS800WSDMemberDesignDriver designDriver) : base(memberInfo, designDriver)
        {
            //initialize default values in structures
            this._criticalResults = new IS800WSDLocalDesignResults.IS800WSD_CriticalResultLocalSTRUCT();
            // Each extractor only ever writes into these structs and never clears them. Whatever
            // values they start with therefore remain in place for any check that is skipped
            // because its capacity list is missing, its index is -1 or its ratio is NaN.
            this._criticalCompressionResults = new IS800WSDLocalDesignResults.IS800WSD_CompressionResultsLocalSTRUCT();
            this._criticalTensionResults = new IS800WSDLocalDesignResults.IS800WSD_TensionResultLocalSTRUCT();
            this._criticalShearResults = new IS800WSDLocalDesignResults.IS800WSD_ShearResultLocalSTRUCT();
            this._criticalFlexureResults = new IS800WSDLocalDesignResults.IS800WSD_FlexureResultLocalSTRUCT();
            this._criticalInteractionResults = new IS800WSDLocalDesignResults.IS800WSD_InteractionResultLocalSTRUCT();
        }

        /// <summary>
        /// Returns Marshal.SizeOf of the IS800WSDLocalDesignResults type, the type that qualifies
        /// every result struct used here. SizeOf gives the unmanaged, marshalled size, which can
        /// differ from the managed size. If the type cannot be marshalled, SizeOf throws, and this
        /// method does not catch it.
        /// </summary>
        public override int GetPermanentBytesPerMemberResult()
        {
            return Marshal.SizeOf(typeof(IS800WSDLocalDesignResults));
        }

        /// <summary>
        /// Extract the required results from the results object of IS800-2007 (WSD) code file library.
        /// </summary>
        /// <param name="resultDataObj">A <see cref="IMemberDesignResults07WSD"/> that returns the results.</param>
        /// <param name="criteriaObject">A <see cref="IMemberDesignCriteria07WSD"/> returned from the resultDataObj.</param>
        public override void ExtractResults(object resultDataObj, object criteriaObject)
        {
            // All steps share one try block. The first exception, for example from an index past
            // the end of a result array, stops every later extractor for this member. The structs
            // then keep whatever had been written up to that point, and the error is only logged.
            try
            {
                // The as casts give null on a wrong type instead of throwing. A null results
                // object then fails on its first property access inside _ExtractTensionResults,
                // which lands in the catch below. The criteria object is read only by the two
                // major-axis bending extractors, and only after they find a valid index with a
                // non-NaN ratio.
                IMemberDesignResults07WSD results2007WSD = resultDataObj as IMemberDesignResults07WSD;
                IMemberDesignCriteria07WSD criteria2007WSD = criteriaObject as IMemberDesignCriteria07WSD;
                // Must come before the extractors. It puts the -1 markers back into the load-case
                // fields and _criticalForce, so a check skipped on this pass does not report a
                // load case left over from an earlier extraction of the same member.
                this.InitializeDefaultLoadCaseValues();

                // Tension runs first. Its yielding ratio later seeds the critical-result scan, and
                // its yielding capacity list gates the other three tension checks.
                this._ExtractTensionResults(results2007WSD);

                // Minor compression runs after major. Both write dMinorCompressionArea, so that
                // field ends with the minor check's Ae whenever that entry exists.
                // dMajorCompressionArea keeps the value taken at the major check's index.
                this._ExtractMajorCompressionResults(results2007WSD);
                this._ExtractMinorCompressionResults(results2007WSD);
                this._ExtractCompFTBResults(results2007WSD);

                // Major and minor shear fill separate fields of the shear struct, each at its own
                // governing index. Their relative order does not change any stored value.
                this._ExtractMajorShearResults(results2007WSD);
                this._ExtractMinorShearResults(results2007WSD);

                this._ExtractMajorBendingTensile(criteria2007WSD, results2007WSD);
                // The compressive major-axis extractor runs after the tensile one and writes into
                // the same laterally-unsupported intermediate struct. When both run, Zp, Mcr,
                // LambdaLT, fbd and Beta_b end up taken at the compressive check's index wherever
                // those entries exist. Ze_ten comes only from the tensile check and Ze_comp only
                // from the compressive one.
                this._ExtractMajorBendingCompressive(criteria2007WSD, results2007WSD);
                this._ExtractMinorBendingTensile(criteria2007WSD, results2007WSD);
                this._ExtractMinorBendingCompressive(criteria2007WSD, results2007WSD);

                this._ExtractTensionBendingResults(results2007WSD);
                this._ExtractCompressionBendingMembStrengthResults(results2007WSD);
                this._ExtractCompressionBendingMembStabilityEq1Results(results2007WSD);
                // Eq2 runs last among the interaction extractors. The shared compression and
                // bending stress fields therefore hold eq2's values, taken at eq2's own index,
                // whenever those entries exist. Strength and eq1 values survive only where eq2 is
                // skipped or its entry is null.
                this._ExtractCompressionBendingMembStabilityEq2Results(results2007WSD);

                /////////////////////// get results individually, they are used while getting the results
                this._ExtractCriticalResultDataStruct(results2007WSD);
                // Section classification reads _criticalForce, and only the preceding call sets
                // it. These two calls must stay in this order, and both must follow all per-check
                // extractors, because the critical pick compares the ratios those extractors
                // stored.
                this._ExtractSectionClassificationResults(results2007WSD);
                //////////////////////////////////////////////////////////////////////////////////////
            }
            catch (Exception ex)
            {
                // Only the message text and member number reach the log, and the exception is
                // swallowed. Callers get no other signal and may read structs that were only
                // partly filled.
                this.DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Turns a reference list into comma-separated clause text, formatted through a fresh
        /// References07WSD, or returns an empty string for null. The extractors build the same text
        /// with their own inline conditional expressions.
        /// </summary>
        private string GetMiscellaneousReferences(CReferences Reference)
        {
            References07WSD o = new References07WSD();
            return Reference != null ? Reference.ToTextSeparatedByComma(o) : String.Empty;
        }
        /// <summary>
        /// Sets every load-case field the extractors fill, plus the critical load case and
        /// _criticalForce, to -1. That is the same marker this class uses for an absent
        /// section-force index. Only these markers are reset. Ratios, sections, stresses, clause
        /// strings and the section-classification fields keep whatever they held.
        /// </summary>
        public void InitializeDefaultLoadCaseValues()
        {
            this._criticalForce = -1;
            this._criticalResults.CriticalLoadCase = -1;

            this._criticalTensionResults.iTensileSlendernessCriticalLoadCase = -1;
            this._criticalTensionResults.TensileCriticalLoadCase = -1;
            this._criticalTensionResults.TensileRuptCriticalLoadCase = -1;
            this._criticalTensionResults.TensileBlckShrCriticalLoadCase = -1;

            this._criticalCompressionResults.iCompressionSlendernessRCriticalLoadCase = -1;
            this._criticalCompressionResults.iCompressionSlendernessTCriticalLoadCase = -1;
            this._criticalCompressionResults.dMajorCompressionCriticalLoadCase = -1;
            this._criticalCompressionResults.dMinorCompressionCriticalLoadCase = -1;
            this._criticalCompressionResults.dCompFTBCriticalLoadCase = -1;

            this._criticalShearResults.ShearMajorCriticalLoadCase = -1;
            this._criticalShearResults.ShearMinorCriticalLoadCase = -1;

            this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalLoadCase = -1;
            this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalLoadCase = -1;
            this._criticalInteractionResults.CompBendMembStrengthCriticalLoadCase = -1;
            this._criticalInteractionResults.TenBendInteractionCriticalLoadCase = -1;

            this._criticalFlexureResults.MajorBendingTensileCriticalLoadCase = -1;
            this._criticalFlexureResults.MajorBendingCompressiveCriticalLoadCase = -1;
            this._criticalFlexureResults.MinorBendingTensileCriticalLoadCase = -1;
            this._criticalFlexureResults.MinorBendingCompressiveCriticalLoadCase = -1;
        }
        /// <summary>
        /// Fills _criticalResults in two parts. First come the six section forces at the library's
        /// own critical index. Then come the ratio, load case, section and clause of whichever
        /// check holds the largest ratio among the values already stored by the per-check
        /// extractors. Along the way it records that check's section-force index in _criticalForce.
        /// </summary>
        private void _ExtractCriticalResultDataStruct(IMemberDesignResults07WSD results2007WSD)
        {
            // The explicit cast to CCapacityList throws InvalidCastException if Critical holds
            // another type, and the caller's catch logs it. A null Critical falls back to index 0,
            // the first entry of Forces.
            CCapacityList capacity = (CCapacityList)results2007WSD.Critical;
            int critical = (capacity != null) ? capacity.CriticalForce : 0;
            // Force components map as follows: Ps to Fx, Vt to Fy, Vr to Fz, Ms to Mx, Mt to My
            // and Mr to Mz. This index comes from results2007WSD.Critical, so it can differ from
            // _criticalForce, which is chosen below from the individual checks.
            this._criticalResults.Fx = results2007WSD.Forces[critical].Ps;
            this._criticalResults.Fy = results2007WSD.Forces[critical].Vt;
            this._criticalResults.Fz = results2007WSD.Forces[critical].Vr;
            this._criticalResults.Mx = results2007WSD.Forces[critical].Ms;
            this._criticalResults.My = results2007WSD.Forces[critical].Mt;
            this._criticalResults.Mz = results2007WSD.Forces[critical].Mr;

            // The scan is seeded with the tension yielding values, and every later candidate must
            // be strictly greater to take over. Ties therefore go to the check that comes earlier
            // in this list. For example, yielding 0.45, tension slenderness 0.60 and major shear
            // 0.60 ends with tension slenderness as critical.
            int criticalloadCase = this._criticalTensionResults.TensileCriticalLoadCase;
            double criticalSect = this._criticalTensionResults.dTensileYieldCriticalSection;
            double ratio = this._criticalTensionResults.dTensileYieldCriticalStressRatio;
            String criteria = this._criticalTensionResults.strTensileYieldingCriteria;

            // _criticalForce always follows whichever check currently holds the maximum. After the
            // last block it is the flat section-force index of the governing check.
            // When AllowTensileStressYielding is null, _criticalForce keeps its -1 default until a
            // later check takes the slot.
            if (results2007WSD.AxialTensionCapacitiesWSD.AllowTensileStressYielding != null)
                this._criticalForce = results2007WSD.AxialTensionCapacitiesWSD.AllowTensileStressYielding.CriticalForce;

            // The order of comparison here is tension, compression, shear, interaction and then
            // flexure. This is not the extraction order in ExtractResults, and only this order
            // decides ties.
            if (this._criticalTensionResults.dTensileSlendernessCriticalRatio > ratio)
            {
                ratio = this._criticalTensionResults.dTensileSlendernessCriticalRatio;
                criticalloadCase = this._criticalTensionResults.iTensileSlendernessCriticalLoadCase;
                criticalSect = this._criticalTensionResults.dTensileSlendernessCriticalSection;
                criteria = this._criticalTensionResults.strTensileSlendernessCriteria;
                // This branch reads allowTensionSlenderness directly for its index. It is reached
                // only when the stored slenderness ratio beat the running maximum, which in turn
                // requires a slenderness value stored by _ExtractTensionResults.
                this._criticalForce = results2007WSD.AxialTensionCapacitiesWSD.allowTensionSlenderness.CriticalForce;
            }
            if (this._criticalTensionResults.dTensileRuptCriticalStressRatio > ratio)
            {
                ratio = this._criticalTensionResults.dTensileRuptCriticalStressRatio;
                criticalloadCase = this._criticalTensionResults.TensileRuptCriticalLoadCase;
                criticalSect = this._criticalTensionResults.dTensileRuptCriticalSect;
                criteria = this._criticalTensionResults.strTensileRuptCriteria;
                this._criticalForce = results2007WSD.AxialTensionCapacitiesWSD.AllowTensileStressRupture.CriticalForce;
            }
            if (this._criticalTensionResults.dTensileBlckShrCriticalStressRatio > ratio)
            {
                ratio = this._criticalTensionResults.dTensileBlckShrCriticalStressRatio;
                criticalloadCase = this._criticalTensionResults.TensileBlckShrCriticalLoadCase;
                criticalSect = this._criticalTensionResults.dTensileBlckShrCriticalSect;
                criteria = this._criticalTensionResults.strTensileBlckShrCriteria;
                this._criticalForce = results2007WSD.AxialTensionCapacitiesWSD.AllowTensileStressBlockShear.CriticalForce;
            }

            // Slenderness ratios compete on the same scale as stress ratios. Whichever number is
            // largest wins, whatever kind of check produced it.
            if (this._criticalCompressionResults.dCompressionSlendernessRCriticalRatio > ratio)
            {
                ratio = this._criticalCompressionResults.dCompressionSlendernessRCriticalRatio;
                criticalloadCase = this._criticalCompressionResults.iCompressionSlendernessRCriticalLoadCase;
                criticalSect = this._criticalCompressionResults.dCompressionSlendernessRCriticalSection;
                criteria = this._criticalCompressionResults.strCompressionSlendernessRCriteria;
                this._criticalForce = results2007WSD.AxialCompressionCapacitiesWSD.allowCompressionSlendernessR.CriticalForce;
            }
            // Major compression can displace any tension result, but here it is compared only with
            // the running maximum. A compression slenderness ratio that is already larger keeps
            // the slot.
            if (this._criticalCompressionResults.dMajorCompressionCriticalStressRatio > ratio)
            {
                ratio = this._criticalCompressionResults.dMajorCompressionCriticalStressRatio;
                criticalloadCase = this._criticalCompressionResults.dMajorCompressionCriticalLoadCase;
                criticalSect = this._criticalCompressionResults.dMajorCompressionCriticalSect;
                criteria = this._criticalCompressionResults.strMajorCompressionCriticalReference;
                this._criticalForce = results2007WSD.AxialCompressionCapacitiesWSD.AllowCompStressR.CriticalForce;
            }
            if (this._criticalCompressionResults.dCompressionSlendernessTCriticalRatio > ratio)
            {
                ratio = this._criticalCompressionResults.dCompressionSlendernessTCriticalRatio;
                criticalloadCase = this._criticalCompressionResults.iCompressionSlendernessTCriticalLoadCase;
                criticalSect = this._criticalCompressionResults.dCompressionSlendernessTCriticalSection;
                criteria = this._criticalCompressionResults.strCompressionSlendernessTCriteria;
                this._criticalForce = results2007WSD.AxialCompressionCapacitiesWSD.allowCompressionSlendernessT.CriticalForce;
            }
            if (this._criticalCompressionResults.dMinorCompressionCriticalStressRatio > ratio)
            {
                ratio = this._criticalCompressionResults.dMinorCompressionCriticalStressRatio;
                criticalloadCase = this._criticalCompressionResults.dMinorCompressionCriticalLoadCase;
                criticalSect = this._criticalCompressionResults.dMinorCompressionCriticalSect;
                criteria = this._criticalCompressionResults.strMinorCompressionCriticalReference;
                this._criticalForce = results2007WSD.AxialCompressionCapacitiesWSD.AllowCompStressT.CriticalForce;
            }
            // Flexural-torsional compression is the last axial candidate. After it, the running
            // maximum covers every axial check before shear is considered.
            if (this._criticalCompressionResults.dCompFTBCriticalStressRatio > ratio)
            {
                ratio = this._criticalCompressionResults.dCompFTBCriticalStressRatio;
                criticalloadCase = this._criticalCompressionResults.dCompFTBCriticalLoadCase;
                criticalSect = this._criticalCompressionResults.dCompFTBCriticalSect;
                criteria = this._criticalCompressionResults.strdCompFTBCriticalReference;
                this._criticalForce = results2007WSD.AxialCompressionCapacitiesWSD.AllowCompStress_FTB.CriticalForce;
            }
            // Shear ratios come from _ExtractMajorShearResults and _ExtractMinorShearResults. A
            // major and a minor shear ratio that are equal leave major shear as the candidate.
            if (this._criticalShearResults.ShearMajorCriticalStressRatio > ratio)
            {
                ratio = this._criticalShearResults.ShearMajorCriticalStressRatio;
                criticalloadCase = this._criticalShearResults.ShearMajorCriticalLoadCase;
                criticalSect = this._criticalShearResults.ShearMajorCriticalSect;
                criteria = this._criticalShearResults.strShearMajorCriteria;
                this._criticalForce = results2007WSD.ShearCapacitiesWSD.AllowShearStressR.CriticalForce;
            }
            if (this._criticalShearResults.ShearMinorCriticalStressRatio > ratio)
            {
                ratio = this._criticalShearResults.ShearMinorCriticalStressRatio;
                criticalloadCase = this._criticalShearResults.ShearMinorCriticalLoadCase;
                criticalSect = this._criticalShearResults.ShearMinorCriticalSect;
                criteria = this._criticalShearResults.strShearMinorCriteria;
                this._criticalForce = results2007WSD.ShearCapacitiesWSD.AllowShearStressT.CriticalForce;
            }
            // For the interaction checks, the stored ratio is the entry's Capacity value, as
            // copied by the interaction extractors. That is the value competing here.
            if (this._criticalInteractionResults.TenBendInteractionCriticalStressRatio > ratio)
            {
                ratio = this._criticalInteractionResults.TenBendInteractionCriticalStressRatio;
                criticalloadCase = this._criticalInteractionResults.TenBendInteractionCriticalLoadCase;
                criticalSect = this._criticalInteractionResults.TenBendInteractionCriticalSect;
                criteria = this._criticalInteractionResults.strCombTenBendCriteria;
                this._criticalForce = results2007WSD.CombinedForcesCapacitiesWSD.AxialTensionAndBendingInteractionWSD.CriticalForce;
            }
            // Eq1 is compared before eq2 and the strength check. With eq1 at 0.90, eq2 at 0.90 and
            // strength at 0.85, eq1 stays critical.
            if (this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalRatio > ratio)
            {
                ratio = this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalRatio;
                criticalloadCase = this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalLoadCase;
                criticalSect = this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalSect;
                criteria = this._criticalInteractionResults.strCombCompBendMembStablityCriteria1;
                this._criticalForce = results2007WSD.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1.CriticalForce;
            }
            if (this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalRatio > ratio)
            {
                ratio = this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalRatio;
                criticalloadCase = this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalLoadCase;
                criticalSect = this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalSect;
                criteria = this._criticalInteractionResults.strCombCompBendMembStablityCriteria2;
                this._criticalForce = results2007WSD.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2.CriticalForce;
            }
            if (this._criticalInteractionResults.CompBendMembStrengthCriticalRatio > ratio)
            {
                ratio = this._criticalInteractionResults.CompBendMembStrengthCriticalRatio;
                criticalloadCase = this._criticalInteractionResults.CompBendMembStrengthCriticalLoadCase;
                criticalSect = this._criticalInteractionResults.CompBendMembStrengthCriticalSect;
                criteria = this._criticalInteractionResults.strCombCompBendMembStrengthCriteria;
                this._criticalForce = results2007WSD.CombinedForcesCapacitiesWSD.AxialCompressionAndBendingMemberStrengthRequirementWSD.CriticalForce;
            }
            // Flexure comes last, so a bending ratio takes over only when it is strictly above
            // every other stored value. With major tensile bending at 0.80 and eq2 at 0.80, eq2
            // remains critical.
            if (this._criticalFlexureResults.MajorBendingTensileCriticalStressRatio > ratio)
            {
                ratio = this._criticalFlexureResults.MajorBendingTensileCriticalStressRatio;
                criticalloadCase = this._criticalFlexureResults.MajorBendingTensileCriticalLoadCase;
                criticalSect = this._criticalFlexureResults.MajorBendingTensileCriticalSect;
                criteria = this._criticalFlexureResults.strMajorBendingTensileCriteria;
                this._criticalForce = results2007WSD.BendingCapacitiesWSD.AllowBendTenStressR.CriticalForce;
            }
            if (this._criticalFlexureResults.MinorBendingTensileCriticalStressRatio > ratio)
            {
                ratio = this._criticalFlexureResults.MinorBendingTensileCriticalStressRatio;
                criticalloadCase = this._criticalFlexureResults.MinorBendingTensileCriticalLoadCase;
                criticalSect = this._criticalFlexureResults.MinorBendingTensileCriticalSect;
                criteria = this._criticalFlexureResults.strMinorBendingTensileCriteria;
                this._criticalForce = results2007WSD.BendingCapacitiesWSD.AllowBendTenStressT.CriticalForce;
            }
            if (this._criticalFlexureResults.MajorBendingCompressiveCriticalStressRatio > ratio)
            {
                ratio = this._criticalFlexureResults.MajorBendingCompressiveCriticalStressRatio;
                criticalloadCase = this._criticalFlexureResults.MajorBendingCompressiveCriticalLoadCase;
                criticalSect = this._criticalFlexureResults.MajorBendingCompressiveCriticalSect;
                criteria = this._criticalFlexureResults.strMajorBendingCompressiveCriteria;
                this._criticalForce = results2007WSD.BendingCapacitiesWSD.AllowBendCompStressR.CriticalForce;
            }
            if (this._criticalFlexureResults.MinorBendingCompressiveCriticalStressRatio > ratio)
            {
                ratio = this._criticalFlexureResults.MinorBendingCompressiveCriticalStressRatio;
                criticalloadCase = this._criticalFlexureResults.MinorBendingCompressiveCriticalLoadCase;
                criticalSect = this._criticalFlexureResults.MinorBendingCompressiveCriticalSect;
                criteria = this._criticalFlexureResults.strMinorBendingCompressiveCriteria;
                this._criticalForce = results2007WSD.BendingCapacitiesWSD.AllowBendCompStressT.CriticalForce;
            }

            // If no stored ratio exceeds the yielding one, the yielding values stay. The critical
            // load case is then TensileCriticalLoadCase, which is -1 when yielding was skipped on
            // this pass.
            this._criticalResults.Ratio = ratio;
            this._criticalResults.CriticalLoadCase = criticalloadCase;
            this._criticalResults.CriticalSection = criticalSect;
            this._criticalResults.CriticalClause = criteria;
        }
        /// <summary>
        /// Fills the section-classification struct at the governing check's section-force index.
        /// The reported class therefore belongs to the same load case and section as the critical
        /// ratio. Nothing is written when the classification capacities or their flange
        /// slender-limit list are missing, when _criticalForce is -1, or when that entry's ratio is
        /// NaN.
        /// </summary>
        private void _ExtractSectionClassificationResults(IMemberDesignResults07WSD results2007WSD)
        {
            ISectionClassificaionCapacities07WSD secClassCap = results2007WSD.SectionClassificationCapacitiesWSD;
            ISectionClassificationIntermediateResults07WSD intermediateRes = results2007WSD.SectionClassificatioIntermediateResultsWSD;

            if (secClassCap != null && secClassCap.FlangeSlenderLimit != null)
            {
                int critical = this._criticalForce;
                if (critical > -1)
                {
                    // loadCase and section are passed by ref. After the call they hold the owner
                    // member's mapping of the flat index into a load case and a section position.
                    int loadCase = -1, section = -1;
                    if (!double.IsNaN(secClassCap.FlangeSlenderLimit[critical].Ratio))
                    {
                        this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                        this._criticalSlendernessResults.SecClassCriticalLoadCase = loadCase;
                        this._criticalSlendernessResults.SecClassMajorCriticalSect = section;
                        this._criticalSlendernessResults.SecClassCriticalRatio = secClassCap.FlangeSlenderLimit[critical].Ratio;

                        // Each intermediate entry is copied only when it is present. A null entry
                        // leaves the matching struct field as it was.
                        if (intermediateRes.WebElementLambda[critical] != null)
                            this._criticalSlendernessResults.WebElementLambda = intermediateRes.WebElementLambda[critical].Value;
                        if (intermediateRes.WebElementPlasticLimit[critical] != null)
                            this._criticalSlendernessResults.WebElementPlasticLimit = intermediateRes.WebElementPlasticLimit[critical].Value;
                        if (intermediateRes.WebElementCompactLimit[critical] != null)
                            this._criticalSlendernessResults.WebElementCompactLimit = intermediateRes.WebElementCompactLimit[critical].Value;
                        if (intermediateRes.WebElementSemicompactLimit[critical] != null)
                            this._criticalSlendernessResults.WebElementSemicompactLimit = intermediateRes.WebElementSemicompactLimit[critical].Value;

                        if (intermediateRes.FlangeElementLambda[critical] != null)
                            this._criticalSlendernessResults.FlangeElementLambda = intermediateRes.FlangeElementLambda[critical].Value;
                        if (intermediateRes.FlangeElementPlasticLimit[critical] != null)
                            this._criticalSlendernessResults.FlangeElementPlasticLimit = intermediateRes.FlangeElementPlasticLimit[critical].Value;
                        if (intermediateRes.FlangeElementCompactLimit[critical] != null)
                            this._criticalSlendernessResults.FlangeElementCompactLimit = intermediateRes.FlangeElementCompactLimit[critical].Value;
                        if (intermediateRes.FlangeElementSemicompactLimit[critical] != null)
                            this._criticalSlendernessResults.FlangeElementSemicompactLimit = intermediateRes.FlangeElementSemicompactLimit[critical].Value;

                        // Classification values map to 1 for plastic, 2 for compact, 3 for
                        // semi-compact and 4 for slender. Any other value leaves WebSectionClass
                        // as it was. An index past the end of the array throws
                        // IndexOutOfRangeException, which ExtractResults catches and logs.
                        ESlendernessClassification[] esClassification = intermediateRes.WebElementClassification;
                        if (esClassification != null)
                        {
                            switch (esClassification[critical])
                            {
                                case ESlendernessClassification.ClassPlastic:
                                    this._criticalSlendernessResults.WebSectionClass = 1;
                                    break;
                                case ESlendernessClassification.ClassCompact:
                                    this._criticalSlendernessResults.WebSectionClass = 2;
                                    break;
                                case ESlendernessClassification.ClassSemiCompact:
                                    this._criticalSlendernessResults.WebSectionClass = 3;
                                    break;
                                case ESlendernessClassification.ClassSlender:
                                    this._criticalSlendernessResults.WebSectionClass = 4;
                                    break;
                            }
                        }

                        // The flange classification reuses the same variable and the same 1 to 4
                        // mapping. It writes FlangeSectionClass independently of the web result.
                        esClassification = intermediateRes.FlangeElementClassification;
                        if (esClassification != null)
                        {
                            switch (esClassification[critical])
                            {
                                case ESlendernessClassification.ClassPlastic:
                                    this._criticalSlendernessResults.FlangeSectionClass = 1;
                                    break;
                                case ESlendernessClassification.ClassCompact:
                                    this._criticalSlendernessResults.FlangeSectionClass = 2;
                                    break;
                                case ESlendernessClassification.ClassSemiCompact:
                                    this._criticalSlendernessResults.FlangeSectionClass = 3;
                                    break;
                                case ESlendernessClassification.ClassSlender:
                                    this._criticalSlendernessResults.FlangeSectionClass = 4;
                                    break;
                            }
                        }

                        References07WSD o = new References07WSD();
                        // The clause text comes from the flange slender-limit entry at the
                        // critical index. Web classification does not add to it.
                        this._criticalSlendernessResults.strSectionClassificatinCriteria = (secClassCap.FlangeSlenderLimit[critical].References != null) ? secClassCap.FlangeSlenderLimit[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                    }
                }

            }
        }
        /// <summary>
        /// Fills the tension struct from four tension checks. All four are gated on the yielding
        /// list existing: if AllowTensileStressYielding is null, slenderness, rupture and block
        /// shear are skipped too, even when present. Each check then needs its own list, a
        /// CriticalForce above -1 and a non-NaN ratio at that index before anything is stored.
        /// </summary>
        private void _ExtractTensionResults(IMemberDesignResults07WSD results2007WSD)
        {
            IAxialTensionCapacities07WSD tensionCap = results2007WSD.AxialTensionCapacitiesWSD;
            IAxialTensionIntermediateResults07WSD intermediateRes = results2007WSD.AxialTensionIntermediateResultsWSD;

            if (tensionCap.AllowTensileStressYielding != null)
            {
                int critical;
                if (tensionCap.allowTensionSlenderness != null)
                {
                    // CriticalForce is the flat section-force index at which this check governs. A
                    // value of -1 means there is none, and indexing the list with -1 would fail,
                    // hence the guard.
                    critical = tensionCap.allowTensionSlenderness.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(tensionCap.allowTensionSlenderness[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalTensionResults.iTensileSlendernessCriticalLoadCase = loadCase;
                            this._criticalTensionResults.dTensileSlendernessCriticalSection = section;
                            this._criticalTensionResults.dTensileSlendernessCriticalRatio = tensionCap.allowTensionSlenderness[critical].Ratio;
                            this._criticalTensionResults.dActualTensileSlenderness = tensionCap.allowTensionSlenderness[critical].Demand;
                            // Slenderness and yielding take their allowable value from the entry's
                            // Value. Rupture and block shear below take it from Capacity.
                            this._criticalTensionResults.dAllowableTensileSlenderness = tensionCap.allowTensionSlenderness[critical].Value;
                            References07WSD o = new References07WSD();
                            this._criticalTensionResults.strTensileSlendernessCriteria = (tensionCap.allowTensionSlenderness[critical].References != null) ? tensionCap.allowTensionSlenderness[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
                if (tensionCap.AllowTensileStressYielding != null)
                {
                    critical = tensionCap.AllowTensileStressYielding.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(tensionCap.AllowTensileStressYielding[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalTensionResults.TensileCriticalLoadCase = loadCase;
                            this._criticalTensionResults.dTensileYieldCriticalSection = section;
                            this._criticalTensionResults.dTensileYieldCriticalStressRatio = tensionCap.AllowTensileStressYielding[critical].Ratio;
                            this._criticalTensionResults.dActualTensileStress = tensionCap.AllowTensileStressYielding[critical].Demand;
                            this._criticalTensionResults.dAllowableTensileYieldStress = tensionCap.AllowTensileStressYielding[critical].Value;
                            References07WSD o = new References07WSD();
                            this._criticalTensionResults.strTensileYieldingCriteria = (tensionCap.AllowTensileStressYielding[critical].References != null) ? tensionCap.AllowTensileStressYielding[critical].References.ToTextSeparatedByComma(o) : String.Empty;

                        }
                    }
                }
                if (tensionCap.AllowTensileStressRupture != null)
                {
                    critical = tensionCap.AllowTensileStressRupture.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(tensionCap.AllowTensileStressRupture[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalTensionResults.TensileRuptCriticalLoadCase = loadCase;
                            this._criticalTensionResults.dTensileRuptCriticalSect = section;
                            this._criticalTensionResults.dTensileRuptCriticalStressRatio = tensionCap.AllowTensileStressRupture[critical].Ratio;
                            this._criticalTensionResults.dActualTensileRuptureStress = tensionCap.AllowTensileStressRupture[critical].Demand;
                            this._criticalTensionResults.dAllowableTensileRuptureStress = tensionCap.AllowTensileStressRupture[critical].Capacity;
                            // The An entry is read at the rupture check's own index, not at the
                            // yielding index, and is left unchanged when that entry is null.
                            if (intermediateRes.An[critical] != null)
                                this._criticalTensionResults.dAn = intermediateRes.An[critical].Value;
                            References07WSD o = new References07WSD();
                            this._criticalTensionResults.strTensileRuptCriteria = (tensionCap.AllowTensileStressRupture[critical].References != null) ? tensionCap.AllowTensileStressRupture[critical].References.ToTextSeparatedByComma(o) : String.Empty;

                        }
                    }
                }
                if (tensionCap.AllowTensileStressBlockShear != null)
                {
                    critical = tensionCap.AllowTensileStressBlockShear.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(tensionCap.AllowTensileStressBlockShear[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalTensionResults.TensileBlckShrCriticalLoadCase = loadCase;
                            this._criticalTensionResults.dTensileBlckShrCriticalSect = section;
                            this._criticalTensionResults.dTensileBlckShrCriticalStressRatio = tensionCap.AllowTensileStressBlockShear[critical].Ratio;
                            this._criticalTensionResults.dActualTensileBlckShrStress = tensionCap.AllowTensileStressBlockShear[critical].Demand;
                            this._criticalTensionResults.dAllowableTensileBlckShrStress = tensionCap.AllowTensileStressBlockShear[critical].Capacity;
                            References07WSD o = new References07WSD();
                            this._criticalTensionResults.strTensileBlckShrCriteria = (tensionCap.AllowTensileStressBlockShear[critical].References != null) ? tensionCap.AllowTensileStressBlockShear[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the major-axis compression slenderness and allowable-stress results. Each of the
        /// two has its own critical index, so the two may come from different load cases and
        /// sections of the member.
        /// </summary>
        private void _ExtractMajorCompressionResults(IMemberDesignResults07WSD results2007WSD)
        {
            IAxialCompressionCapacities07WSD compressionCap = results2007WSD.AxialCompressionCapacitiesWSD;
            IAxialCompressionIntermediateResults07LSD intermediateRes = results2007WSD.AxialCompressionIntermediateResultsWSD;

            if (compressionCap != null)
            {
                int critical = -1;
                if (compressionCap.allowCompressionSlendernessR != null)
                {
                    critical = compressionCap.allowCompressionSlendernessR.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(compressionCap.allowCompressionSlendernessR[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalCompressionResults.iCompressionSlendernessRCriticalLoadCase = loadCase;
                            this._criticalCompressionResults.dCompressionSlendernessRCriticalSection = section;
                            this._criticalCompressionResults.dCompressionSlendernessRCriticalRatio = compressionCap.allowCompressionSlendernessR[critical].Ratio;
                            this._criticalCompressionResults.dActualCompressionSlendernessR = compressionCap.allowCompressionSlendernessR[critical].Demand;
                            this._criticalCompressionResults.dAllowableCompressionSlendernessR = compressionCap.allowCompressionSlendernessR[critical].Capacity;
                            References07WSD o = new References07WSD();
                            this._criticalCompressionResults.strCompressionSlendernessRCriteria = (compressionCap.allowCompressionSlendernessR[critical].References != null) ? compressionCap.allowCompressionSlendernessR[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
                if (compressionCap.AllowCompStressR != null)
                {
                    critical = compressionCap.AllowCompStressR.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(compressionCap.AllowCompStressR[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalCompressionResults.dMajorCompressionCriticalLoadCase = loadCase;
                            this._criticalCompressionResults.dMajorCompressionCriticalSect = section;
                            this._criticalCompressionResults.dMajorCompressionCriticalStressRatio = compressionCap.AllowCompStressR[critical].Ratio;
                            this._criticalCompressionResults.dActualMajorCompressionStress = compressionCap.AllowCompStressR[critical].Demand;
                            this._criticalCompressionResults.dMajorAllowableCompressionStress = compressionCap.AllowCompStressR[critical].Capacity;

                            // The Ae entry is written into both area fields.
                            // _ExtractMinorCompressionResults runs next and rewrites the minor
                            // area at its own index when its entry exists.
                            if (intermediateRes.Ae[critical] != null)
                                this._criticalCompressionResults.dMajorCompressionArea = this._criticalCompressionResults.dMinorCompressionArea = intermediateRes.Ae[critical].Value;
                            if (intermediateRes.EffectiveSlendernessr[critical] != null)
                                this._criticalCompressionResults.dMajorEffectiveSlender = intermediateRes.EffectiveSlendernessr[critical].Value;
                            // The buckling class is cast straight to int without a null check. The
                            // stored number is whatever value the library's enum member carries.
                            this._criticalCompressionResults.dMajorBucklingClass = (int)intermediateRes.BucklingClassZ[critical];
                            if (intermediateRes.LambdaNonDimensionalEffectiveSlendernessRatior[critical] != null)
                                this._criticalCompressionResults.dMajorLambdaNonDimSlenRato = intermediateRes.LambdaNonDimensionalEffectiveSlendernessRatior[critical].Value;
                            if (intermediateRes.FcdDesignCompressiveStressr[critical] != null)
                                this._criticalCompressionResults.dMajorFcd = intermediateRes.FcdDesignCompressiveStressr[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalCompressionResults.strMajorCompressionCriticalReference = (compressionCap.AllowCompStressR[critical].References != null) ? compressionCap.AllowCompStressR[critical].References.ToTextSeparatedByComma(o) : string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the major-axis extractor. It uses the slenderness-T and AllowCompStressT
        /// capacities, the t-suffixed intermediate arrays and BucklingClassY, each taken at the
        /// minor check's own critical index.
        /// </summary>
        private void _ExtractMinorCompressionResults(IMemberDesignResults07WSD results2007WSD)
        {
            IAxialCompressionCapacities07WSD compressionCap = results2007WSD.AxialCompressionCapacitiesWSD;
            IAxialCompressionIntermediateResults07LSD intermediateRes = results2007WSD.AxialCompressionIntermediateResultsWSD;

            if (compressionCap != null)
            {
                int critical = -1;
                if (compressionCap.allowCompressionSlendernessT != null)
                {
                    critical = compressionCap.allowCompressionSlendernessT.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(compressionCap.allowCompressionSlendernessT[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalCompressionResults.iCompressionSlendernessTCriticalLoadCase = loadCase;
                            this._criticalCompressionResults.dCompressionSlendernessTCriticalSection = section;
                            this._criticalCompressionResults.dCompressionSlendernessTCriticalRatio = compressionCap.allowCompressionSlendernessT[critical].Ratio;
                            this._criticalCompressionResults.dActualCompressionSlendernessT = compressionCap.allowCompressionSlendernessT[critical].Demand;
                            this._criticalCompressionResults.dAllowableCompressionSlendernessT = compressionCap.allowCompressionSlendernessT[critical].Capacity;
                            References07WSD o = new References07WSD();
                            this._criticalCompressionResults.strCompressionSlendernessTCriteria = (compressionCap.allowCompressionSlendernessT[critical].References != null) ? compressionCap.allowCompressionSlendernessT[critical].References.ToTextSeparatedByComma(o) : String.Empty;

                        }
                    }
                }
                if (compressionCap.AllowCompStressT != null)
                {
                    critical = compressionCap.AllowCompStressT.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(compressionCap.AllowCompStressT[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalCompressionResults.dMinorCompressionCriticalLoadCase = loadCase;
                            this._criticalCompressionResults.dMinorCompressionCriticalSect = section;
                            this._criticalCompressionResults.dMinorCompressionCriticalStressRatio = compressionCap.AllowCompStressT[critical].Ratio;
                            this._criticalCompressionResults.dActualMinorCompressionStress = compressionCap.AllowCompStressT[critical].Demand;
                            this._criticalCompressionResults.dMinorAllowableCompressionStress = compressionCap.AllowCompStressT[critical].Capacity;
                            if (intermediateRes.Ae[critical] != null)
                                this._criticalCompressionResults.dMinorCompressionArea = this._criticalCompressionResults.dMinorCompressionArea = intermediateRes.Ae[critical].Value;
                            if (intermediateRes.EffectiveSlendernesst[critical] != null)
                                this._criticalCompressionResults.dMinorEffectiveSlender = intermediateRes.EffectiveSlendernesst[critical].Value;
                            this._criticalCompressionResults.dMinorBucklingClass = (int)intermediateRes.BucklingClassY[critical];
                            if (intermediateRes.LambdaNonDimensionalEffectiveSlendernessRatiot[critical] != null)
                                this._criticalCompressionResults.dMinorLambdaNonDimSlenRato = intermediateRes.LambdaNonDimensionalEffectiveSlendernessRatiot[critical].Value;
                            if (intermediateRes.FcdDesignCompressiveStresst[critical] != null)
                                this._criticalCompressionResults.dMinorFcd = intermediateRes.FcdDesignCompressiveStresst[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalCompressionResults.strMinorCompressionCriticalReference = (compressionCap.AllowCompStressT[critical].References != null) ? compressionCap.AllowCompStressT[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles the flexural-torsional compression check alone. There is no slenderness
        /// companion and no area value here. It uses the FTB buckling class, Lambda_e and the FTB
        /// design compressive stress at this check's index.
        /// </summary>
        private void _ExtractCompFTBResults(IMemberDesignResults07WSD results2007WSD)
        {
            IAxialCompressionCapacities07WSD compressionCap = results2007WSD.AxialCompressionCapacitiesWSD;
            IAxialCompressionIntermediateResults07LSD intermediateRes = results2007WSD.AxialCompressionIntermediateResultsWSD;

            if (compressionCap != null)
            {
                int critical = -1;
                if (compressionCap.AllowCompStress_FTB != null)
                {
                    critical = compressionCap.AllowCompStress_FTB.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(compressionCap.AllowCompStress_FTB[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalCompressionResults.dCompFTBCriticalLoadCase = loadCase;
                            this._criticalCompressionResults.dCompFTBCriticalSect = section;
                            this._criticalCompressionResults.dCompFTBCriticalStressRatio = compressionCap.AllowCompStress_FTB[critical].Ratio;
                            this._criticalCompressionResults.dActualCompFTBStress = compressionCap.AllowCompStress_FTB[critical].Demand;
                            this._criticalCompressionResults.dAllowableCompFTBStress = compressionCap.AllowCompStress_FTB[critical].Capacity;

                            // As with the axis buckling classes, this cast reads the enum's
                            // numeric value directly. It runs whenever the ratio passed the NaN
                            // gate.
                            this._criticalCompressionResults.dCompBucklingClassFTB = (int)intermediateRes.BucklingClassFTB[critical];
                            if (intermediateRes.Lambda_e[critical] != null)
                                this._criticalCompressionResults.dCompLambdaNonDimSlenRatoFTB = intermediateRes.Lambda_e[critical].Value;
                            if (intermediateRes.FcdDesignCompressiveStressFTB[critical] != null)
                                this._criticalCompressionResults.dCompFcdFTB = intermediateRes.FcdDesignCompressiveStressFTB[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalCompressionResults.strdCompFTBCriticalReference = (compressionCap.AllowCompStress_FTB[critical].References != null) ? compressionCap.AllowCompStress_FTB[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the major-axis shear fields from AllowShearStressR at its governing index. Demand
        /// becomes the actual stress and Capacity the allowable one. Eight intermediate values
        /// follow, each copied only when its entry exists.
        /// </summary>
        private void _ExtractMajorShearResults(IMemberDesignResults07WSD results2007WSD)
        {
            IShearCapacities07WSD ShearCap = results2007WSD.ShearCapacitiesWSD;
            IShearIntermediateResults07WSD intermediateRes = results2007WSD.ShearIntermediateResultsWSD;

            if (ShearCap != null)
            {
                int critical = -1;
                if (ShearCap.AllowShearStressR != null)
                {
                    critical = ShearCap.AllowShearStressR.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(ShearCap.AllowShearStressR[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalShearResults.ShearMajorCriticalLoadCase = loadCase;
                            this._criticalShearResults.ShearMajorCriticalSect = section;
                            this._criticalShearResults.ShearMajorCriticalStressRatio = ShearCap.AllowShearStressR[critical].Ratio;
                            this._criticalShearResults.ActualShearMajorStress = ShearCap.AllowShearStressR[critical].Demand;
                            this._criticalShearResults.AllowableShearMajorStress = ShearCap.AllowShearStressR[critical].Capacity;

                            if (intermediateRes.Avr[critical] != null)
                                this._criticalShearResults.MajorShearArea = intermediateRes.Avr[critical].Value;
                            if (intermediateRes.Kvr[critical] != null)
                                this._criticalShearResults.MajorKv = intermediateRes.Kvr[critical].Value;
                            if (intermediateRes.TauCREr[critical] != null)
                                this._criticalShearResults.MajorTauCRE = intermediateRes.TauCREr[critical].Value;
                            if (intermediateRes.LambdaWr[critical] != null)
                                this._criticalShearResults.MajorLambdaW = intermediateRes.LambdaWr[critical].Value;
                            if (intermediateRes.Taubr[critical] != null)
                                this._criticalShearResults.MajorTaub = intermediateRes.Taubr[critical].Value;
                            if (intermediateRes.Vnr[critical] != null)
                                this._criticalShearResults.MajorVn = intermediateRes.Vnr[critical].Value;
                            if (intermediateRes.AllowablePureShearStressr[critical] != null)
                                this._criticalShearResults.MajorAllowablePureShearStress = intermediateRes.AllowablePureShearStressr[critical].Value;
                            if (intermediateRes.AllowableShearBucklingStressr[critical] != null)
                                this._criticalShearResults.MajorAllowableShearBucklingStress = intermediateRes.AllowableShearBucklingStressr[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalShearResults.strShearMajorCriteria = (ShearCap.AllowShearStressR[critical].References != null) ? ShearCap.AllowShearStressR[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the major-axis shear extractor, using AllowShearStressT and the t-suffixed
        /// intermediate arrays at the minor check's own index.
        /// </summary>
        private void _ExtractMinorShearResults(IMemberDesignResults07WSD results2007WSD)
        {
            IShearCapacities07WSD ShearCap = results2007WSD.ShearCapacitiesWSD;
            IShearIntermediateResults07WSD intermediateRes = results2007WSD.ShearIntermediateResultsWSD;

            if (ShearCap != null)
            {
                int critical = -1;
                if (ShearCap.AllowShearStressT != null)
                {
                    critical = ShearCap.AllowShearStressT.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(ShearCap.AllowShearStressT[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalShearResults.ShearMinorCriticalLoadCase = loadCase;
                            this._criticalShearResults.ShearMinorCriticalSect = section;
                            this._criticalShearResults.ShearMinorCriticalStressRatio = ShearCap.AllowShearStressT[critical].Ratio;
                            this._criticalShearResults.ActualShearMinorStress = ShearCap.AllowShearStressT[critical].Demand;
                            this._criticalShearResults.AllowableShearMinorStress = ShearCap.AllowShearStressT[critical].Capacity;

                            if (intermediateRes.Avt[critical] != null)
                                this._criticalShearResults.MinorShearArea = intermediateRes.Avt[critical].Value;
                            if (intermediateRes.Kvt[critical] != null)
                                this._criticalShearResults.MinorKv = intermediateRes.Kvt[critical].Value;
                            if (intermediateRes.TauCREt[critical] != null)
                                this._criticalShearResults.MinorTauCRE = intermediateRes.TauCREt[critical].Value;
                            if (intermediateRes.LambdaWt[critical] != null)
                                this._criticalShearResults.MinorLambdaW = intermediateRes.LambdaWt[critical].Value;
                            if (intermediateRes.Taubt[critical] != null)
                                this._criticalShearResults.MinorTaub = intermediateRes.Taubt[critical].Value;
                            if (intermediateRes.Vnt[critical] != null)
                                this._criticalShearResults.MinorVn = intermediateRes.Vnt[critical].Value;
                            if (intermediateRes.AllowablePureShearStresst[critical] != null)
                                this._criticalShearResults.MinorAllowablePureShearStress = intermediateRes.AllowablePureShearStresst[critical].Value;
                            if (intermediateRes.AllowableShearBucklingStresst[critical] != null)
                                this._criticalShearResults.MinorAllowableShearBucklingStress = intermediateRes.AllowableShearBucklingStresst[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalShearResults.strShearMinorCriteria = (ShearCap.AllowShearStressT[critical].References != null) ? ShearCap.AllowShearStressT[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the major-axis tensile bending fields. When the criteria report no continuous
        /// lateral-torsional restraint, it also fills the laterally-unsupported intermediate values
        /// at this check's index. The compressive extractor that runs next may overwrite most of
        /// those intermediate values.
        /// </summary>
        private void _ExtractMajorBendingTensile(IMemberDesignCriteria07WSD criteria2007, IMemberDesignResults07WSD results2007WSD)
        {
            IBendingCapacities07WSD bendingCap = results2007WSD.BendingCapacitiesWSD;
            IBendingIntermediateResults07WSD intermediateRes = results2007WSD.BendingIntermediateResultsWSD;

            if (bendingCap != null)
            {
                int critical = -1;
                if (bendingCap.AllowBendTenStressR != null)
                {
                    critical = bendingCap.AllowBendTenStressR.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(bendingCap.AllowBendTenStressR[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalFlexureResults.MajorBendingTensileCriticalLoadCase = loadCase;
                            this._criticalFlexureResults.MajorBendingTensileCriticalSect = section;
                            this._criticalFlexureResults.AllowableBendingTensileMajorStress = bendingCap.AllowBendTenStressR[critical].Capacity;
                            this._criticalFlexureResults.ActualBendingTensileMajorStress = bendingCap.AllowBendTenStressR[critical].Demand;
                            this._criticalFlexureResults.MajorBendingTensileCriticalStressRatio = bendingCap.AllowBendTenStressR[critical].Ratio;

                            // IsLaterallySupported is set to 1 or 0 from the criteria flag. Both
                            // major-axis extractors write it, and the later one leaves the final
                            // value.
                            if (criteria2007.ContinuousLateralTorsionalRestraint)
                                this._criticalFlexureResults.IsLaterallySupported = 1;
                            else
                                this._criticalFlexureResults.IsLaterallySupported = 0;

                            // Mcr, LambdaLT, fbd and Beta_b are copied only for the unrestrained
                            // case. For a restrained member these fields are never written by this
                            // method.
                            if (this._criticalFlexureResults.IsLaterallySupported == 0)
                            {
                                if (intermediateRes.ZerEffectiveElasticSectionModulusTenFlange[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Ze_ten = intermediateRes.ZerEffectiveElasticSectionModulusTenFlange[critical].Value;
                                if (intermediateRes.ZprEffectivePlasticSectionModulus[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Zp = intermediateRes.ZprEffectivePlasticSectionModulus[critical].Value;
                                if (intermediateRes.McrElasticCriticalMoment[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Mcr = intermediateRes.McrElasticCriticalMoment[critical].Value;
                                if (intermediateRes.LambdaLT[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.LambdaLT = intermediateRes.LambdaLT[critical].Value;
                                if (intermediateRes.FbdDesignBedingCompressiveStress[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.fbd = intermediateRes.FbdDesignBedingCompressiveStress[critical].Value;
                                if (intermediateRes.Betabr[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Beta_b = intermediateRes.Betabr[critical].Value;
                            }
                        }
                        // This runs for any valid index, including one whose ratio was NaN. In
                        // that case only the clause text is updated.
                        References07WSD o = new References07WSD();
                        this._criticalFlexureResults.strMajorBendingTensileCriteria = (bendingCap.AllowBendTenStressR[critical].References != null) ? bendingCap.AllowBendTenStressR[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                    }
                }

            }
        }
        /// <summary>
        /// Fills the major-axis compressive bending fields and, for an unrestrained member, the
        /// same intermediate struct the tensile extractor uses. Ze_comp is the only intermediate
        /// value unique to this check.
        /// </summary>
        private void _ExtractMajorBendingCompressive(IMemberDesignCriteria07WSD criteria2007, IMemberDesignResults07WSD results2007WSD)
        {
            IBendingCapacities07WSD bendingCap = results2007WSD.BendingCapacitiesWSD;
            IBendingIntermediateResults07WSD intermediateRes = results2007WSD.BendingIntermediateResultsWSD;

            if (bendingCap != null)
            {
                int critical = -1;
                if (bendingCap.AllowBendCompStressR != null)
                {
                    critical = bendingCap.AllowBendCompStressR.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(bendingCap.AllowBendCompStressR[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalFlexureResults.MajorBendingCompressiveCriticalLoadCase = loadCase;
                            this._criticalFlexureResults.MajorBendingCompressiveCriticalSect = section;
                            this._criticalFlexureResults.AllowableBendingCompressiveMajorStress = bendingCap.AllowBendCompStressR[critical].Capacity;
                            this._criticalFlexureResults.ActualBendingCompressiveMajorStress = bendingCap.AllowBendCompStressR[critical].Demand;
                            this._criticalFlexureResults.MajorBendingCompressiveCriticalStressRatio = bendingCap.AllowBendCompStressR[critical].Ratio;

                            // This is the same restraint test as in the tensile extractor, so when
                            // both run they write the same value here.
                            if (criteria2007.ContinuousLateralTorsionalRestraint == true)
                                this._criticalFlexureResults.IsLaterallySupported = 1;
                            else
                                this._criticalFlexureResults.IsLaterallySupported = 0;

                            if (this._criticalFlexureResults.IsLaterallySupported == 0)
                            {
                                if (intermediateRes.ZerEffectiveElasticSectionModulusCompFlange[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Ze_comp = intermediateRes.ZerEffectiveElasticSectionModulusCompFlange[critical].Value;
                                if (intermediateRes.ZprEffectivePlasticSectionModulus[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Zp = intermediateRes.ZprEffectivePlasticSectionModulus[critical].Value;
                                if (intermediateRes.McrElasticCriticalMoment[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Mcr = intermediateRes.McrElasticCriticalMoment[critical].Value;
                                if (intermediateRes.LambdaLT[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.LambdaLT = intermediateRes.LambdaLT[critical].Value;
                                if (intermediateRes.FbdDesignBedingCompressiveStress[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.fbd = intermediateRes.FbdDesignBedingCompressiveStress[critical].Value;
                                if (intermediateRes.Betabr[critical] != null)
                                    this._criticalFlexureResults.BendingMajorIntermediateResLatUnsupp.Beta_b = intermediateRes.Betabr[critical].Value;
                            }
                        }
                        References07WSD o = new References07WSD();
                        this._criticalFlexureResults.strMajorBendingCompressiveCriteria = (bendingCap.AllowBendCompStressR[critical].References != null) ? bendingCap.AllowBendCompStressR[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Fills only ratio, demand, allowable, load case and section for minor-axis tensile
        /// bending. There is no lateral-support test and there are no intermediate values. The
        /// clause text is written for any valid index, as in the major-axis extractors.
        /// </summary>
        private void _ExtractMinorBendingTensile(IMemberDesignCriteria07WSD criteria2007, IMemberDesignResults07WSD results2007WSD)
        {
            IBendingCapacities07WSD bendingCap = results2007WSD.BendingCapacitiesWSD;
            IBendingIntermediateResults07WSD intermediateRes = results2007WSD.BendingIntermediateResultsWSD;

            if (bendingCap != null)
            {
                int critical = -1;
                if (bendingCap.AllowBendTenStressT != null)
                {
                    critical = bendingCap.AllowBendTenStressT.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(bendingCap.AllowBendTenStressT[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalFlexureResults.MinorBendingTensileCriticalLoadCase = loadCase;
                            this._criticalFlexureResults.MinorBendingTensileCriticalSect = section;
                            this._criticalFlexureResults.AllowableBendingTensileMinorStress = bendingCap.AllowBendTenStressT[critical].Capacity;
                            this._criticalFlexureResults.ActualBendingTensileMinorStress = bendingCap.AllowBendTenStressT[critical].Demand;
                            this._criticalFlexureResults.MinorBendingTensileCriticalStressRatio = bendingCap.AllowBendTenStressT[critical].Ratio;
                        }
                        References07WSD o = new References07WSD();
                        this._criticalFlexureResults.strMinorBendingTensileCriteria = (bendingCap.AllowBendTenStressT[critical].References != null) ? bendingCap.AllowBendTenStressT[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Same shape as the minor-axis tensile extractor, using AllowBendCompStressT at its own
        /// governing index.
        /// </summary>
        private void _ExtractMinorBendingCompressive(IMemberDesignCriteria07WSD criteria2007, IMemberDesignResults07WSD results2007WSD)
        {
            IBendingCapacities07WSD bendingCap = results2007WSD.BendingCapacitiesWSD;
            IBendingIntermediateResults07WSD intermediateRes = results2007WSD.BendingIntermediateResultsWSD;

            if (bendingCap != null)
            {
                int critical = -1;
                if (bendingCap.AllowBendCompStressT != null)
                {
                    critical = bendingCap.AllowBendCompStressT.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(bendingCap.AllowBendCompStressT[critical].Ratio))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalFlexureResults.MinorBendingCompressiveCriticalLoadCase = loadCase;
                            this._criticalFlexureResults.MinorBendingCompressiveCriticalSect = section;
                            this._criticalFlexureResults.AllowableBendingCompressiveMinorStress = bendingCap.AllowBendCompStressT[critical].Capacity;
                            this._criticalFlexureResults.ActualBendingCompressiveMinorStress = bendingCap.AllowBendCompStressT[critical].Demand;
                            this._criticalFlexureResults.MinorBendingCompressiveCriticalStressRatio = bendingCap.AllowBendCompStressT[critical].Ratio;
                        }
                        References07WSD o = new References07WSD();
                        this._criticalFlexureResults.strMinorBendingCompressiveCriteria = (bendingCap.AllowBendCompStressT[critical].References != null) ? bendingCap.AllowBendCompStressT[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the tension-plus-bending interaction fields. The entry's Capacity is both the NaN
        /// gate and the stored ratio, and Ratio is not read for this check. The actual and
        /// allowable axial and bending stresses come from the combined-forces intermediate arrays
        /// at the same index.
        /// </summary>
        private void _ExtractTensionBendingResults(IMemberDesignResults07WSD results2007WSD)
        {
            ICombinedForcesCapacities07WSD forcesCom = results2007WSD.CombinedForcesCapacitiesWSD;
            ICombinedForcesIntermediateResults07WSD intermediateRes = results2007WSD.CombinedForcesIntermediateResultsWSD;

            if (forcesCom != null)
            {
                int critical = -1;
                if (forcesCom.AxialTensionAndBendingInteractionWSD != null)
                {
                    critical = forcesCom.AxialTensionAndBendingInteractionWSD.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(forcesCom.AxialTensionAndBendingInteractionWSD[critical].Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalInteractionResults.TenBendInteractionCriticalLoadCase = loadCase;
                            this._criticalInteractionResults.TenBendInteractionCriticalSect = section;
                            this._criticalInteractionResults.TenBendInteractionCriticalStressRatio = forcesCom.AxialTensionAndBendingInteractionWSD[critical].Capacity;

                            if (intermediateRes.ft[critical] != null)
                                this._criticalInteractionResults.ActualTenCriticalStress = intermediateRes.ft[critical].Value;
                            if (intermediateRes.fat[critical] != null)
                                this._criticalInteractionResults.AllowableTenCriticalStress = intermediateRes.fat[critical].Value;

                            if (intermediateRes.fbty[critical] != null)
                                this._criticalInteractionResults.ActualMinorBendingTenStress = intermediateRes.fbty[critical].Value;
                            if (intermediateRes.fabty[critical] != null)
                                this._criticalInteractionResults.AllowableMinorBendingTenStress = intermediateRes.fabty[critical].Value;

                            if (intermediateRes.fbtz[critical] != null)
                                this._criticalInteractionResults.ActualMajorBendingTenStress = intermediateRes.fbtz[critical].Value;
                            if (intermediateRes.fabtz[critical] != null)
                                this._criticalInteractionResults.AllowableMajorBendingTenStress = intermediateRes.fabtz[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalInteractionResults.strCombTenBendCriteria = (forcesCom.AxialTensionAndBendingInteractionWSD[critical].References != null) ? forcesCom.AxialTensionAndBendingInteractionWSD[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills the compression-plus-bending strength check. Its actual compression and bending
        /// stresses go into fields that eq1 and eq2 also write. Because those two run later, these
        /// values survive only where their own entries are absent.
        /// </summary>
        private void _ExtractCompressionBendingMembStrengthResults(IMemberDesignResults07WSD results2007WSD)
        {
            ICombinedForcesCapacities07WSD forcesCom = results2007WSD.CombinedForcesCapacitiesWSD;
            ICombinedForcesIntermediateResults07WSD intermediateRes = results2007WSD.CombinedForcesIntermediateResultsWSD;

            if (forcesCom != null)
            {
                int critical = -1;
                if (forcesCom.AxialCompressionAndBendingMemberStrengthRequirementWSD != null)
                {
                    critical = forcesCom.AxialCompressionAndBendingMemberStrengthRequirementWSD.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(forcesCom.AxialCompressionAndBendingMemberStrengthRequirementWSD[critical].Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalInteractionResults.CompBendMembStrengthCriticalLoadCase = loadCase;
                            this._criticalInteractionResults.CompBendMembStrengthCriticalSect = section;
                            this._criticalInteractionResults.CompBendMembStrengthCriticalRatio = forcesCom.AxialCompressionAndBendingMemberStrengthRequirementWSD[critical].Capacity;

                            if (intermediateRes.fc[critical] != null)
                                this._criticalInteractionResults.ActualCompCriticalStress = intermediateRes.fc[critical].Value;
                            if (intermediateRes.fbcy[critical] != null)
                                this._criticalInteractionResults.ActualMinorBendingCompStress = intermediateRes.fbcy[critical].Value;
                            if (intermediateRes.fabcy[critical] != null)
                                this._criticalInteractionResults.AllowableMinorBendingCompStress = intermediateRes.fabcy[critical].Value;

                            if (intermediateRes.fbcz[critical] != null)
                                this._criticalInteractionResults.ActualMajorBendingCompStress = intermediateRes.fbcz[critical].Value;
                            if (intermediateRes.fabcz[critical] != null)
                                this._criticalInteractionResults.AllowableMajorBendingCompStress = intermediateRes.fabcz[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalInteractionResults.strCombCompBendMembStrengthCriteria = (forcesCom.AxialCompressionAndBendingMemberStrengthRequirementWSD[critical].References != null) ? forcesCom.AxialCompressionAndBendingMemberStrengthRequirementWSD[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Eq1 adds the minor-axis allowable compression, facy, and writes Ky and KLT into its own
        /// nested struct. It also overwrites the shared stress fields at eq1's index where entries
        /// exist.
        /// </summary>
        private void _ExtractCompressionBendingMembStabilityEq1Results(IMemberDesignResults07WSD results2007WSD)
        {
            ICombinedForcesCapacities07WSD forcesCom = results2007WSD.CombinedForcesCapacitiesWSD;
            ICombinedForcesIntermediateResults07WSD intermediateRes = results2007WSD.CombinedForcesIntermediateResultsWSD;

            if (forcesCom != null)
            {
                int critical = -1;
                if (forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1 != null)
                {
                    critical = forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1[critical].Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalLoadCase = loadCase;
                            this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalSect = section;
                            this._criticalInteractionResults.CompBendMembStabilityEq1_CriticalRatio = forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1[critical].Capacity;

                            if (intermediateRes.fc[critical] != null)
                                this._criticalInteractionResults.ActualCompCriticalStress = intermediateRes.fc[critical].Value;
                            if (intermediateRes.facy[critical] != null)
                                this._criticalInteractionResults.AllowableCompMinorCriticalStress = intermediateRes.facy[critical].Value;
                            if (intermediateRes.fbcy[critical] != null)
                                this._criticalInteractionResults.ActualMinorBendingCompStress = intermediateRes.fbcy[critical].Value;
                            if (intermediateRes.fabcy[critical] != null)
                                this._criticalInteractionResults.AllowableMinorBendingCompStress = intermediateRes.fabcy[critical].Value;

                            if (intermediateRes.fbcz[critical] != null)
                                this._criticalInteractionResults.ActualMajorBendingCompStress = intermediateRes.fbcz[critical].Value;
                            if (intermediateRes.fabcz[critical] != null)
                                this._criticalInteractionResults.AllowableMajorBendingCompStress = intermediateRes.fabcz[critical].Value;

                            if (intermediateRes.Ky[critical] != null)
                                this._criticalInteractionResults.CompBendMembStabilityEq1_InterRes.Ky = intermediateRes.Ky[critical].Value;
                            if (intermediateRes.KLT[critical] != null)
                                this._criticalInteractionResults.CompBendMembStabilityEq1_InterRes.K_LT = intermediateRes.KLT[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalInteractionResults.strCombCompBendMembStablityCriteria1 = (forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1[critical].References != null) ? forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq1[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Eq2 adds the major-axis allowable compression, facz, and writes Ky and Kz into its own
        /// nested struct. As the last interaction extractor, it leaves the final values in the
        /// shared stress fields wherever its entries exist.
        /// </summary>
        private void _ExtractCompressionBendingMembStabilityEq2Results(IMemberDesignResults07WSD results2007WSD)
        {
            ICombinedForcesCapacities07WSD forcesCom = results2007WSD.CombinedForcesCapacitiesWSD;
            ICombinedForcesIntermediateResults07WSD intermediateRes = results2007WSD.CombinedForcesIntermediateResultsWSD;

            if (forcesCom != null)
            {
                int critical = -1;
                if (forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2 != null)
                {
                    critical = forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2.CriticalForce;
                    if (critical > -1)
                    {
                        int loadCase = -1, section = -1;
                        if (!Double.IsNaN(forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2[critical].Capacity))
                        {
                            this.OwnerMember.GetSectionForceInfoFromIndex(critical, ref loadCase, ref section);
                            this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalLoadCase = loadCase;
                            this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalSect = section;
                            this._criticalInteractionResults.CompBendMembStabilityEq2_CriticalRatio = forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2[critical].Capacity;

                            if (intermediateRes.fc[critical] != null)
                                this._criticalInteractionResults.ActualCompCriticalStress = intermediateRes.fc[critical].Value;
                            if (intermediateRes.facz[critical] != null)
                                this._criticalInteractionResults.AllowableCompMajorCriticalStress = intermediateRes.facz[critical].Value;
                            if (intermediateRes.fbcy[critical] != null)
                                this._criticalInteractionResults.ActualMinorBendingCompStress = intermediateRes.fbcy[critical].Value;
                            if (intermediateRes.fabcy[critical] != null)
                                this._criticalInteractionResults.AllowableMinorBendingCompStress = intermediateRes.fabcy[critical].Value;

                            if (intermediateRes.fbcz[critical] != null)
                                this._criticalInteractionResults.ActualMajorBendingCompStress = intermediateRes.fbcz[critical].Value;
                            if (intermediateRes.fabcz[critical] != null)
                                this._criticalInteractionResults.AllowableMajorBendingCompStress = intermediateRes.fabcz[critical].Value;

                            if (intermediateRes.Ky[critical] != null)
                                this._criticalInteractionResults.CompBendMembStabilityEq2_InterRes.Ky = intermediateRes.Ky[critical].Value;
                            if (intermediateRes.Kz[critical] != null)
                                this._criticalInteractionResults.CompBendMembStabilityEq2_InterRes.Kz = intermediateRes.Kz[critical].Value;

                            References07WSD o = new References07WSD();
                            this._criticalInteractionResults.strCombCompBendMembStablityCriteria2 = (forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2[critical].References != null) ? forcesCom.AxialCompressionAndBendingMemberStabilityRequirementWSD_eq2[critical].References.ToTextSeparatedByComma(o) : String.Empty;
                        }
                    }
                }
            }
        }

        #region membersDesignApi

        /// <summary>
        /// Get the critical results from member.
        /// </summary>
        /// <param name="resultData">A nint of critical result.</param>
        public override void GetCriticalResults(nint resultData)
        {
            // Copies the struct into caller memory. resultData must point to a block of at least
            // the struct's marshalled size. Passing true asks the marshaller to release what the
            // block held before writing, so the block must already hold a valid instance of this
            // layout.
            try
            {
                Marshal.StructureToPtr(this._criticalResults, resultData, true);
            }
            catch (Exception ex)
            {
                // Failures are logged with the member number and swallowed. The caller's buffer
                // may then be left unchanged or partly written.
                this.DesignDriver.LogExceptionMessage(string.Format("getting critical results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Same pattern as GetCriticalResults, for the compression struct built by the three
        /// compression extractors.
        /// </summary>
        public override void GetCompressionResults(nint resultData)
        {
            try
            {
                Marshal.StructureToPtr(this._criticalCompressionResults, resultData, true);
            }
            catch (Exception ex)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting compression results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Same pattern, for the tension struct built by _ExtractTensionResults.
        /// </summary>
        public override void GetTensionResults(nint resultData)
        {
            try
            {
                Marshal.StructureToPtr(this._criticalTensionResults, resultData, true);
            }
            catch (Exception ex)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting tension results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Same pattern, for the shear struct filled by the two shear extractors.
        /// </summary>
        public override void GetShearResults(nint resultData)
        {
            try
            {
                Marshal.StructureToPtr(this._criticalShearResults, resultData, true);
            }
            catch (Exception ex)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting shear results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Same pattern, for the flexure struct, including the nested laterally-unsupported values.
        /// </summary>
        public override void GetFlexureResults(nint resultData)
        {
            try
            {
                Marshal.StructureToPtr(this._criticalFlexureResults, resultData, true);
            }
            catch (Exception ex)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting flexure results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// This class produces no torsion values, so the caller's buffer is left as it was passed
        /// in.
        /// </summary>
        public override void GetTorsionResults(nint resultData)
        {
        }
        /// <summary>
        /// Same pattern, for the interaction struct that the four interaction extractors fill.
        /// </summary>
        public override void GetInteractionResults(nint resultData)
        {
            try
            {
                Marshal.StructureToPtr(this._criticalInteractionResults, resultData, true);
            }
            catch (Exception ex)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting interaction results for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Only the exact, case-sensitive name "SectionClassification" writes anything. Any other
        /// name leaves the buffer untouched and logs nothing.
        /// </summary>
        public override void GetSpecialResults(string resultName, nint resultData)
        {
            try
            {
                if (resultName == "SectionClassification")
                {
                    Marshal.StructureToPtr(this._criticalSlendernessResults, resultData, true);
                }

            }
            catch (Exception ex)
            {
                // The resultName argument fills placeholder {2}, after the member number and the
                // message.
                this.DesignDriver.LogExceptionMessage(string.Format("getting special results '{2}' for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message, resultName));
            }
        }
        /// <summary>
        /// Returns the section name held by the base class. GetSelectedSectionProperty also writes
        /// this name into the caller's struct.
        /// </summary>
        public override string GetDesignSectionName()
        {
            return this.DesignSectionName;
        }
        public override void GetSelectedSectionProperty(nint sectionData)
        {
            try
            {
                // The caller's struct is read first because its iSectionType and iDesignCode
                // select how the section data is produced. propertyData is a managed copy, so
                // later changes reach the caller only through the write-back below.
                SectionDataSTRUCT propertyData = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));
                // With no selected section, the buffer is neither read back into nor rewritten.
                // The caller keeps what it sent.
                if (this.SelectedSection != null)
                {
                    // The integer section type from the caller is parsed into the section-type
                    // enum, which the helper needs.
                    Common.MemberDesignEnums.SectionTypes type = Common.Helpers.EnumHelper.ParseEnumValue<Common.MemberDesignEnums.SectionTypes>(propertyData.iSectionType);
                    propertyData.strSectionName = this.DesignSectionName;
                    // The helper receives the selected section, the parsed type, the caller's
                    // design code and the daSectionProps array of the managed copy.
                    Common.Helpers.SteelSectionHelper.GetSectionDataFromISection(this.SelectedSection, type, propertyData.iDesignCode, propertyData.daSectionProps);
                    // Writes the updated copy, including the section name and the property array,
                    // back to the same caller memory. As with the other exports, the true argument
                    // releases what that memory held first.
                    Marshal.StructureToPtr(propertyData, sectionData, true);
                }
            }
            catch (Exception ex)
            {
                this.DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}", this.OwnerMember.MemberNo, ex.Message));
            }
        }
        #endregion
    }
}
