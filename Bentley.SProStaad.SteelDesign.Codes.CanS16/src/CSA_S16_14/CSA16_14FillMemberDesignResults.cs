/*
 * Each of the twenty public methods takes a source result info, a target and a section index, and
 * passes one struct field of both, plus the index, to the matching static copy in the 2009 class.
 * The class keeps no state of its own. Several methods share one target field. The three
 * compression methods write to the compression struct, the two tension methods to the tension
 * struct, the two shear methods to the shear struct, the three bending methods to the flexure
 * struct, and the nine interaction methods to the interaction struct. Which fields of a shared
 * struct each method touches is decided inside the 2009 copies.
 */
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14
{
    /// <summary>
    /// Copies one group of results of a tapered member's section into the collated result, as the
    /// 2009 edition does; the 2014 results use the same structs.
    /// </summary>
    public class CSA16_14FillMemberDesignResults
    {
        /// <summary>
        /// The section index is not used here; it goes on unchanged to the 2009 copy, so one
        /// instance can serve every section of the member.
        /// </summary>
        public void FillCriticalResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // The target's field is passed by ref, so the 2009 copy writes into that field itself
            // rather than into a temporary copy of the struct. The source field is passed by
            // value.
            CSA16_09FillMemberDesignResults.CopyCritical(ref target._criticalResults, source._criticalResults, index);
        }

        public void FillMajorCompressionResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // Major, minor and FTB compression all hand over the same compression struct; which of
            // its fields make up the minor-axis group is fixed by the 2009 copy, not here.
            CSA16_09FillMemberDesignResults.CopyMajorCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillMinorCompressionResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMinorCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillFTBCompressionResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFTBCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillTensionYieldingResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // Yielding and rupture both write into the tension struct, each through its own 2009
            // copy.
            CSA16_09FillMemberDesignResults.CopyTensionYielding(ref target._criticalTensionResults, source._criticalTensionResults, index);
        }

        public void FillTensionRuptureResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyTensionRupture(ref target._criticalTensionResults, source._criticalTensionResults, index);
        }

        public void FillMajorShearResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // Major and minor shear both write into the shear struct.
            CSA16_09FillMemberDesignResults.CopyMajorShear(ref target._criticalShearResults, source._criticalShearResults, index);
        }

        public void FillMinorShearResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMinorShear(ref target._criticalShearResults, source._criticalShearResults, index);
        }

        public void FillMajorBendingLatSuppResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // The supported major, unsupported major and supported minor bending methods all write
            // into the flexure struct.
            CSA16_09FillMemberDesignResults.CopyMajorBendingLatSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillMajorBendingLatUnSuppResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMajorBendingLatUnSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillMinorBendingLatSuppResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMinorBendingLatSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillFlexCompCrossSectResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // All nine interaction methods from here on pass the same interaction struct to the
            // 2009 copies, each of which picks its own group of fields from it.
            CSA16_09FillMemberDesignResults.CopyFlexCompCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexCompCrossMemberResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFlexCompCrossMember(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexCompLTBResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFlexCompLTB(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensRCrossSectResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFlexTensRCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensTCrossSectResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFlexTensTCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensMemberResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFlexTensMember(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexShearInteractionResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // This step is named flex-shear here, but the 2019 class names it
            // FillShearFlexInteractionResults, so a caller written for one edition cannot call the
            // other by the same name.
            CSA16_09FillMemberDesignResults.CopyFlexShearInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillBiaxialFlexInteractionResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyBiaxialFlexInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTorAndNormalInteractionResults(CSAS1614MemberDesignResultInfo source, CSAS1614MemberDesignResultInfo target, int index)
        {
            // The torsion interaction group is the last one forwarded, and like every other method
            // here it passes the index through untouched.
            CSA16_09FillMemberDesignResults.CopyFlexTorAndNormalInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }
    }
}
