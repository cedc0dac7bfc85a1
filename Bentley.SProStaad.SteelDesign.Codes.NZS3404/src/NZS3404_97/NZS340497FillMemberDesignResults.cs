/*
 * Combines the results of several design runs of one member into one result, one code check at a
 * time. Each public method copies a check's load case, capacity or limit, demand, ratio,
 * supporting values and criteria text from source into target, then stores iSection as that
 * check's critical section. No method compares ratios, so the caller decides which run governs
 * each check. Checks in the same group can therefore end up from different sections. Two methods
 * replace an entire group at once, and a few supporting values are written by only one member of a
 * major/minor or tension/compression pair.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    /// <summary>
    /// Merges the results of several design runs of one member (the sections of a tapered member,
    /// the physical member's segments) into one result. Each method copies one check from the
    /// source into the target and records the section it governs at.
    /// </summary>
    public class NZS340497FillMemberDesignResults
    {
        /// <summary>
        /// Critical results: the governing check of the member.
        /// </summary>
        public void FillCriticalResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The whole group is taken in one assignment. A null source or target throws
            // NullReferenceException here, as at the first field access of every method in this
            // class.
            target._criticalResults = source._criticalResults;
            // This must follow the group assignment. In the reverse order, the assignment would
            // restore the source's own CriticalSection.
            target._criticalResults.CriticalSection = iSection;
        }

        /// <summary>
        /// Compression - section capacity.
        /// </summary>
        public void FillCompSectionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Only the section-capacity fields are copied. The major and minor member-capacity
            // fields of the same compression group keep the values earlier calls left, which may
            // come from other sections.
            target._criticalCompressionResults.dCompSectCapacityCriticalLC = source._criticalCompressionResults.dCompSectCapacityCriticalLC;
            target._criticalCompressionResults.dCompSectCapacity = source._criticalCompressionResults.dCompSectCapacity;
            target._criticalCompressionResults.dCompSectCapacityForce = source._criticalCompressionResults.dCompSectCapacityForce;
            target._criticalCompressionResults.dCompSectCapacityCriticalRatio = source._criticalCompressionResults.dCompSectCapacityCriticalRatio;
            // dEffectiveArea, dKf and dNetAreaComp are copied with the ratio so they describe the
            // same run as the capacity and force.
            target._criticalCompressionResults.dEffectiveArea = source._criticalCompressionResults.dEffectiveArea;
            target._criticalCompressionResults.dKf = source._criticalCompressionResults.dKf;
            target._criticalCompressionResults.dNetAreaComp = source._criticalCompressionResults.dNetAreaComp;
            target._criticalCompressionResults.strCompSectCapacityCriticalReference = source._criticalCompressionResults.strCompSectCapacityCriticalReference;
            // The index is written last and comes from the argument. The source's own section
            // value for this check is discarded.
            target._criticalCompressionResults.dCompSectCapacityCriticalSect = iSection;
        }

        /// <summary>
        /// Compression - member capacity, major axis.
        /// </summary>
        public void FillCompMemberMajorResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The major member-capacity check carries effective length, dKeMajor and the
            // slenderness and reduction terms. It also copies dAlphab, which the minor method does
            // not.
            target._criticalCompressionResults.dMajorCompMembCapacityCriticalLC = source._criticalCompressionResults.dMajorCompMembCapacityCriticalLC;
            target._criticalCompressionResults.dMajorCompMembCapacity = source._criticalCompressionResults.dMajorCompMembCapacity;
            target._criticalCompressionResults.dMajorCompMembCapacityForce = source._criticalCompressionResults.dMajorCompMembCapacityForce;
            target._criticalCompressionResults.dMajorCompMembCapacityCriticalRatio = source._criticalCompressionResults.dMajorCompMembCapacityCriticalRatio;
            target._criticalCompressionResults.dMajorEffectiveLengthComp = source._criticalCompressionResults.dMajorEffectiveLengthComp;
            target._criticalCompressionResults.dKeMajor = source._criticalCompressionResults.dKeMajor;
            // dAlphab has no minor counterpart in this class, so the target's dAlphab follows the
            // last major call even if minor member capacity governs at another section.
            target._criticalCompressionResults.dAlphab = source._criticalCompressionResults.dAlphab;
            target._criticalCompressionResults.dMajorLambdaN = source._criticalCompressionResults.dMajorLambdaN;
            target._criticalCompressionResults.dMajorLambda = source._criticalCompressionResults.dMajorLambda;
            target._criticalCompressionResults.dMajorEpsilon = source._criticalCompressionResults.dMajorEpsilon;
            target._criticalCompressionResults.dMajorAlphaC = source._criticalCompressionResults.dMajorAlphaC;
            target._criticalCompressionResults.strMajorCompMembCapacityCriticalReference = source._criticalCompressionResults.strMajorCompMembCapacityCriticalReference;
            target._criticalCompressionResults.dMajorCompMembCapacityCriticalSect = iSection;
        }

        /// <summary>
        /// Compression - member capacity, minor axis.
        /// </summary>
        public void FillCompMemberMinorResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // This uses the same layout as the major method but without dAlphab. The fields are
            // minor-named, so major could come from section 2 and minor from section 6 with
            // neither overwriting the other.
            target._criticalCompressionResults.dMinorCompMembCapacityCriticalLC = source._criticalCompressionResults.dMinorCompMembCapacityCriticalLC;
            target._criticalCompressionResults.dMinorCompMembCapacity = source._criticalCompressionResults.dMinorCompMembCapacity;
            target._criticalCompressionResults.dMinorCompMembCapacityForce = source._criticalCompressionResults.dMinorCompMembCapacityForce;
            target._criticalCompressionResults.dMinorCompMembCapacityCriticalRatio = source._criticalCompressionResults.dMinorCompMembCapacityCriticalRatio;
            target._criticalCompressionResults.dMinorEffectiveLengthComp = source._criticalCompressionResults.dMinorEffectiveLengthComp;
            target._criticalCompressionResults.dKeMinor = source._criticalCompressionResults.dKeMinor;
            target._criticalCompressionResults.dMinorLambdaN = source._criticalCompressionResults.dMinorLambdaN;
            target._criticalCompressionResults.dMinorLambda = source._criticalCompressionResults.dMinorLambda;
            target._criticalCompressionResults.dMinorEpsilon = source._criticalCompressionResults.dMinorEpsilon;
            target._criticalCompressionResults.dMinorAlphaC = source._criticalCompressionResults.dMinorAlphaC;
            target._criticalCompressionResults.strMinorCompMembCapacityCriticalReference = source._criticalCompressionResults.strMinorCompMembCapacityCriticalReference;
            // Only the minor member-capacity section field is set. The section-capacity and major
            // section fields are left as they were.
            target._criticalCompressionResults.dMinorCompMembCapacityCriticalSect = iSection;
        }

        /// <summary>
        /// Tension.
        /// </summary>
        public void FillTensionYieldingResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Unlike the other check methods, this replaces the whole tension group. Every tension
            // field comes from this source, not just those tied to yielding.
            target._criticalTensionResults = source._criticalTensionResults;
            // This is stamped after the group assignment so the copy cannot overwrite it. The
            // order would matter if these two lines were swapped.
            target._criticalTensionResults.dTensileCriticalSection = iSection;
        }

        /// <summary>
        /// Shear, major axis.
        /// </summary>
        public void FillMajorShearResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Major shear copies the web and buckling quantities together with the capacity, force
            // and ratio, so the target reports them for the same section.
            target._criticalShearResults.ShearMajorCriticalLoadCase = source._criticalShearResults.ShearMajorCriticalLoadCase;
            target._criticalShearResults.ShearMajorCapacity = source._criticalShearResults.ShearMajorCapacity;
            target._criticalShearResults.ShearMajorForce = source._criticalShearResults.ShearMajorForce;
            target._criticalShearResults.ShearMajorCriticalRatio = source._criticalShearResults.ShearMajorCriticalRatio;
            target._criticalShearResults.dMajorVw = source._criticalShearResults.dMajorVw;
            target._criticalShearResults.dMajorLambdaWp = source._criticalShearResults.dMajorLambdaWp;
            // dAlphaV, dAlphaD and dAlphaF are copied only here, not by the minor shear method.
            // They therefore follow the last major shear call.
            target._criticalShearResults.dAlphaV = source._criticalShearResults.dAlphaV;
            target._criticalShearResults.dAlphaD = source._criticalShearResults.dAlphaD;
            target._criticalShearResults.dAlphaF = source._criticalShearResults.dAlphaF;
            target._criticalShearResults.dMajorVb = source._criticalShearResults.dMajorVb;
            target._criticalShearResults.dMajorVu = source._criticalShearResults.dMajorVu;
            target._criticalShearResults.dMajorVv = source._criticalShearResults.dMajorVv;
            target._criticalShearResults.strShearMajorCriteria = source._criticalShearResults.strShearMajorCriteria;
            target._criticalShearResults.ShearMajorCriticalSect = iSection;
        }

        /// <summary>
        /// Shear, minor axis.
        /// </summary>
        public void FillMinorShearResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Minor shear mirrors major shear without the alpha factors. All its fields are
            // minor-named, so the two shear checks can come from different runs.
            target._criticalShearResults.ShearMinorCriticalLoadCase = source._criticalShearResults.ShearMinorCriticalLoadCase;
            target._criticalShearResults.ShearMinorCapacity = source._criticalShearResults.ShearMinorCapacity;
            target._criticalShearResults.ShearMinorForce = source._criticalShearResults.ShearMinorForce;
            target._criticalShearResults.ShearMinorCriticalRatio = source._criticalShearResults.ShearMinorCriticalRatio;
            target._criticalShearResults.dMinorVw = source._criticalShearResults.dMinorVw;
            target._criticalShearResults.dMinorLambdaWp = source._criticalShearResults.dMinorLambdaWp;
            target._criticalShearResults.dMinorVb = source._criticalShearResults.dMinorVb;
            target._criticalShearResults.dMinorVu = source._criticalShearResults.dMinorVu;
            target._criticalShearResults.dMinorVv = source._criticalShearResults.dMinorVv;
            target._criticalShearResults.strShearMinorCriteria = source._criticalShearResults.strShearMinorCriteria;
            target._criticalShearResults.ShearMinorCriticalSect = iSection;
        }

        /// <summary>
        /// Bending - section capacity, major axis.
        /// </summary>
        public void FillMajorBendingSectionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Major-axis section bending also copies the section classification and dMajorZe.
            // These then match the run whose ratio is kept rather than the run of some other
            // check.
            target._criticalBendingResults.dMajorBendSectCapacityCriticalLC = source._criticalBendingResults.dMajorBendSectCapacityCriticalLC;
            target._criticalBendingResults.dMajorBendSectCapacity = source._criticalBendingResults.dMajorBendSectCapacity;
            target._criticalBendingResults.dMajorBendSectCapacityForce = source._criticalBendingResults.dMajorBendSectCapacityForce;
            target._criticalBendingResults.dMajorBendSectCapacityCriticalRatio = source._criticalBendingResults.dMajorBendSectCapacityCriticalRatio;
            target._criticalBendingResults.MajorSectionClassification = source._criticalBendingResults.MajorSectionClassification;
            target._criticalBendingResults.dMajorZe = source._criticalBendingResults.dMajorZe;
            target._criticalBendingResults.strMajorBendSectCapacityCriteria = source._criticalBendingResults.strMajorBendSectCapacityCriteria;
            // The index goes only to the major section-bending field. The minor and member bending
            // fields of the group are untouched.
            target._criticalBendingResults.dMajorBendSectCapacityCriticalSect = iSection;
        }

        /// <summary>
        /// Bending - section capacity, minor axis.
        /// </summary>
        public void FillMinorBendingSectionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // This mirrors the major method on minor-named fields, including the minor
            // classification and dMinorZe.
            target._criticalBendingResults.dMinorBendSectCapacityCriticalLC = source._criticalBendingResults.dMinorBendSectCapacityCriticalLC;
            target._criticalBendingResults.dMinorBendSectCapacity = source._criticalBendingResults.dMinorBendSectCapacity;
            target._criticalBendingResults.dMinorBendSectCapacityForce = source._criticalBendingResults.dMinorBendSectCapacityForce;
            target._criticalBendingResults.dMinorBendSectCapacityCriticalRatio = source._criticalBendingResults.dMinorBendSectCapacityCriticalRatio;
            target._criticalBendingResults.MinorSectionClassification = source._criticalBendingResults.MinorSectionClassification;
            target._criticalBendingResults.dMinorZe = source._criticalBendingResults.dMinorZe;
            target._criticalBendingResults.strMinorBendSectCapacityCriteria = source._criticalBendingResults.strMinorBendSectCapacityCriteria;
            target._criticalBendingResults.dMinorBendSectCapacityCriticalSect = iSection;
        }

        /// <summary>
        /// Bending - member capacity.
        /// </summary>
        public void FillBendingMemberResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Member bending capacity has a single set of factors, from dKt through dAlphasz, with
            // no major or minor split. In this class, they are written only by this method.
            target._criticalBendingResults.dBendMembCapacityCriticalLC = source._criticalBendingResults.dBendMembCapacityCriticalLC;
            target._criticalBendingResults.dBendMembCapacity = source._criticalBendingResults.dBendMembCapacity;
            target._criticalBendingResults.dBendMembCapacityForce = source._criticalBendingResults.dBendMembCapacityForce;
            target._criticalBendingResults.dBendMembCapacityCriticalRatio = source._criticalBendingResults.dBendMembCapacityCriticalRatio;
            target._criticalBendingResults.dKt = source._criticalBendingResults.dKt;
            target._criticalBendingResults.dKl = source._criticalBendingResults.dKl;
            target._criticalBendingResults.dKr = source._criticalBendingResults.dKr;
            target._criticalBendingResults.dLe = source._criticalBendingResults.dLe;
            target._criticalBendingResults.dAlpham = source._criticalBendingResults.dAlpham;
            target._criticalBendingResults.dMo = source._criticalBendingResults.dMo;
            target._criticalBendingResults.dAlphasz = source._criticalBendingResults.dAlphasz;
            target._criticalBendingResults.strBendMembCapacityCriteria = source._criticalBendingResults.strBendMembCapacityCriteria;
            // The member bending section is independent of the two section-capacity sections. For
            // example, it can be 4 while major section bending reports 1.
            target._criticalBendingResults.dBendMembCapacityCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - section, uniaxial bending about the major axis.
        /// </summary>
        public void FillSectionUniaxialMajorInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Uniaxial section interaction carries only the load case, capacity, ratio and
            // criteria text. No intermediate quantities travel with it.
            target._criticalInteractionResults.dMajorSectInteractionCriticalLC = source._criticalInteractionResults.dMajorSectInteractionCriticalLC;
            target._criticalInteractionResults.dMajorSectInteractionCapacity = source._criticalInteractionResults.dMajorSectInteractionCapacity;
            target._criticalInteractionResults.dMajorSectInteractionCriticalRatio = source._criticalInteractionResults.dMajorSectInteractionCriticalRatio;
            target._criticalInteractionResults.strMajorSectInteractionCriteria = source._criticalInteractionResults.strMajorSectInteractionCriteria;
            target._criticalInteractionResults.dMajorSectInteractionCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - section, uniaxial bending about the minor axis.
        /// </summary>
        public void FillSectionUniaxialMinorInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // This mirrors the major uniaxial method on minor-named fields. Both can hold
            // different sections at once.
            target._criticalInteractionResults.dMinorSectInteractionCriticalLC = source._criticalInteractionResults.dMinorSectInteractionCriticalLC;
            target._criticalInteractionResults.dMinorSectInteractionCapacity = source._criticalInteractionResults.dMinorSectInteractionCapacity;
            target._criticalInteractionResults.dMinorSectInteractionCriticalRatio = source._criticalInteractionResults.dMinorSectInteractionCriticalRatio;
            target._criticalInteractionResults.strMinorSectInteractionCriteria = source._criticalInteractionResults.strMinorSectInteractionCriteria;
            target._criticalInteractionResults.dMinorSectInteractionCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - section, biaxial bending.
        /// </summary>
        public void FillSectionBiaxialBendInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The biaxial section check copies no capacity. dGamma is its only supporting value,
            // and in this class only this method writes it.
            target._criticalInteractionResults.dBiaxialSectInteractionCriticalLC = source._criticalInteractionResults.dBiaxialSectInteractionCriticalLC;
            target._criticalInteractionResults.dBiaxialSectInteractionCriticalRatio = source._criticalInteractionResults.dBiaxialSectInteractionCriticalRatio;
            target._criticalInteractionResults.dGamma = source._criticalInteractionResults.dGamma;
            target._criticalInteractionResults.strBiaxialSectCriteria = source._criticalInteractionResults.strBiaxialSectCriteria;
            target._criticalInteractionResults.dBiaxialSectInteractionCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - member in plane, major axis.
        /// </summary>
        public void FillMemberInPlaneMajorInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // In-plane member interaction about the major axis copies capacity and ratio without
            // intermediate values. It does not affect the section interaction fields.
            target._criticalInteractionResults.dMajorMembInPlaneCriticalLC = source._criticalInteractionResults.dMajorMembInPlaneCriticalLC;
            target._criticalInteractionResults.dMajorMembInPlaneCapacity = source._criticalInteractionResults.dMajorMembInPlaneCapacity;
            target._criticalInteractionResults.dMajorMembInPlaneCriticalRatio = source._criticalInteractionResults.dMajorMembInPlaneCriticalRatio;
            target._criticalInteractionResults.strMajorMembInPlaneCriteria = source._criticalInteractionResults.strMajorMembInPlaneCriteria;
            target._criticalInteractionResults.dMajorMembInPlaneCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - member in plane, minor axis.
        /// </summary>
        public void FillMemberInPlaneMinorInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // This mirrors the major in-plane method. The minor-named fields let the two axes
            // report different governing runs.
            target._criticalInteractionResults.dMinorMembInPlaneCriticalLC = source._criticalInteractionResults.dMinorMembInPlaneCriticalLC;
            target._criticalInteractionResults.dMinorMembInPlaneCapacity = source._criticalInteractionResults.dMinorMembInPlaneCapacity;
            target._criticalInteractionResults.dMinorMembInPlaneCriticalRatio = source._criticalInteractionResults.dMinorMembInPlaneCriticalRatio;
            target._criticalInteractionResults.strMinorMembInPlaneCriteria = source._criticalInteractionResults.strMinorMembInPlaneCriteria;
            target._criticalInteractionResults.dMinorMembInPlaneCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - member out of plane, axial tension.
        /// </summary>
        public void FillMemberOutOfPlaneTenInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The out-of-plane check with tension also copies dAlphabc and dPhiNoz. The
            // compression variant does not write them, so they follow the last tension-variant
            // call.
            target._criticalInteractionResults.dMembOutOfPlaneBendTenCriticalLC = source._criticalInteractionResults.dMembOutOfPlaneBendTenCriticalLC;
            target._criticalInteractionResults.dMembOutOfPlaneTenCapacity = source._criticalInteractionResults.dMembOutOfPlaneTenCapacity;
            target._criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio = source._criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio;
            target._criticalInteractionResults.dAlphabc = source._criticalInteractionResults.dAlphabc;
            target._criticalInteractionResults.dPhiNoz = source._criticalInteractionResults.dPhiNoz;
            target._criticalInteractionResults.strMembOutOfPlaneTenCriteria = source._criticalInteractionResults.strMembOutOfPlaneTenCriteria;
            target._criticalInteractionResults.dMembOutOfPlaneTenCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - member out of plane, axial compression.
        /// </summary>
        public void FillMemberOutOfPlaneCompInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The out-of-plane check with compression carries no supporting values, only load
            // case, capacity, ratio and criteria text.
            target._criticalInteractionResults.dMembOutOfPlaneBendCompCriticalLC = source._criticalInteractionResults.dMembOutOfPlaneBendCompCriticalLC;
            target._criticalInteractionResults.dMembOutOfPlaneCompCapacity = source._criticalInteractionResults.dMembOutOfPlaneCompCapacity;
            target._criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio = source._criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio;
            target._criticalInteractionResults.strMembOutOfPlaneCompCriteria = source._criticalInteractionResults.strMembOutOfPlaneCompCriteria;
            target._criticalInteractionResults.dMembOutOfPlaneCompCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - member, biaxial bending with axial tension.
        /// </summary>
        public void FillMemberBiaxialTenInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Biaxial member interaction under tension copies dMajorPhiMt, which the compression
            // variant leaves alone.
            target._criticalInteractionResults.dMembBiaxialTenCriticalLC = source._criticalInteractionResults.dMembBiaxialTenCriticalLC;
            target._criticalInteractionResults.dMembBiaxialTenCriticalRatio = source._criticalInteractionResults.dMembBiaxialTenCriticalRatio;
            target._criticalInteractionResults.dMajorPhiMt = source._criticalInteractionResults.dMajorPhiMt;
            target._criticalInteractionResults.strBiaxialMembTenCriteria = source._criticalInteractionResults.strBiaxialMembTenCriteria;
            target._criticalInteractionResults.dMembBiaxialTenCriticalSect = iSection;
        }

        /// <summary>
        /// Interaction - member, biaxial bending with axial compression.
        /// </summary>
        public void FillMemberBiaxialCompInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Biaxial member interaction under compression copies dMajorPhiMc instead. The tension
            // and compression variants therefore keep separate supporting values.
            target._criticalInteractionResults.dMembBiaxialCompCriticalLC = source._criticalInteractionResults.dMembBiaxialCompCriticalLC;
            target._criticalInteractionResults.dMembBiaxialCompCriticalRatio = source._criticalInteractionResults.dMembBiaxialCompCriticalRatio;
            target._criticalInteractionResults.dMajorPhiMc = source._criticalInteractionResults.dMajorPhiMc;
            target._criticalInteractionResults.strBiaxialMembCompCriteria = source._criticalInteractionResults.strBiaxialMembCompCriteria;
            target._criticalInteractionResults.dMembBiaxialCompCriticalSect = iSection;
        }

        /// <summary>
        /// Seismic - element slenderness, z axis.
        /// </summary>
        public void FillSeismicElementSlendernessZResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The seismic checks follow a limit, actual and ratio pattern. All three are copied
            // from the same source so they describe one run.
            target._criticalSeismicResults.dMaxElemSlenZCriticalLC = source._criticalSeismicResults.dMaxElemSlenZCriticalLC;
            target._criticalSeismicResults.dMaxElemSlenZLimit = source._criticalSeismicResults.dMaxElemSlenZLimit;
            target._criticalSeismicResults.dMaxElemSlenZActual = source._criticalSeismicResults.dMaxElemSlenZActual;
            target._criticalSeismicResults.dMaxElemSlenZCriticalRatio = source._criticalSeismicResults.dMaxElemSlenZCriticalRatio;
            target._criticalSeismicResults.strMaxElemSlenZCriteria = source._criticalSeismicResults.strMaxElemSlenZCriteria;
            target._criticalSeismicResults.dMaxElemSlenZCriticalSect = iSection;
        }

        /// <summary>
        /// Seismic - element slenderness, y axis.
        /// </summary>
        public void FillSeismicElementSlendernessYResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // This mirrors the z-axis slenderness check on y-named fields. Both axes can report
            // different sections.
            target._criticalSeismicResults.dMaxElemSlenYCriticalLC = source._criticalSeismicResults.dMaxElemSlenYCriticalLC;
            target._criticalSeismicResults.dMaxElemSlenYLimit = source._criticalSeismicResults.dMaxElemSlenYLimit;
            target._criticalSeismicResults.dMaxElemSlenYActual = source._criticalSeismicResults.dMaxElemSlenYActual;
            target._criticalSeismicResults.dMaxElemSlenYCriticalRatio = source._criticalSeismicResults.dMaxElemSlenYCriticalRatio;
            target._criticalSeismicResults.strMaxElemSlenYCriteria = source._criticalSeismicResults.strMaxElemSlenYCriteria;
            target._criticalSeismicResults.dMaxElemSlenYCriticalSect = iSection;
        }

        /// <summary>
        /// Seismic - maximum yield stress.
        /// </summary>
        public void FillSeismicMaxFyLimitResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The maximum yield stress check copies its limit, actual value, ratio and criteria
            // text, then stamps the section last.
            target._criticalSeismicResults.dMaxFyCriticalLC = source._criticalSeismicResults.dMaxFyCriticalLC;
            target._criticalSeismicResults.dMaxFyLimit = source._criticalSeismicResults.dMaxFyLimit;
            target._criticalSeismicResults.dMaxFyActual = source._criticalSeismicResults.dMaxFyActual;
            target._criticalSeismicResults.dMaxFyCriticalRatio = source._criticalSeismicResults.dMaxFyCriticalRatio;
            target._criticalSeismicResults.strMaxFyCriteria = source._criticalSeismicResults.strMaxFyCriteria;
            target._criticalSeismicResults.dMaxFyCriticalSect = iSection;
        }

        /// <summary>
        /// Seismic - maximum ratio of yield to ultimate stress.
        /// </summary>
        public void FillSeismicMaxFyByFuLimitResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The yield-to-ultimate ratio check follows the same pattern as the maximum yield
            // stress check.
            target._criticalSeismicResults.dMaxFyByFuCriticalLC = source._criticalSeismicResults.dMaxFyByFuCriticalLC;
            target._criticalSeismicResults.dMaxFyByFuLimit = source._criticalSeismicResults.dMaxFyByFuLimit;
            target._criticalSeismicResults.dMaxFyByFuActual = source._criticalSeismicResults.dMaxFyByFuActual;
            target._criticalSeismicResults.dMaxFyByFuCriticalRatio = source._criticalSeismicResults.dMaxFyByFuCriticalRatio;
            target._criticalSeismicResults.strMaxFyByFuCriteria = source._criticalSeismicResults.strMaxFyByFuCriteria;
            target._criticalSeismicResults.dMaxFyByFuCriticalSect = iSection;
        }

        /// <summary>
        /// Seismic - minimum web thickness.
        /// </summary>
        public void FillSeismicMinWebThkReqResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // The actual web thickness is stored in dWebThkActual, not in a Min-prefixed field. It
            // is copied alongside the minimum limit it is checked against.
            target._criticalSeismicResults.dMinWebThkCriticalLC = source._criticalSeismicResults.dMinWebThkCriticalLC;
            target._criticalSeismicResults.dMinWebThkLimit = source._criticalSeismicResults.dMinWebThkLimit;
            target._criticalSeismicResults.dWebThkActual = source._criticalSeismicResults.dWebThkActual;
            target._criticalSeismicResults.dMinWebThkCriticalRatio = source._criticalSeismicResults.dMinWebThkCriticalRatio;
            target._criticalSeismicResults.strMinWebTkhCriteria = source._criticalSeismicResults.strMinWebTkhCriteria;
            target._criticalSeismicResults.dMinWebThkCriticalSect = iSection;
        }

        /// <summary>
        /// Seismic - axial force limit (a).
        /// </summary>
        public void FillSeismicMaxAxialForceRatio_a_Results(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Axial force limit (a) copies only its limit, actual value, ratio and criteria text.
            target._criticalSeismicResults.dMaxAxialForceRatio_a_CriticalLC = source._criticalSeismicResults.dMaxAxialForceRatio_a_CriticalLC;
            target._criticalSeismicResults.dMaxAxialForceRatio_a_Limit = source._criticalSeismicResults.dMaxAxialForceRatio_a_Limit;
            target._criticalSeismicResults.dAxialForceRatio_a_Actual = source._criticalSeismicResults.dAxialForceRatio_a_Actual;
            target._criticalSeismicResults.dMaxAxialForceRatio_a_Ratio = source._criticalSeismicResults.dMaxAxialForceRatio_a_Ratio;
            target._criticalSeismicResults.strMaxAxialRatio_a_Criteria = source._criticalSeismicResults.strMaxAxialRatio_a_Criteria;
            target._criticalSeismicResults.dMaxAxialForceRatio_a_Sect = iSection;
        }

        /// <summary>
        /// Seismic - axial force limit (b).
        /// </summary>
        public void FillSeismicMaxAxialForceRatio_b_Results(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Limit (b) also copies dBetam, dNoL and dLambdaEYC. In this class, they are written
            // only by this method, so they follow the last (b) call.
            target._criticalSeismicResults.dMaxAxialForceRatio_b_CriticalLC = source._criticalSeismicResults.dMaxAxialForceRatio_b_CriticalLC;
            target._criticalSeismicResults.dMaxAxialForceRatio_b_Limit = source._criticalSeismicResults.dMaxAxialForceRatio_b_Limit;
            target._criticalSeismicResults.dAxialForceRatio_b_Actual = source._criticalSeismicResults.dAxialForceRatio_b_Actual;
            target._criticalSeismicResults.dMaxAxialForceRatio_b_Ratio = source._criticalSeismicResults.dMaxAxialForceRatio_b_Ratio;
            target._criticalSeismicResults.dBetam = source._criticalSeismicResults.dBetam;
            target._criticalSeismicResults.dNoL = source._criticalSeismicResults.dNoL;
            target._criticalSeismicResults.dLambdaEYC = source._criticalSeismicResults.dLambdaEYC;
            target._criticalSeismicResults.strMaxAxialRatio_b_Criteria = source._criticalSeismicResults.strMaxAxialRatio_b_Criteria;
            target._criticalSeismicResults.dMaxAxialForceRatio_b_Sect = iSection;
        }

        /// <summary>
        /// Seismic - axial force limit (c).
        /// </summary>
        public void FillSeismicMaxAxialForceRatio_c_Results(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Limit (c) carries no supporting values. Its fields are separate from those of (a)
            // and (b), so the three limits can each come from a different run.
            target._criticalSeismicResults.dMaxAxialForceRatio_c_CriticalLC = source._criticalSeismicResults.dMaxAxialForceRatio_c_CriticalLC;
            target._criticalSeismicResults.dMaxAxialForceRatio_c_Limit = source._criticalSeismicResults.dMaxAxialForceRatio_c_Limit;
            target._criticalSeismicResults.dAxialForceRatio_c_Actual = source._criticalSeismicResults.dAxialForceRatio_c_Actual;
            target._criticalSeismicResults.dMaxAxialForceRatio_c_Ratio = source._criticalSeismicResults.dMaxAxialForceRatio_c_Ratio;
            target._criticalSeismicResults.strMaxAxialRatio_c_Criteria = source._criticalSeismicResults.strMaxAxialRatio_c_Criteria;
            target._criticalSeismicResults.dMaxAxialForceRatio_c_Sect = iSection;
        }

        /// <summary>
        /// Seismic - shear and bending about the z axis.
        /// </summary>
        public void FillSeismicShearYBendZInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // Shear and z-axis bending interaction copies capacity, force, ratio and criteria
            // text. Its field names use the spelling Critcal, as the group defines them.
            target._criticalSeismicResults.dMsvzCritcalLC = source._criticalSeismicResults.dMsvzCritcalLC;
            target._criticalSeismicResults.dMsvzCapacity = source._criticalSeismicResults.dMsvzCapacity;
            target._criticalSeismicResults.dMsvzForce = source._criticalSeismicResults.dMsvzForce;
            target._criticalSeismicResults.dMsvzCritcalRatio = source._criticalSeismicResults.dMsvzCritcalRatio;
            target._criticalSeismicResults.strShrYBendZInteractionCriteria = source._criticalSeismicResults.strShrYBendZInteractionCriteria;
            target._criticalSeismicResults.dMsvzCritcalSect = iSection;
        }

        /// <summary>
        /// Seismic - shear and bending about the y axis.
        /// </summary>
        public void FillSeismicShearZBendYInteractionResults(NZS3404MemberDesignResultInfo source, NZS3404MemberDesignResultInfo target, int iSection)
        {
            // This mirrors the z-axis interaction method on y-named fields. The two seismic
            // interactions never overwrite each other.
            target._criticalSeismicResults.dMsvyCritcalLC = source._criticalSeismicResults.dMsvyCritcalLC;
            target._criticalSeismicResults.dMsvyCapacity = source._criticalSeismicResults.dMsvyCapacity;
            target._criticalSeismicResults.dMsvyForce = source._criticalSeismicResults.dMsvyForce;
            target._criticalSeismicResults.dMsvyCritcalRatio = source._criticalSeismicResults.dMsvyCritcalRatio;
            target._criticalSeismicResults.strShrZBendYInteractionCriteria = source._criticalSeismicResults.strShrZBendYInteractionCriteria;
            target._criticalSeismicResults.dMsvyCritcalSect = iSection;
        }
    }
}
