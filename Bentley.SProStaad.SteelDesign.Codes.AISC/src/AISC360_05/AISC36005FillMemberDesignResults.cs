/*
 * Builds one collated design result for a member out of per-station results, one check at a time.
 * For each check the caller passes the governing station's result as source, the collated result
 * as target, and that station's position as index. Each Fill reads one result group of source and
 * writes it into the same group of target, storing index in that check's section field rather than
 * whatever source held there. Most fills copy only their own check's fields, so several fills can
 * build one group from different stations; the general, torsion and seismic fills replace their
 * whole group. The class has no fields, so one instance can serve any number of members.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    /// <summary>
    /// Collates the results of a tapered member's section stations into one result: each Fill
    /// copies one check's group of values from a station's result into the collated one, with the
    /// station's position as the critical section. The caller decides which station governs.
    /// </summary>
    public class AISC36005FillMemberDesignResults
    {
        /// <summary>
        /// Takes the general result group from source in one assignment, so every field of target's
        /// group comes from the chosen station, not only the ones a per-check fill would touch. No
        /// other method in the class writes this group, so calling it before or after the per-check
        /// fills gives the same target. Example: with stations 0 to 4 and station 3 governing, the
        /// caller passes station 3's result and index 3, and target's CriticalSection reads 3.
        /// </summary>
        public void FillCriticalResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            target._criticalResults = source._criticalResults;
            // This has to follow the group assignment, which otherwise leaves source's own section
            // value in place of the caller's index.
            target._criticalResults.CriticalSection = index;
        }

        #region Compression

        /// <summary>
        /// Copies the major axis compression check: load case, capacity, force, ratio, area and the
        /// buckling values behind the capacity, plus both element classifications with their limits
        /// and values. dHFactor and dActualSlendernessRatio are copied only here. In target they
        /// therefore follow the station that governs major axis compression, even when the minor or
        /// FTB compression values are taken from another station.
        /// </summary>
        public void FillMajorCompressionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalCompressionResults;
            target._criticalCompressionResults.dMajorCompressionCriticalLoadCase = s.dMajorCompressionCriticalLoadCase;
            target._criticalCompressionResults.dMajorCompressionCapacity = s.dMajorCompressionCapacity;
            target._criticalCompressionResults.dMajorCompressionForce = s.dMajorCompressionForce;
            // The section written is the caller's index, never source's
            // dMajorCompressionCriticalSect. If station 2 governs, the caller passes index 2 and
            // the collated result reports 2, whatever source held in that field.
            target._criticalCompressionResults.dMajorCompressionCriticalSect = index;
            target._criticalCompressionResults.dMajorCompressionCriticalRatio = s.dMajorCompressionCriticalRatio;
            target._criticalCompressionResults.dMajorCompressionArea = s.dMajorCompressionArea;
            target._criticalCompressionResults.dMajorEffectiveSlender = s.dMajorEffectiveSlender;
            target._criticalCompressionResults.dMajorCompressionCriticalStress = s.dMajorCompressionCriticalStress;
            target._criticalCompressionResults.dMajorElasticBucklingStress = s.dMajorElasticBucklingStress;
            target._criticalCompressionResults.dMajorEffectiveLenFact = s.dMajorEffectiveLenFact;
            target._criticalCompressionResults.dMajorUnbracedLength = s.dMajorUnbracedLength;
            target._criticalCompressionResults.dHFactor = s.dHFactor;
            target._criticalCompressionResults.dMajorNominalCompressionStrength = s.dMajorNominalCompressionStrength;
            target._criticalCompressionResults.dActualSlendernessRatio = s.dActualSlendernessRatio;
            target._criticalCompressionResults.strMajorCompressionCriticalReference = s.strMajorCompressionCriticalReference;
            // The element classification goes with the major axis check.
            target._criticalCompressionResults.StiffnedElementSectionClass = s.StiffnedElementSectionClass;
            target._criticalCompressionResults.UnStiffnedElementSectionClass = s.UnStiffnedElementSectionClass;
            // Limits and values are copied in pairs, so each limit in target is checked against a
            // value from the same station.
            target._criticalCompressionResults.StiffnedSectionLimit = s.StiffnedSectionLimit;
            target._criticalCompressionResults.StiffnedSectionValue = s.StiffnedSectionValue;
            target._criticalCompressionResults.UnStiffnedSectionLimit = s.UnStiffnedSectionLimit;
            target._criticalCompressionResults.UnStiffnedSectionValue = s.UnStiffnedSectionValue;
            target._criticalCompressionResults.strCompressionStiffenedClassificationReference = s.strCompressionStiffenedClassificationReference;
            target._criticalCompressionResults.strCompressionUnstiffenedClassificationReference = s.strCompressionUnstiffenedClassificationReference;
        }

        /// <summary>
        /// Follows the major fill's pattern with the minor axis fields only. It copies no
        /// classification, H factor or slenderness ratio, so those keep whatever the major fill
        /// last wrote. Every other field of target's compression group is left untouched, so the
        /// minor check can come from a different station than the major one.
        /// </summary>
        public void FillMinorCompressionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalCompressionResults;
            target._criticalCompressionResults.dMinorCompressionCriticalLoadCase = s.dMinorCompressionCriticalLoadCase;
            target._criticalCompressionResults.dMinorCompressionCapacity = s.dMinorCompressionCapacity;
            target._criticalCompressionResults.dMinorCompressionForce = s.dMinorCompressionForce;
            // Minor axis section gets the caller's index; the major and FTB section fields are not
            // changed here.
            target._criticalCompressionResults.dMinorCompressionCriticalSect = index;
            target._criticalCompressionResults.dMinorCompressionCriticalRatio = s.dMinorCompressionCriticalRatio;
            target._criticalCompressionResults.dMinorCompressionArea = s.dMinorCompressionArea;
            target._criticalCompressionResults.dMinorEffectiveSlender = s.dMinorEffectiveSlender;
            target._criticalCompressionResults.dMinorCompressionCriticalStress = s.dMinorCompressionCriticalStress;
            target._criticalCompressionResults.dMinorElasticBucklingStress = s.dMinorElasticBucklingStress;
            target._criticalCompressionResults.dMinorEffectiveLenFact = s.dMinorEffectiveLenFact;
            target._criticalCompressionResults.dMinorUnbracedLength = s.dMinorUnbracedLength;
            target._criticalCompressionResults.dMinorNominalCompressionStrength = s.dMinorNominalCompressionStrength;
            target._criticalCompressionResults.strMinorCompressionCriticalReference = s.strMinorCompressionCriticalReference;
        }

        /// <summary>
        /// Copies the FTB compression check, from load case and ratio through the area, critical
        /// stress and nominal strength. None of these fields is written by the major or minor fill.
        /// The three compression fills can therefore each take a different station and still land
        /// in one compression group of target, in any order.
        /// </summary>
        public void FillFTBCompressionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalCompressionResults;
            target._criticalCompressionResults.dFTBCriticalLoadCase = s.dFTBCriticalLoadCase;
            target._criticalCompressionResults.dFTBCapacity = s.dFTBCapacity;
            target._criticalCompressionResults.dFTBForce = s.dFTBForce;
            // Same rule as the other fills: the reported FTB section is the caller's index, not
            // source's stored value.
            target._criticalCompressionResults.dFTBCriticalSect = index;
            target._criticalCompressionResults.dFTBCriticalRatio = s.dFTBCriticalRatio;
            target._criticalCompressionResults.dFlexTorBuckArea = s.dFlexTorBuckArea;
            target._criticalCompressionResults.dFlexTorBuckCriticalStress = s.dFlexTorBuckCriticalStress;
            target._criticalCompressionResults.dNominalFTBBuckling = s.dNominalFTBBuckling;
            target._criticalCompressionResults.strFTBCriticalReference = s.strFTBCriticalReference;
        }

        #endregion

        #region Tension, shear, torsion

        /// <summary>
        /// Copies the tension yielding check. The material and net-section values dFYLD, dFU,
        /// dNetSectionFactor and dALPHA are copied only by this fill. In target they come from the
        /// yielding station even when rupture governs at another station, so a rupture result read
        /// later may sit beside material values from a different station.
        /// </summary>
        public void FillTensionYieldingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalTensionResults;
            target._criticalTensionResults.dFYLD = s.dFYLD;
            target._criticalTensionResults.dFU = s.dFU;
            target._criticalTensionResults.dNetSectionFactor = s.dNetSectionFactor;
            target._criticalTensionResults.dALPHA = s.dALPHA;
            target._criticalTensionResults.dTensionPnt = s.dTensionPnt;
            target._criticalTensionResults.TensileCriticalLoadCase = s.TensileCriticalLoadCase;
            target._criticalTensionResults.dTensileCapacity = s.dTensileCapacity;
            target._criticalTensionResults.dTensileForce = s.dTensileForce;
            // Yielding section is set to index; the rupture section is written only by the rupture
            // fill.
            target._criticalTensionResults.dTensileCriticalSection = index;
            target._criticalTensionResults.dTensileCriticalRatio = s.dTensileCriticalRatio;
            target._criticalTensionResults.strTensileCriteria = s.strTensileCriteria;
        }

        /// <summary>
        /// Copies the tension rupture check with its own dAe and dTensionPntRupt. It writes no
        /// field that the yielding fill writes, so the two tension fills can be called on one
        /// target in either order, each from its own station, without overwriting the other.
        /// </summary>
        public void FillTensionRuptureResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalTensionResults;
            target._criticalTensionResults.dTensionPntRupt = s.dTensionPntRupt;
            target._criticalTensionResults.dAe = s.dAe;
            target._criticalTensionResults.TensileRuptCriticalLoadCase = s.TensileRuptCriticalLoadCase;
            target._criticalTensionResults.dTensileRuptureCapacity = s.dTensileRuptureCapacity;
            target._criticalTensionResults.dTensileRuptureForce = s.dTensileRuptureForce;
            target._criticalTensionResults.dTensileRuptCriticalRatio = s.dTensileRuptCriticalRatio;
            target._criticalTensionResults.dTensileRuptCriticalSect = index;
            target._criticalTensionResults.strTensileRuptCriteria = s.strTensileRuptCriteria;
        }

        /// <summary>
        /// Copies the major axis shear check with the area, web shear and buckling coefficients,
        /// nominal shear and web slenderness used for its capacity. Each axis has its own set of
        /// these fields, so this fill and the minor one never overwrite each other's values.
        /// </summary>
        public void FillMajorShearResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalShearResults;
            target._criticalShearResults.ShearMajorCriticalLoadCase = s.ShearMajorCriticalLoadCase;
            target._criticalShearResults.ShearMajorCapacity = s.ShearMajorCapacity;
            target._criticalShearResults.ShearMajorForce = s.ShearMajorForce;
            // Major shear section is the caller's index; source's own section value is dropped.
            target._criticalShearResults.ShearMajorCriticalSect = index;
            target._criticalShearResults.ShearMajorCriticalRatio = s.ShearMajorCriticalRatio;
            target._criticalShearResults.MajorShearArea = s.MajorShearArea;
            target._criticalShearResults.MajorWebShearCoeff = s.MajorWebShearCoeff;
            target._criticalShearResults.MajorShearBucklingCoeff = s.MajorShearBucklingCoeff;
            target._criticalShearResults.MajorNominalShear = s.MajorNominalShear;
            target._criticalShearResults.MajorWebSlenderness = s.MajorWebSlenderness;
            target._criticalShearResults.strShearMajorCriteria = s.strShearMajorCriteria;
        }

        /// <summary>
        /// Mirrors the major shear fill on the minor axis fields. A member whose major shear
        /// governs near one end and minor shear near the other gets each check, with its own
        /// coefficients and slenderness, from its own station.
        /// </summary>
        public void FillMinorShearResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalShearResults;
            target._criticalShearResults.ShearMinorCriticalLoadCase = s.ShearMinorCriticalLoadCase;
            target._criticalShearResults.ShearMinorCapacity = s.ShearMinorCapacity;
            target._criticalShearResults.ShearMinorForce = s.ShearMinorForce;
            target._criticalShearResults.ShearMinorCriticalSect = index;
            target._criticalShearResults.ShearMinorCriticalRatio = s.ShearMinorCriticalRatio;
            target._criticalShearResults.MinorShearArea = s.MinorShearArea;
            target._criticalShearResults.MinorWebShearCoeff = s.MinorWebShearCoeff;
            target._criticalShearResults.MinorShearBucklingCoeff = s.MinorShearBucklingCoeff;
            target._criticalShearResults.MinorNominalShear = s.MinorNominalShear;
            target._criticalShearResults.MinorWebSlenderness = s.MinorWebSlenderness;
            target._criticalShearResults.strShearMinorCriteria = s.strShearMinorCriteria;
        }

        /// <summary>
        /// Like the general fill, takes the torsion group whole and then sets
        /// TorsionCriticalSection to index. Every torsion value in target therefore comes from one
        /// station. No other method in the class writes this group, but the interaction fills keep
        /// their own torsion strengths, apart from this group.
        /// </summary>
        public void FillTorsionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            target._criticalTorsionResults = source._criticalTorsionResults;
            target._criticalTorsionResults.TorsionCriticalSection = index;
        }

        #endregion

        #region Flexure

        /// <summary>
        /// Copies the compression flange yielding check with NominalStrengthCFY and Rpc. The
        /// tension flange fill keeps its own nominal strength and Rpt, so the two flange checks can
        /// be taken from different stations without one overwriting the other.
        /// </summary>
        public void FillCompressionFlangeYieldingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.CompressionFlangeYieldLoadCase = s.CompressionFlangeYieldLoadCase;
            target._criticalFlexureResults.CompressionFlangeYieldRatio = s.CompressionFlangeYieldRatio;
            target._criticalFlexureResults.CompressionFlangeYieldForce = s.CompressionFlangeYieldForce;
            target._criticalFlexureResults.CompressionFlangeYieldCapacity = s.CompressionFlangeYieldCapacity;
            // The compression flange section follows the caller's index; the tension flange
            // section is left to its own fill.
            target._criticalFlexureResults.CompressionFlangeYieldSection = index;
            target._criticalFlexureResults.NominalStrengthCFY = s.NominalStrengthCFY;
            target._criticalFlexureResults.Rpc = s.Rpc;
            target._criticalFlexureResults.strCompressionFlangeYieldCriteria = s.strCompressionFlangeYieldCriteria;
        }

        /// <summary>
        /// Counterpart of the compression flange fill for tension flange yielding, with
        /// NominalStrengthTFY and Rpt. It writes its section field from index in the same way and
        /// touches no other check's fields in the flexure group.
        /// </summary>
        public void FillTensionFlangeYieldingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.TensionFlangeYieldLoadCase = s.TensionFlangeYieldLoadCase;
            target._criticalFlexureResults.TensionFlangeYieldRatio = s.TensionFlangeYieldRatio;
            target._criticalFlexureResults.TensionFlangeYieldForce = s.TensionFlangeYieldForce;
            target._criticalFlexureResults.TensionFlangeYieldCapacity = s.TensionFlangeYieldCapacity;
            target._criticalFlexureResults.TensionFlangeYieldSection = index;
            target._criticalFlexureResults.NominalStrengthTFY = s.NominalStrengthTFY;
            target._criticalFlexureResults.Rpt = s.Rpt;
            target._criticalFlexureResults.strTensionFlangeYieldCriteria = s.strTensionFlangeYieldCriteria;
        }

        /// <summary>
        /// Copies the major axis FLB check, including its nominal strength and stress, and writes
        /// the FLB section from index. The minor FLB fields are separate, so the two axes can come
        /// from different stations.
        /// </summary>
        public void FillMajorFLBResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorFlangeLocalBucklingLoadCase = s.MajorFlangeLocalBucklingLoadCase;
            target._criticalFlexureResults.MajorFlangeLocalBucklingRatio = s.MajorFlangeLocalBucklingRatio;
            target._criticalFlexureResults.MajorFlangeLocalBucklingForce = s.MajorFlangeLocalBucklingForce;
            target._criticalFlexureResults.MajorFlangeLocalBucklingCapacity = s.MajorFlangeLocalBucklingCapacity;
            target._criticalFlexureResults.MajorFlangeLocalBucklingSection = index;
            target._criticalFlexureResults.MajorFlangeLocalBucklingNominalStrength = s.MajorFlangeLocalBucklingNominalStrength;
            target._criticalFlexureResults.MajorFlangeLocalBucklingStress = s.MajorFlangeLocalBucklingStress;
            target._criticalFlexureResults.strMajorFlangeLocalBucklingCriteria = s.strMajorFlangeLocalBucklingCriteria;
        }

        /// <summary>
        /// Minor axis counterpart of the FLB fill, copying the same kinds of values into the minor
        /// FLB fields and setting their section from index.
        /// </summary>
        public void FillMinorFLBResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorFlangeLocalBucklingLoadCase = s.MinorFlangeLocalBucklingLoadCase;
            target._criticalFlexureResults.MinorFlangeLocalBucklingRatio = s.MinorFlangeLocalBucklingRatio;
            target._criticalFlexureResults.MinorFlangeLocalBucklingForce = s.MinorFlangeLocalBucklingForce;
            target._criticalFlexureResults.MinorFlangeLocalBucklingCapacity = s.MinorFlangeLocalBucklingCapacity;
            target._criticalFlexureResults.MinorFlangeLocalBucklingSection = index;
            target._criticalFlexureResults.MinorFlangeLocalBucklingNominalStrength = s.MinorFlangeLocalBucklingNominalStrength;
            target._criticalFlexureResults.MinorFlangeLocalBucklingStress = s.MinorFlangeLocalBucklingStress;
            target._criticalFlexureResults.strMinorFlangeLocalBucklingCriteria = s.strMinorFlangeLocalBucklingCriteria;
        }

        /// <summary>
        /// Copies the major axis local buckling check with its nominal strength and stress. These
        /// fields are apart from the FLB, web and leg local buckling fields, so each local buckling
        /// check keeps its own governing station.
        /// </summary>
        public void FillMajorLocalBucklingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorLocalBucklingLoadCase = s.MajorLocalBucklingLoadCase;
            target._criticalFlexureResults.MajorLocalBucklingRatio = s.MajorLocalBucklingRatio;
            target._criticalFlexureResults.MajorLocalBucklingForce = s.MajorLocalBucklingForce;
            target._criticalFlexureResults.MajorLocalBucklingCapacity = s.MajorLocalBucklingCapacity;
            target._criticalFlexureResults.MajorLocalBucklingSection = index;
            target._criticalFlexureResults.MajorLocalBucklingNominalStrength = s.MajorLocalBucklingNominalStrength;
            target._criticalFlexureResults.MajorLocalBucklingStress = s.MajorLocalBucklingStress;
            target._criticalFlexureResults.strMajorLocalBucklingCriteria = s.strMajorLocalBucklingCriteria;
        }

        /// <summary>
        /// Minor axis local buckling: copies load case, ratio, force, capacity, nominal strength
        /// and criteria, and writes the section from index. No other fill writes these fields.
        /// </summary>
        public void FillMinorLocalBucklingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorLocalBucklingLoadCase = s.MinorLocalBucklingLoadCase;
            target._criticalFlexureResults.MinorLocalBucklingRatio = s.MinorLocalBucklingRatio;
            target._criticalFlexureResults.MinorLocalBucklingForce = s.MinorLocalBucklingForce;
            target._criticalFlexureResults.MinorLocalBucklingCapacity = s.MinorLocalBucklingCapacity;
            target._criticalFlexureResults.MinorLocalBucklingSection = index;
            target._criticalFlexureResults.MinorLocalBucklingNominalStrength = s.MinorLocalBucklingNominalStrength;
            target._criticalFlexureResults.strMinorLocalBucklingCriteria = s.strMinorLocalBucklingCriteria;
        }

        /// <summary>
        /// Copies the major axis web local buckling check and writes its section from index. Only
        /// the fields copied here change; no stress value belongs to this check in the fields
        /// shown.
        /// </summary>
        public void FillMajorWebLocalBucklingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorWebLocalBucklingLoadCase = s.MajorWebLocalBucklingLoadCase;
            target._criticalFlexureResults.MajorWebLocalBucklingRatio = s.MajorWebLocalBucklingRatio;
            target._criticalFlexureResults.MajorWebLocalBucklingForce = s.MajorWebLocalBucklingForce;
            target._criticalFlexureResults.MajorWebLocalBucklingCapacity = s.MajorWebLocalBucklingCapacity;
            target._criticalFlexureResults.MajorWebLocalBucklingSection = index;
            target._criticalFlexureResults.MajorWebLocalBucklingNominalStrength = s.MajorWebLocalBucklingNominalStrength;
            target._criticalFlexureResults.strMajorWebLocalBucklingCriteria = s.strMajorWebLocalBucklingCriteria;
        }

        /// <summary>
        /// Minor axis counterpart of the web local buckling fill, with the same set of copied
        /// values and the section from index.
        /// </summary>
        public void FillMinorWebLocalBucklingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorWebLocalBucklingLoadCase = s.MinorWebLocalBucklingLoadCase;
            target._criticalFlexureResults.MinorWebLocalBucklingRatio = s.MinorWebLocalBucklingRatio;
            target._criticalFlexureResults.MinorWebLocalBucklingForce = s.MinorWebLocalBucklingForce;
            target._criticalFlexureResults.MinorWebLocalBucklingCapacity = s.MinorWebLocalBucklingCapacity;
            target._criticalFlexureResults.MinorWebLocalBucklingSection = index;
            target._criticalFlexureResults.MinorWebLocalBucklingNominalStrength = s.MinorWebLocalBucklingNominalStrength;
            target._criticalFlexureResults.strMinorWebLocalBucklingCriteria = s.strMinorWebLocalBucklingCriteria;
        }

        /// <summary>
        /// Copies the major axis leg local buckling check with its critical stress,
        /// MajorLegLocalBucklingCritStress. The 'Local' variant of this check has its own fields
        /// and is filled by FillMajorLocalLegLocalBuckResults, so the two can come from different
        /// stations.
        /// </summary>
        public void FillMajorLegLocalBucklingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorLegLocalBucklingLoadCase = s.MajorLegLocalBucklingLoadCase;
            target._criticalFlexureResults.MajorLegLocalBucklingRatio = s.MajorLegLocalBucklingRatio;
            target._criticalFlexureResults.MajorLegLocalBucklingForce = s.MajorLegLocalBucklingForce;
            target._criticalFlexureResults.MajorLegLocalBucklingCapacity = s.MajorLegLocalBucklingCapacity;
            target._criticalFlexureResults.MajorLegLocalBucklingSection = index;
            target._criticalFlexureResults.MajorLegLocalBucklingNominalStrength = s.MajorLegLocalBucklingNominalStrength;
            target._criticalFlexureResults.MajorLegLocalBucklingCritStress = s.MajorLegLocalBucklingCritStress;
            target._criticalFlexureResults.strMajorLegLocalBucklingCriteria = s.strMajorLegLocalBucklingCriteria;
        }

        /// <summary>
        /// Minor axis counterpart of the leg local buckling fill, including
        /// MinorLegLocalBucklingCritStress, with the section from index.
        /// </summary>
        public void FillMinorLegLocalBucklingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorLegLocalBucklingLoadCase = s.MinorLegLocalBucklingLoadCase;
            target._criticalFlexureResults.MinorLegLocalBucklingRatio = s.MinorLegLocalBucklingRatio;
            target._criticalFlexureResults.MinorLegLocalBucklingForce = s.MinorLegLocalBucklingForce;
            target._criticalFlexureResults.MinorLegLocalBucklingCapacity = s.MinorLegLocalBucklingCapacity;
            target._criticalFlexureResults.MinorLegLocalBucklingSection = index;
            target._criticalFlexureResults.MinorLegLocalBucklingNominalStrength = s.MinorLegLocalBucklingNominalStrength;
            target._criticalFlexureResults.MinorLegLocalBucklingCritStress = s.MinorLegLocalBucklingCritStress;
            target._criticalFlexureResults.strMinorLegLocalBucklingCriteria = s.strMinorLegLocalBucklingCriteria;
        }

        /// <summary>
        /// Copies the 'Local' variant of the major leg local buckling check into its own fields,
        /// with their own section from index. None of these fields is shared with
        /// FillMajorLegLocalBucklingResults, so calling both on one target keeps both results.
        /// </summary>
        public void FillMajorLocalLegLocalBuckResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorLegLocalBucklingLocalLoadCase = s.MajorLegLocalBucklingLocalLoadCase;
            target._criticalFlexureResults.MajorLegLocalBucklingLocalRatio = s.MajorLegLocalBucklingLocalRatio;
            target._criticalFlexureResults.MajorLegLocalBucklingLocalForce = s.MajorLegLocalBucklingLocalForce;
            target._criticalFlexureResults.MajorLegLocalBucklingLocalCapacity = s.MajorLegLocalBucklingLocalCapacity;
            target._criticalFlexureResults.MajorLegLocalBucklingLocalSection = index;
            target._criticalFlexureResults.MajorLegLocalBucklingNominalStrengthLocal = s.MajorLegLocalBucklingNominalStrengthLocal;
            target._criticalFlexureResults.MajorLegLocalBucklingCritStressLocal = s.MajorLegLocalBucklingCritStressLocal;
            target._criticalFlexureResults.strMajorLegLocalBucklingLocalCriteria = s.strMajorLegLocalBucklingLocalCriteria;
        }

        /// <summary>
        /// Copies the 'Local' variant of the minor leg local buckling check.
        /// MinorNominalStrengthLocal and MinorCritStressLocal are written only by this fill, so in
        /// target they go with this check's station rather than with any yielding or buckling
        /// check.
        /// </summary>
        public void FillMinorLocalLegLocalBuckResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorLegLocalBucklingLocalLoadCase = s.MinorLegLocalBucklingLocalLoadCase;
            target._criticalFlexureResults.MinorLegLocalBucklingLocalRatio = s.MinorLegLocalBucklingLocalRatio;
            target._criticalFlexureResults.MinorLegLocalBucklingLocalForce = s.MinorLegLocalBucklingLocalForce;
            target._criticalFlexureResults.MinorLegLocalBucklingLocalCapacity = s.MinorLegLocalBucklingLocalCapacity;
            target._criticalFlexureResults.MinorLegLocalBucklingLocalSection = index;
            target._criticalFlexureResults.MinorNominalStrengthLocal = s.MinorNominalStrengthLocal;
            target._criticalFlexureResults.MinorCritStressLocal = s.MinorCritStressLocal;
            target._criticalFlexureResults.strMinorLegLocalBucklingLocalCriteria = s.strMinorLegLocalBucklingLocalCriteria;
        }

        /// <summary>
        /// Copies the major axis yielding check together with the flexure classification. CB is
        /// copied only here, so in target it belongs to the major yielding station. The LTB fill
        /// keeps its own factor in MajorLateralTorsionalBucklingCb, which can come from a different
        /// station.
        /// </summary>
        public void FillMajorYieldingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorYieldCriticalLoadCase = s.MajorYieldCriticalLoadCase;
            target._criticalFlexureResults.MajorYieldRatio = s.MajorYieldRatio;
            target._criticalFlexureResults.MajorYieldForce = s.MajorYieldForce;
            target._criticalFlexureResults.MajorYieldCapacity = s.MajorYieldCapacity;
            // Major yield section is set from index, just like every other section field in the
            // class.
            target._criticalFlexureResults.MajorYieldCriticalSection = index;
            target._criticalFlexureResults.MajorNominalYieldStrength = s.MajorNominalYieldStrength;
            target._criticalFlexureResults.MajorYieldMoment = s.MajorYieldMoment;
            target._criticalFlexureResults.CB = s.CB;
            target._criticalFlexureResults.strMajorYieldCriteria = s.strMajorYieldCriteria;
            // The flexure classification goes with the major axis yielding check.
            target._criticalFlexureResults.StiffnedSectionClass = s.StiffnedSectionClass;
            target._criticalFlexureResults.UnStiffnedSectionClass = s.UnStiffnedSectionClass;
            target._criticalFlexureResults.StiffnedSectionLimit = s.StiffnedSectionLimit;
            // Both the P and R values are copied for stiffened and unstiffened elements, so each
            // limit and value pair in target comes from the same station as the class fields
            // above.
            target._criticalFlexureResults.StiffnedSectionValueP = s.StiffnedSectionValueP;
            target._criticalFlexureResults.StiffnedSectionValueR = s.StiffnedSectionValueR;
            target._criticalFlexureResults.UnStiffnedSectionLimit = s.UnStiffnedSectionLimit;
            target._criticalFlexureResults.UnStiffnedSectionValueP = s.UnStiffnedSectionValueP;
            target._criticalFlexureResults.UnStiffnedSectionValueR = s.UnStiffnedSectionValueR;
            target._criticalFlexureResults.strFlexureStiffenedClassificationReference = s.strFlexureStiffenedClassificationReference;
            target._criticalFlexureResults.strFlexureUnstiffenedClassificationReference = s.strFlexureUnstiffenedClassificationReference;
        }

        /// <summary>
        /// Minor axis yielding: copies load case, ratio, force, capacity, nominal strength, yield
        /// moment and criteria, with the section from index. It copies no classification, so the
        /// class fields stay as the major yielding fill wrote them.
        /// </summary>
        public void FillMinorYieldingResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorYieldCriticalLoadCase = s.MinorYieldCriticalLoadCase;
            target._criticalFlexureResults.MinorYieldRatio = s.MinorYieldRatio;
            target._criticalFlexureResults.MinorYieldForce = s.MinorYieldForce;
            target._criticalFlexureResults.MinorYieldCapacity = s.MinorYieldCapacity;
            target._criticalFlexureResults.MinorYieldCriticalSection = index;
            target._criticalFlexureResults.MinorNominalYieldStrength = s.MinorNominalYieldStrength;
            target._criticalFlexureResults.MinorYieldMoment = s.MinorYieldMoment;
            target._criticalFlexureResults.strMinorYieldCriteria = s.strMinorYieldCriteria;
        }

        /// <summary>
        /// Copies the 'Local' variant of major yielding into its own fields, including
        /// MajorYieldMomentLocal. These are apart from the non-local yielding fields, so the local
        /// and non-local checks can each take their own station.
        /// </summary>
        public void FillMajorYieldLocalResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorYieldLocalCriticalLoadCase = s.MajorYieldLocalCriticalLoadCase;
            target._criticalFlexureResults.MajorYieldLocalRatio = s.MajorYieldLocalRatio;
            target._criticalFlexureResults.MajorYieldLocalForce = s.MajorYieldLocalForce;
            target._criticalFlexureResults.MajorYieldLocalCapacity = s.MajorYieldLocalCapacity;
            target._criticalFlexureResults.MajorYieldLocalCriticalSection = index;
            target._criticalFlexureResults.MajorNominalYieldStrengthLocal = s.MajorNominalYieldStrengthLocal;
            target._criticalFlexureResults.MajorYieldMomentLocal = s.MajorYieldMomentLocal;
            target._criticalFlexureResults.strMajorYieldLocalCriteria = s.strMajorYieldLocalCriteria;
        }

        /// <summary>
        /// Minor axis counterpart of the local yielding fill, writing only the MinorYield...Local
        /// fields and the matching section from index.
        /// </summary>
        public void FillMinorYieldLocalResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorYieldLocalCriticalLoadCase = s.MinorYieldLocalCriticalLoadCase;
            target._criticalFlexureResults.MinorYieldLocalRatio = s.MinorYieldLocalRatio;
            target._criticalFlexureResults.MinorYieldLocalForce = s.MinorYieldLocalForce;
            target._criticalFlexureResults.MinorYieldLocalCapacity = s.MinorYieldLocalCapacity;
            target._criticalFlexureResults.MinorYieldLocalCriticalSection = index;
            target._criticalFlexureResults.MinorNominalYieldStrengthLocal = s.MinorNominalYieldStrengthLocal;
            target._criticalFlexureResults.MinorYieldMomentLocal = s.MinorYieldMomentLocal;
            target._criticalFlexureResults.strMinorYieldLocalCriteria = s.strMinorYieldLocalCriteria;
        }

        /// <summary>
        /// Copies the major axis LTB check with Cb, nominal strength, critical stress and Me. The
        /// limiting lengths Lp, Lr and Lb are copied only here, so in target they belong to the
        /// station chosen for major axis LTB and not to the minor one.
        /// </summary>
        public void FillMajorLTBResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingCriticalLoadCase = s.MajorLateralTorsionalBucklingCriticalLoadCase;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingRatio = s.MajorLateralTorsionalBucklingRatio;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingForce = s.MajorLateralTorsionalBucklingForce;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingCapacity = s.MajorLateralTorsionalBucklingCapacity;
            // The LTB section is the caller's index; the limiting lengths copied after it come
            // from the same source station.
            target._criticalFlexureResults.MajorLateralTorsionalBucklingCriticalSection = index;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingCb = s.MajorLateralTorsionalBucklingCb;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingNominalStrength = s.MajorLateralTorsionalBucklingNominalStrength;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingCriticalStress = s.MajorLateralTorsionalBucklingCriticalStress;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingMe = s.MajorLateralTorsionalBucklingMe;
            target._criticalFlexureResults.LimitingLengthLp = s.LimitingLengthLp;
            target._criticalFlexureResults.LimitingLengthLr = s.LimitingLengthLr;
            target._criticalFlexureResults.LimitingLengthLb = s.LimitingLengthLb;
            target._criticalFlexureResults.strMajorLateralTorsionalBuckling = s.strMajorLateralTorsionalBuckling;
        }

        /// <summary>
        /// Minor axis LTB: copies load case, ratio, force, capacity, Cb, nominal strength, Me and
        /// criteria, with the section from index. It copies no limiting lengths, so those stay as
        /// the major LTB fill left them.
        /// </summary>
        public void FillMinorLTBResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingCriticalLoadCase = s.MinorLateralTorsionalBucklingCriticalLoadCase;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingRatio = s.MinorLateralTorsionalBucklingRatio;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingForce = s.MinorLateralTorsionalBucklingForce;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingCapacity = s.MinorLateralTorsionalBucklingCapacity;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingCriticalSection = index;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingCb = s.MinorLateralTorsionalBucklingCb;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingNominalStrength = s.MinorLateralTorsionalBucklingNominalStrength;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingMe = s.MinorLateralTorsionalBucklingMe;
            target._criticalFlexureResults.strMinorLateralTorsionalBuckling = s.strMinorLateralTorsionalBuckling;
        }

        /// <summary>
        /// Copies the 'Local' variant of major axis LTB, with
        /// CbrMajorLateralTorsionalBucklingLocalFact and the elastic Me kept in fields of its own.
        /// The non-local LTB fill writes none of these, so both can come from different stations.
        /// </summary>
        public void FillMajorLTBLocalResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalCriticalLoadCase = s.MajorLateralTorsionalBucklingLocalCriticalLoadCase;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalRatio = s.MajorLateralTorsionalBucklingLocalRatio;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalForce = s.MajorLateralTorsionalBucklingLocalForce;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalCapacity = s.MajorLateralTorsionalBucklingLocalCapacity;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalCriticalSection = index;
            target._criticalFlexureResults.CbrMajorLateralTorsionalBucklingLocalFact = s.CbrMajorLateralTorsionalBucklingLocalFact;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalNominalStrength = s.MajorLateralTorsionalBucklingLocalNominalStrength;
            target._criticalFlexureResults.MajorLateralTorsionalBucklingLocalElasticMe = s.MajorLateralTorsionalBucklingLocalElasticMe;
            target._criticalFlexureResults.strMajorLateralTorsionalBucklingLocal = s.strMajorLateralTorsionalBucklingLocal;
        }

        /// <summary>
        /// Minor axis counterpart of the local LTB fill, writing only its own fields and the
        /// matching section from index.
        /// </summary>
        public void FillMinorLTBLocalResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalFlexureResults;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalCriticalLoadCase = s.MinorLateralTorsionalBucklingLocalCriticalLoadCase;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalRatio = s.MinorLateralTorsionalBucklingLocalRatio;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalForce = s.MinorLateralTorsionalBucklingLocalForce;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalCapacity = s.MinorLateralTorsionalBucklingLocalCapacity;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalCriticalSection = index;
            target._criticalFlexureResults.CbrMinorLateralTorsionalBucklingLocalFact = s.CbrMinorLateralTorsionalBucklingLocalFact;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalNominalStrength = s.MinorLateralTorsionalBucklingLocalNominalStrength;
            target._criticalFlexureResults.MinorLateralTorsionalBucklingLocalElasticMe = s.MinorLateralTorsionalBucklingLocalElasticMe;
            target._criticalFlexureResults.strMinorLateralTorsionalBucklingLocal = s.strMinorLateralTorsionalBucklingLocal;
        }

        #endregion

        #region Interaction

        /// <summary>
        /// Copies the flexure and compression interaction, both its non-local and 'Local' parts,
        /// plus the unsymmetric shape stresses. Both load case fields come from source, and both
        /// section fields are set to the same index. The local and non-local parts therefore always
        /// come from one station when this method is used.
        /// </summary>
        public void FillFlexureCompressionInteractionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.FlexureCompressionInteractionCriticalLoadCase = s.FlexureCompressionInteractionCriticalLoadCase;
            target._criticalInteractionResults.FlexureCompressionInteractionCriticalLoadCaseLocal = s.FlexureCompressionInteractionCriticalLoadCaseLocal;
            target._criticalInteractionResults.FlexureCompressionInteractionRatio = s.FlexureCompressionInteractionRatio;
            target._criticalInteractionResults.FlexureCompressionInteractionCriticalSection = index;
            // The Local section takes the same index as the non-local one, even though source
            // holds separate load cases for the two.
            target._criticalInteractionResults.FlexureCompressionInteractionCriticalSectionLocal = index;
            target._criticalInteractionResults.MajorFlexureCompressionStrength = s.MajorFlexureCompressionStrength;
            target._criticalInteractionResults.MinorFlexureCompressionStrength = s.MinorFlexureCompressionStrength;
            target._criticalInteractionResults.MajorRequiredFlexureCompressionStrength = s.MajorRequiredFlexureCompressionStrength;
            target._criticalInteractionResults.MinorRequiredFlexureCompressionStrength = s.MinorRequiredFlexureCompressionStrength;
            target._criticalInteractionResults.CompressionStrength = s.CompressionStrength;
            target._criticalInteractionResults.RequiredCompressionStrength = s.RequiredCompressionStrength;
            target._criticalInteractionResults.FlexureCompressionInteractionRatioLocal = s.FlexureCompressionInteractionRatioLocal;
            target._criticalInteractionResults.MajorFlexureCompressionStrengthLocal = s.MajorFlexureCompressionStrengthLocal;
            target._criticalInteractionResults.MinorFlexureCompressionStrengthLocal = s.MinorFlexureCompressionStrengthLocal;
            target._criticalInteractionResults.MajorRequiredFlexureCompressionStrengthLocal = s.MajorRequiredFlexureCompressionStrengthLocal;
            target._criticalInteractionResults.MinorRequiredFlexureCompressionStrengthLocal = s.MinorRequiredFlexureCompressionStrengthLocal;
            // The unsymmetric shape stresses travel with this interaction, so they describe the
            // same station as the ratios above.
            target._criticalInteractionResults.FlexureCompessionForUnsymShapesStress = s.FlexureCompessionForUnsymShapesStress;
            target._criticalInteractionResults.RequiredFlexureCompessionForUnsymShapesStress = s.RequiredFlexureCompessionForUnsymShapesStress;
            target._criticalInteractionResults.FlexureCompessionForUnsymShapesMajorBendingStress = s.FlexureCompessionForUnsymShapesMajorBendingStress;
            target._criticalInteractionResults.FlexureCompessionForUnsymShapesRequiredMajorBendingStress = s.FlexureCompessionForUnsymShapesRequiredMajorBendingStress;
            target._criticalInteractionResults.FlexureCompessionForUnsymShapesMinorBendingStress = s.FlexureCompessionForUnsymShapesMinorBendingStress;
            target._criticalInteractionResults.FlexureCompessionForUnsymShapesRequiredMinorBendingStress = s.FlexureCompessionForUnsymShapesRequiredMinorBendingStress;
            target._criticalInteractionResults.strCombinedFlexuralCompressionCriteria = s.strCombinedFlexuralCompressionCriteria;
            target._criticalInteractionResults.strCombinedFlexuralCompressionCriteriaLocal = s.strCombinedFlexuralCompressionCriteriaLocal;
        }

        /// <summary>
        /// Copies the flexure and tension interaction in the same way as the compression one:
        /// non-local and 'Local' ratios, strengths and criteria, the unsymmetric shape stresses,
        /// and both section fields set to index. It writes no field of the compression interaction,
        /// so both can be filled from different stations.
        /// </summary>
        public void FillFlexureTensionInteractionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.FlexureTensionInteractionRatio = s.FlexureTensionInteractionRatio;
            target._criticalInteractionResults.FlexureTensionInteractionCriticalLoadCase = s.FlexureTensionInteractionCriticalLoadCase;
            target._criticalInteractionResults.FlexureTensionInteractionCriticalSect = index;
            target._criticalInteractionResults.FlexureTensionInteractionCriticalLoadCaseLocal = s.FlexureTensionInteractionCriticalLoadCaseLocal;
            // The Local section again shares the caller's index with the non-local section.
            target._criticalInteractionResults.FlexureTensionInteractionCriticalSectLocal = index;
            target._criticalInteractionResults.FlexureTensionInteractionTensionStrength = s.FlexureTensionInteractionTensionStrength;
            target._criticalInteractionResults.FlexureTensionInteractiondRequiredTensionStrength = s.FlexureTensionInteractiondRequiredTensionStrength;
            target._criticalInteractionResults.FlexureTensionInteractionLocalRatio = s.FlexureTensionInteractionLocalRatio;
            target._criticalInteractionResults.MajorFlexureTensionStrength = s.MajorFlexureTensionStrength;
            target._criticalInteractionResults.MinorFlexureTensionStrength = s.MinorFlexureTensionStrength;
            target._criticalInteractionResults.MajorRequiredFlexureTensionStrength = s.MajorRequiredFlexureTensionStrength;
            target._criticalInteractionResults.MinorRequiredFlexureTensionStrength = s.MinorRequiredFlexureTensionStrength;
            target._criticalInteractionResults.MajorFlexureTensionStrengthLocal = s.MajorFlexureTensionStrengthLocal;
            target._criticalInteractionResults.MinorFlexureTensionStrengthLocal = s.MinorFlexureTensionStrengthLocal;
            target._criticalInteractionResults.MajorRequiredFlexureTensionStrengthLocal = s.MajorRequiredFlexureTensionStrengthLocal;
            target._criticalInteractionResults.MinorRequiredFlexureTensionStrengthLocal = s.MinorRequiredFlexureTensionStrengthLocal;
            target._criticalInteractionResults.FlexureTensionUnsymShapeStress = s.FlexureTensionUnsymShapeStress;
            target._criticalInteractionResults.FlexureTensionUnsymShapeRequiredStress = s.FlexureTensionUnsymShapeRequiredStress;
            target._criticalInteractionResults.FlexureTensionForUnsymShapesMajorBendingStress = s.FlexureTensionForUnsymShapesMajorBendingStress;
            target._criticalInteractionResults.FlexureTensionForUnsymShapesRequiredMajorBendingStress = s.FlexureTensionForUnsymShapesRequiredMajorBendingStress;
            target._criticalInteractionResults.FlexureTensionForUnsymShapesMinorBendingStress = s.FlexureTensionForUnsymShapesMinorBendingStress;
            target._criticalInteractionResults.FlexureTensionForUnsymShapesRequiredMinorBendingStress = s.FlexureTensionForUnsymShapesRequiredMinorBendingStress;
            target._criticalInteractionResults.strCombinedFlexuralTensionCriteria = s.strCombinedFlexuralTensionCriteria;
            target._criticalInteractionResults.strCombinedFlexuralTensionCriteriaLocal = s.strCombinedFlexuralTensionCriteriaLocal;
        }

        /// <summary>
        /// Copies the single axis in-plane interaction with its Pc, Pr, Mc and Mr, and sets the
        /// section from index. The local ratio is copied too but has no section field of its own,
        /// so it is reported at the same station.
        /// </summary>
        public void FillSingleAxisInPlaneCompressionFlexureInteractionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatio = s.SingleAxisFlexureCompressionInPlaneRatio;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneCriticalLoadCase = s.SingleAxisFlexureCompressionInPlaneCriticalLoadCase;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneCriticalSection = index;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlanePc = s.SingleAxisFlexureCompressionInPlanePc;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlanePr = s.SingleAxisFlexureCompressionInPlanePr;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneMc = s.SingleAxisFlexureCompressionInPlaneMc;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneMr = s.SingleAxisFlexureCompressionInPlaneMr;
            target._criticalInteractionResults.SingleAxisFlexureCompressionInPlaneRatioLocal = s.SingleAxisFlexureCompressionInPlaneRatioLocal;
            target._criticalInteractionResults.strSingleAngleInPlaneFlexuralCompressionCriteria = s.strSingleAngleInPlaneFlexuralCompressionCriteria;
        }

        /// <summary>
        /// Out-of-plane counterpart of the single axis interaction fill, copying its own Pc, Pr,
        /// Mc, Mr, ratios and criteria and setting its own section from index.
        /// </summary>
        public void FillSingleAxisOutPlaneCompressionFlexureInteractionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatio = s.SingleAxisFlexureCompressionOutOfPlaneRatio;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneCriticalLoadCase = s.SingleAxisFlexureCompressionOutOfPlaneCriticalLoadCase;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneCriticalSection = index;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlanePc = s.SingleAxisFlexureCompressionOutOfPlanePc;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlanePr = s.SingleAxisFlexureCompressionOutOfPlanePr;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneMc = s.SingleAxisFlexureCompressionOutOfPlaneMc;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneMr = s.SingleAxisFlexureCompressionOutOfPlaneMr;
            target._criticalInteractionResults.SingleAxisFlexureCompressionOutOfPlaneRatioLocal = s.SingleAxisFlexureCompressionOutOfPlaneRatioLocal;
            target._criticalInteractionResults.strSingleAngleOutOfPlaneFlexuralCompressionCriteria = s.strSingleAngleOutOfPlaneFlexuralCompressionCriteria;
        }

        /// <summary>
        /// Copies the tension, shear, torsion and flexure interaction along with the torsion and
        /// shear strengths it used. These strengths sit in the interaction group, apart from the
        /// torsion and shear groups, so they follow the station chosen here. That station can
        /// differ from the one given to FillTorsionResults or the shear fills.
        /// </summary>
        public void FillTensionShearTorsionFlexureResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.FlexureTensionTorsionShearCriticalLoadCase = s.FlexureTensionTorsionShearCriticalLoadCase;
            target._criticalInteractionResults.FlexureTensionTorsionShearCriticalRatio = s.FlexureTensionTorsionShearCriticalRatio;
            target._criticalInteractionResults.FlexureTensionTorsionShearCriticalSection = index;
            target._criticalInteractionResults.TorsionStrength = s.TorsionStrength;
            target._criticalInteractionResults.RequiredTorStrength = s.RequiredTorStrength;
            target._criticalInteractionResults.MajorShearStrength = s.MajorShearStrength;
            target._criticalInteractionResults.MajorRequiredShearStrength = s.MajorRequiredShearStrength;
            target._criticalInteractionResults.MinorShearStrength = s.MinorShearStrength;
            target._criticalInteractionResults.MinorRequiredShearStrength = s.MinorRequiredShearStrength;
            target._criticalInteractionResults.strCombinedFlexuralTorsionShearTensionCriteria = s.strCombinedFlexuralTorsionShearTensionCriteria;
        }

        /// <summary>
        /// Copies only the ratio, load case, criteria and section of the compression, shear,
        /// torsion and flexure interaction; no strengths are written by this fill.
        /// </summary>
        public void FillCompressionShearTorsionFlexureResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.FlexureCompressionTorsionShearCriticalLoadCase = s.FlexureCompressionTorsionShearCriticalLoadCase;
            target._criticalInteractionResults.FlexureCompressionTorsionShearRatio = s.FlexureCompressionTorsionShearRatio;
            target._criticalInteractionResults.FlexureCompressionTorsionShearSection = index;
            target._criticalInteractionResults.strCombinedFlexuralTorsionShearCompressionCriteria = s.strCombinedFlexuralTorsionShearCompressionCriteria;
        }

        /// <summary>
        /// Copies the normal stress interaction and its NormalStress, with the section from index;
        /// the shear stress interaction is kept in separate fields.
        /// </summary>
        public void FillNormalAndShearInteractionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.NormalStressInteractionRatio = s.NormalStressInteractionRatio;
            target._criticalInteractionResults.NormalStressInteractionLoadCase = s.NormalStressInteractionLoadCase;
            target._criticalInteractionResults.NormalStressInteractionSection = index;
            target._criticalInteractionResults.NormalStress = s.NormalStress;
            target._criticalInteractionResults.strNormalStressInteractionCriteria = s.strNormalStressInteractionCriteria;
        }

        /// <summary>
        /// Copies the shear stress interaction and its ShearStress, with the section from index,
        /// leaving the normal stress fields as they were.
        /// </summary>
        public void FillShearStressInteractionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            var s = source._criticalInteractionResults;
            target._criticalInteractionResults.ShearStressInteractionRatio = s.ShearStressInteractionRatio;
            target._criticalInteractionResults.ShearStressInteractionLoadCase = s.ShearStressInteractionLoadCase;
            target._criticalInteractionResults.ShearStressInteractionSection = index;
            target._criticalInteractionResults.ShearStress = s.ShearStress;
            target._criticalInteractionResults.strShearStressInteractionCriteria = s.strShearStressInteractionCriteria;
        }

        #endregion

        /// <summary>
        /// Called for every station: the first seeds the seismic results, and a later station
        /// replaces them only when one of its element classes is worse (a higher class number).
        /// </summary>
        public void FillSeismicProvisionResults(AISC36005MemberDesignResultInfo source, AISC36005MemberDesignResultInfo target, int index)
        {
            // Unlike the other fills, this one compares source with target, so the caller can pass
            // every station in turn and let the method keep the governing one.
            var s = source._criticalSeismicProvisionResults;
            // t is read before any assignment, so the comparisons below use target's current
            // classes, taken from the last station that replaced them.
            var t = target._criticalSeismicProvisionResults;
            // index 0 replaces regardless of target's contents. Example: station 0 with classes
            // (1, 2) seeds; station 1 with (2, 1) replaces, since its stiffened 2 is above 1, so
            // target holds (2, 1) at section 1. Station 2 with (2, 1) does not replace, because
            // equal classes are not worse, so ties keep the earlier station.
            if (index == 0 || s.StiffnedElementSeismicClass > t.StiffnedElementSeismicClass || s.UnStiffnedElementSeismicClass > t.UnStiffnedElementSeismicClass)
            {
                // The whole seismic group comes from the new station, so every seismic value in
                // target belongs to one station.
                target._criticalSeismicProvisionResults = s;
                // Set after the assignment so that the reported section is the caller's index, not
                // source's stored one.
                target._criticalSeismicProvisionResults.SeismicProvisionCriticalSect = index;
            }
        }
    }
}
