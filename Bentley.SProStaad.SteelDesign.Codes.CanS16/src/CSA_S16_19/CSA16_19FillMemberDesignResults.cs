/*
 * The twenty public methods each copy one result group of a 2019 result info from a source to a
 * target for a given section index. The eleven critical, compression, tension, shear and bending
 * groups go to the static copies of the 2009 class. The nine interaction groups go to private
 * copies in this class, which take the 2019 interaction struct. Each private copy takes its
 * check's critical load case, ratio and criteria from the source. It stores the caller's index as
 * that check's critical section instead of the source's value, then copies the terms of that
 * check. No field is written by two of the nine interaction copies, so they can run in any order
 * and copying one check leaves the others in the target as they were.
 */
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    /// <summary>
    /// Copies one group of results of a tapered member's section into the collated result, as the
    /// 2009 edition does. The 2019 results share the 2009 structs except the interaction one, which
    /// has its own layout and carries the modified major shear capacity with the shear-flexure check.
    /// </summary>
    public class CSA16_19FillMemberDesignResults
    {
        /// <summary>
        /// As in the 2014 class, both result infos come in as parameters and the index goes through
        /// unchanged. The target's field is passed by ref, so the 2009 copy writes into it in
        /// place.
        /// </summary>
        public void FillCriticalResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyCritical(ref target._criticalResults, source._criticalResults, index);
        }

        public void FillMajorCompressionResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            // Major, minor and FTB compression all pass the same compression struct to the 2009
            // copies.
            CSA16_09FillMemberDesignResults.CopyMajorCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillMinorCompressionResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMinorCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillFTBCompressionResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyFTBCompression(ref target._criticalCompressionResults, source._criticalCompressionResults, index);
        }

        public void FillTensionYieldingResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            // Yielding and rupture share the tension struct, and major and minor shear below share
            // the shear struct.
            CSA16_09FillMemberDesignResults.CopyTensionYielding(ref target._criticalTensionResults, source._criticalTensionResults, index);
        }

        public void FillTensionRuptureResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyTensionRupture(ref target._criticalTensionResults, source._criticalTensionResults, index);
        }

        public void FillMajorShearResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMajorShear(ref target._criticalShearResults, source._criticalShearResults, index);
        }

        public void FillMinorShearResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMinorShear(ref target._criticalShearResults, source._criticalShearResults, index);
        }

        public void FillMajorBendingLatSuppResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMajorBendingLatSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillMajorBendingLatUnSuppResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CSA16_09FillMemberDesignResults.CopyMajorBendingLatUnSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillMinorBendingLatSuppResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            // This is the last group whose struct the 2019 results still share with the 2009
            // edition. Every method below calls a private copy in this class instead.
            CSA16_09FillMemberDesignResults.CopyMinorBendingLatSupp(ref target._criticalFlexureResults, source._criticalFlexureResults, index);
        }

        public void FillFlexCompCrossSectResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            // The call has no class name, so it binds to the private copy below that takes the
            // 2019 interaction struct, not to the 2009 one.
            CopyFlexCompCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexCompCrossMemberResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexCompCrossMember(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexCompLTBResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexCompLTB(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensRCrossSectResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexTensRCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensTCrossSectResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexTensTCrossSect(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTensMemberResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexTensMember(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        /// <summary>
        /// Besides the usual group, the copy used here also moves ShearMajorCapacityModified, so
        /// the target gets the modified capacity along with the shear-flexure ratio.
        /// </summary>
        public void FillShearFlexInteractionResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexShearInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillBiaxialFlexInteractionResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyBiaxialFlexInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        public void FillFlexTorAndNormalInteractionResults(CSAS1619MemberDesignResultInfo source, CSAS1619MemberDesignResultInfo target, int index)
        {
            CopyFlexTorAndNormalInteraction(ref target._criticalInteractionResults, source._criticalInteractionResults, index);
        }

        #region Interaction struct copies

        /// <summary>
        /// This copy writes the cross-section group: load case, ratio, section, criteria, BetaCS,
        /// CfCS, and the R and T terms with the CS suffix. The member and LTB copies use other
        /// suffixes, so running them after this one leaves these values in place.
        /// </summary>
        private static void CopyFlexCompCrossSect(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
        {
            target.FlexCompCrosSecInterCriticalLoadCase = source.FlexCompCrosSecInterCriticalLoadCase;
            target.FlexCompCrosSecInterCriticalRatio = source.FlexCompCrosSecInterCriticalRatio;
            // The caller's index overrides the source's section value. For example, with index 3
            // the target's FlexCompCrosSecInterCriticalSect becomes 3 even if the source struct
            // held 0 there.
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
        /// This is the member-level counterpart with the Memb suffix. It has no Cf or Mf fields of
        /// its own, so CfCS, MfRCS and MfTCS in the target keep what the cross-section copy wrote.
        /// </summary>
        private static void CopyFlexCompCrossMember(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
        {
            target.FlexCompMembInterCriticalLoadCase = source.FlexCompMembInterCriticalLoadCase;
            target.FlexCompMembInterCriticalRatio = source.FlexCompMembInterCriticalRatio;
            // As in every private copy here, the recorded section comes from the index argument,
            // not from the source.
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
        /// The LTB group copies Beta, U1, Cr and Mr terms but, unlike the cross-section and member
        /// groups, no Omega1, Ce or K terms. The target's versions of those are written only by the
        /// two copies above.
        /// </summary>
        private static void CopyFlexCompLTB(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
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
        /// Tf, Tr, Mfz, Mrz, Mfy and Mry carry no suffix and are written by no other copy in this
        /// class. This is the only place the target receives them, so skipping this group leaves
        /// them at whatever the target held before.
        /// </summary>
        private static void CopyFlexTensRCrossSect(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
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
        /// Only the load case, ratio and criteria move, plus the index as the section; this group
        /// copies no force or capacity term.
        /// </summary>
        private static void CopyFlexTensTCrossSect(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
        {
            target.FlexTenTCrosSecInterCriticalLoadCase = source.FlexTenTCrosSecInterCriticalLoadCase;
            target.FlexTenTCrosSecInterCriticalRatio = source.FlexTenTCrosSecInterCriticalRatio;
            target.FlexTenTCrosSecInterCriticalSect = index;
            target.strFlexTenTCrosSecInterCriteria = source.strFlexTenTCrosSecInterCriteria;
        }

        /// <summary>
        /// Like the group above, this copies just the load case, ratio, criteria and section, under
        /// the FlexTenMemb prefix.
        /// </summary>
        private static void CopyFlexTensMember(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
        {
            target.FlexTenMembInterCriticalLoadCase = source.FlexTenMembInterCriticalLoadCase;
            target.FlexTenMembInterCriticalRatio = source.FlexTenMembInterCriticalRatio;
            target.FlexTenMembInterCriticalSect = index;
            target.strFlexTenMembInterCriteria = source.strFlexTenMembInterCriteria;
        }

        private static void CopyFlexShearInteraction(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
        {
            target.FlexShearInterCriticalLoadCase = source.FlexShearInterCriticalLoadCase;
            target.FlexShearInterCriticalRatio = source.FlexShearInterCriticalRatio;
            target.FlexShearInterCriticalSect = index;
            target.strFlexShearInterCriteria = source.strFlexShearInterCriteria;
            // ShearMajorCapacityModified is written by no other copy here. Without this line the
            // target would keep its earlier value next to a ratio taken from the source.
            target.ShearMajorCapacityModified = source.ShearMajorCapacityModified;
        }

        /// <summary>
        /// Besides the four common fields, this copies the R and T moment pairs with the Biaxial
        /// suffix. Because they differ from the CS and Memb terms, the compression groups are not
        /// affected.
        /// </summary>
        private static void CopyBiaxialFlexInteraction(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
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
        /// The torsion group moves its capacity and force along with the ratio. Each assignment
        /// reads only from the source, so the order of lines within the copy has no effect on the
        /// result.
        /// </summary>
        private static void CopyFlexTorAndNormalInteraction(ref CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT target, CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT source, int index)
        {
            target.FlexTorCriticalLoadCase = source.FlexTorCriticalLoadCase;
            target.FlexTorCapacity = source.FlexTorCapacity;
            target.FlexTorForce = source.FlexTorForce;
            target.FlexTorCriticalRatio = source.FlexTorCriticalRatio;
            // Like the other eight interaction copies, the torsion section is taken from the index
            // argument.
            target.FlexTorCriticalSect = index;
            target.strFlexTorInterCriteria = source.strFlexTorInterCriteria;
        }

        #endregion
    }
}
