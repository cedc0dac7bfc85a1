/*
 * Turns one member's NZS 3404 design output into flat per-check result records and copies them
 * into buffers the caller supplies. ExtractResults first resets the critical load cases to -1 and
 * the seismic values to their defaults. It then runs one extractor per check: each reads the
 * check's critical force index, maps it to a load case and section through OwnerMember, and stores
 * ratio, demand, capacity, intermediate values and clause text. A last step scans the stored
 * ratios to fill the governing critical record. The Get...Results overrides then marshal each
 * record into a buffer.
 */
using System;
using System.Runtime.InteropServices;

using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;

using NZS340497Design = Bentley.Str.NzsSteelDesign.NZS3404_97;
using StructuralCommon = Bentley.Structural.SteelDesign;

namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    /// <summary>
    /// This class holds member design results
    /// </summary>
    public class NZS3404MemberDesignResultInfo : MemberDesignResultInfoBase
    {
        #region Public Members

        // Marked this public, so that it can be accessed from NZS340497MemberDesignResultInfo class.
        public NZS340497LocalDesignResults.NZS340497_CriticalResultLocalSTRUCT _criticalResults;
        /// <summary>
        /// Compression record holding three checks (section capacity, major member capacity, minor
        /// member capacity). Each check has its own load case, section, ratio, force, capacity and
        /// clause text, plus the effective area, net area, kf, effective length and slenderness
        /// values read at that check's critical force index.
        /// </summary>
        public NZS340497LocalDesignResults.NZS340497_CompressionResultsLocalSTRUCT _criticalCompressionResults;
        /// <summary>
        /// Tension record holding load case, section, ratio, force, capacity, net area and clause
        /// text for the critical tension force. In _ExtractCriticalResultDataStruct its values are
        /// the starting candidate that every later ratio has to beat.
        /// </summary>
        public NZS340497LocalDesignResults.NZS340497_TensionResultLocalSTRUCT _criticalTensionResults;
        /// <summary>
        /// Shear record with separate major and minor checks. Each has load case, section, ratio,
        /// force, capacity and intermediate shear values. The AlphaV, AlphaD and AlphaF values are
        /// written only by the major-direction extractor.
        /// </summary>
        public NZS340497LocalDesignResults.NZS340497_ShearResultLocalSTRUCT _criticalShearResults;
        /// <summary>
        /// Bending record with two section-capacity checks (major and minor) and one
        /// member-capacity check. It also holds the section classification and Ze for each axis and
        /// the member-level k factors, Le, Mo, Alpham and Alphas values.
        /// </summary>
        public NZS340497LocalDesignResults.NZS340497_BendingResultLocalSTRUCT _criticalBendingResults;
        /// <summary>
        /// Interaction record covering nine combined-action checks: uniaxial major and minor
        /// section, biaxial section, in-plane major and minor member, out-of-plane with tension and
        /// with compression, and biaxial member with tension and with compression.
        /// </summary>
        public NZS340497LocalDesignResults.NZS340497_InteractionResultLocalSTRUCT _criticalInteractionResults;
        /// <summary>
        /// Seismic record. Its checks are only extracted when the member's ductile category is not
        /// Category2. Besides ratios, limits and actual values it carries the fabrication and
        /// section-symmetry pass flags, which are stored as 1 or 0.
        /// </summary>
        public NZS340497LocalDesignResults.NZS340497_SeismicResultLocalSTRUCT _criticalSeismicResults;
        #endregion Public Members
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="memberInfo">owner</param>
        public NZS3404MemberDesignResultInfo(MemberDesignInfoBase memberInfo, NZS340497MemberDesignDriver designDriver)
            : base(memberInfo, designDriver)
        {
            // Every record is created fresh here, so the Get...Results methods have something to
            // marshal even if ExtractResults never runs or stops early. The -1 load-case markers
            // and the seismic defaults are not set here; ExtractResults sets them at the start of
            // each extraction.
            _criticalResults = new NZS340497LocalDesignResults.NZS340497_CriticalResultLocalSTRUCT();
            _criticalCompressionResults = new NZS340497LocalDesignResults.NZS340497_CompressionResultsLocalSTRUCT();
            _criticalTensionResults = new NZS340497LocalDesignResults.NZS340497_TensionResultLocalSTRUCT();
            _criticalShearResults = new NZS340497LocalDesignResults.NZS340497_ShearResultLocalSTRUCT();
            _criticalBendingResults = new NZS340497LocalDesignResults.NZS340497_BendingResultLocalSTRUCT();
            _criticalInteractionResults = new NZS340497LocalDesignResults.NZS340497_InteractionResultLocalSTRUCT();
            _criticalSeismicResults = new NZS340497LocalDesignResults.NZS340497_SeismicResultLocalSTRUCT();

        }

        #endregion Constructor

        #region Methods
        /// <summary>
        /// Gets the size of a single member result
        /// </summary>
        /// <returns>int size of single member result to be cached</returns>
        public override int GetPermanentBytesPerMemberResult()
        {
            // Returns the unmanaged size of the NZS340497LocalDesignResults type as the marshaller
            // lays it out, independent of any instance data. Per the documented contract, the
            // caller uses it as the number of bytes to reserve per cached member result.
            return Marshal.SizeOf(typeof(NZS340497LocalDesignResults));
        }

        /// <summary>
        /// Extracts all the results from NZS3404 server
        /// </summary>
        /// <param name="resultDataObj">design result from NZS3404</param>
        /// <param name="criteriaObject">design result from NZS3404</param>
        public override void ExtractResults(object resultDataObj, object criteriaObject)
        {
            // The whole extraction runs inside one try block. Any exception stops the remaining
            // steps and is only logged, so the records keep whatever earlier steps wrote. That
            // includes exceptions raised by a null from either `as` cast when the passed objects
            // are of another type. In that case _ExtractCriticalResultDataStruct does not run
            // either, and the critical record keeps its reset load case of -1.
            try
            {
                // The result container is cast once and handed to every extractor. If
                // resultDataObj is not an IMemberDesignResults97, `as` yields null, and the first
                // property access in _ExtractTensionResults throws into the catch below.
                NZS340497Design.IMemberDesignResults97 results97 =
                    (resultDataObj as NZS340497Design.IMemberDesignResults97);
                // The criteria object is passed to the three bending extractors and is read
                // directly by the ductile-category test that guards the seismic extractors.
                NZS340497Design.Member.IMemberDesignCriteria97 criteria2007 =
                    criteriaObject as NZS340497Design.Member.IMemberDesignCriteria97;

                // To initialize default values to load cases and sections
                InitializeDefaultLoadCaseValues();

                // Seismic defaults have to be in place before the seismic extractors run. Those
                // extractors only overwrite fields when their check has a valid critical force,
                // and the two pass flags start at 1 and are lowered only by the fabrication and
                // symmetry loops. Resetting here also clears seismic sections and ratios left by
                // an earlier extraction on the same instance.
                InitializeDefaultSeismicResultValues();

                // Each extractor writes only its own fields, so their relative order does not
                // matter. The one exception is _ExtractCriticalResultDataStruct, which has to come
                // after all of them.
                _ExtractTensionResults(results97);

                // All three compression extractors read the same AxialCompressionCapacities group
                // but different results (PhiNs, PhiNcr, PhiNct) and write separate fields of the
                // compression record.
                _ExtractCompSectionResults(results97);
                _ExtractCompMemberMajorResults(results97);
                _ExtractCompMemberMinorResults(results97);

                // Major and minor shear read PhiVvmr and PhiVvmt from the same ShearCapacities
                // group.
                _ExtractMajorShearResults(results97);
                _ExtractMinorShearResults(results97);

                // Section bending reads PhiMsr for the major axis and PhiMst for the minor axis.
                // Member bending reads PhiMbr.
                _ExtractMajorBendingSectionResults(criteria2007,
                    results97);
                _ExtractMinorBendingSectionResults(criteria2007,
                    results97);
                _ExtractBendingMemberResults(criteria2007,
                    results97);

                // The nine combined-action extractors all read CombinedActionCapacities. Each one
                // owns one pair of load-case and section fields in the interaction record, and one
                // ratio field.
                _ExtractSectionUniaxialMajorResults(results97);
                _ExtractSectionUniaxialMinorResults(results97);
                _ExtractSectionBiaxialResults(results97);
                _ExtractMemberInPlaneMajorResults(results97);
                _ExtractMemberInPlaneMinorResults(results97);
                _ExtractMemberOutOfPlaneTenResults(results97);
                _ExtractMemberOutOfPlaneCompResults(results97);
                _ExtractMemberBiaxialTenResults(results97);
                _ExtractMemberBiaxialCompResults(results97);
                // When the member's ductile category is Category2, the whole seismic group is
                // skipped. The seismic record then keeps load case -1, sections and ratios 0, and
                // both pass flags at 1. With any other category all twelve seismic extractors run.
                // Each still returns early if SeismicProvisionsCapacities is null.
                if (criteria2007.MemberDuctileCategory != NZS340497Design.DesignCode.EMemberDuctileCategory.Category2)
                {
                    // Element slenderness is extracted per axis: ElementSlendernessReqr fills the
                    // Z fields and ElementSlendernessReqt fills the Y fields.
                    _ExtractElementSlendernessZResults(results97);
                    _ExtractElementSlendernessYResults(results97);
                    // The yield-stress limit and the yield-to-tensile ratio limit are stored as
                    // limit, actual and ratio with their own load case and section.
                    _ExtractMaxFyLimitResults(results97);
                    _ExtractMaxFyByFuLimitResults(results97);
                    // These two checks scan a per-force boolean array instead of using a critical
                    // force index. They write only a pass flag and a clause text.
                    _ExtractFabricationRequirementResults(results97);
                    _ExtractSectionSymmetryRequirementResults(results97);
                    _ExtractMinWebThicknessReqResults(results97);
                    // The three axial-force limits a, b and c are independent checks with separate
                    // fields. Only limit b also records intermediate values.
                    _ExtractAxialForceLimit_a_Results(results97);
                    _ExtractAxialForceLimit_b_Results(results97);
                    _ExtractAxialForceLimit_c_Results(results97);
                    // The two shear-bending interaction checks are read from PhiMsvr and PhiMsvt.
                    // Their ratios feed the seismic record but are not candidates in the
                    // governing-ratio scan.
                    _ExtractShearYBendZInteractionResults(results97);
                    _ExtractShearZBendYInteractionResults(results97);
                }
                // This step must run last because it compares the ratios the extractors above
                // stored in the six records. If it ran earlier it would choose from the reset or
                // previous values.
                _ExtractCriticalResultDataStruct(results97);
            }
            catch (Exception exc)
            {
                // The exception is logged with the member number and message and is not rethrown.
                // The caller gets no signal beyond the log entry, and later Get...Results calls
                // marshal the partly filled records.
                DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This method extracts data from the the CReference argument and returns the result as string
        /// </summary>
        string GetMiscellaneousReferences(StructuralCommon.CReferences Reference)
        {
            // A new CReferences97 is built on each call and passed to ToTextSeparatedByComma,
            // which formats the references as one comma-separated string. A null Reference yields
            // string.Empty instead. The extractors below repeat the same pattern inline for their
            // own clause text.
            NZS340497Design.DesignCode.CReferences97 appRef = new NZS340497Design.DesignCode.CReferences97();
            return Reference != null ? Reference.ToTextSeparatedByComma(appRef) : string.Empty;
        }


        /// <summary>
        /// This method initializes the Default data for all load cases
        /// </summary>
        public void InitializeDefaultLoadCaseValues()
        {

            // -1 marks that no governing load case has been found. CriticalSection, Ratio and the
            // clause text are not reset here. If extraction stops before
            // _ExtractCriticalResultDataStruct, those fields keep the values from any earlier
            // extraction.
            _criticalResults.CriticalLoadCase = -1;

            // Each -1 survives for any check whose extractor finds no capacity result, no critical
            // force or a NaN gate value. Consumers therefore see -1 for checks that were not
            // evaluated for this member.
            _criticalTensionResults.TensileCriticalLoadCase = -1;

            // Only the load-case fields of the three compression checks are reset. Their sections,
            // ratios, forces and capacities keep earlier values until the extractors overwrite
            // them.
            _criticalCompressionResults.dCompSectCapacityCriticalLC = -1;
            _criticalCompressionResults.dMajorCompMembCapacityCriticalLC = -1;
            _criticalCompressionResults.dMinorCompMembCapacityCriticalLC = -1;

            _criticalShearResults.ShearMajorCriticalLoadCase = -1;
            _criticalShearResults.ShearMinorCriticalLoadCase = -1;

            // All nine interaction load cases start at -1. The out-of-plane fields carry "Bend" in
            // their load-case names but not in their section names; both belong to the same check.
            _criticalInteractionResults.dMajorSectInteractionCriticalLC = -1;
            _criticalInteractionResults.dMinorSectInteractionCriticalLC = -1;
            _criticalInteractionResults.dBiaxialSectInteractionCriticalLC = -1;
            _criticalInteractionResults.dMajorMembInPlaneCriticalLC = -1;
            _criticalInteractionResults.dMinorMembInPlaneCriticalLC = -1;
            _criticalInteractionResults.dMembOutOfPlaneBendTenCriticalLC = -1;
            _criticalInteractionResults.dMembOutOfPlaneBendCompCriticalLC = -1;
            _criticalInteractionResults.dMembBiaxialTenCriticalLC = -1;
            _criticalInteractionResults.dMembBiaxialCompCriticalLC = -1;

            // The bending load cases for major section, minor section and member checks start at
            // -1.
            _criticalBendingResults.dMajorBendSectCapacityCriticalLC = -1;
            _criticalBendingResults.dMinorBendSectCapacityCriticalLC = -1;
            _criticalBendingResults.dBendMembCapacityCriticalLC = -1;

            // Seismic load cases start at -1 here, and their section numbers start at 0 in
            // InitializeDefaultSeismicResultValues. An unevaluated seismic check therefore reads
            // as load case -1, section 0.
            _criticalSeismicResults.dMaxFyCriticalLC = -1;
            _criticalSeismicResults.dMaxFyByFuCriticalLC = -1;
            _criticalSeismicResults.dMaxElemSlenZCriticalLC = -1;
            _criticalSeismicResults.dMaxElemSlenYCriticalLC = -1;
            _criticalSeismicResults.dMinWebThkCriticalLC = -1;
            _criticalSeismicResults.dMaxAxialForceRatio_a_CriticalLC = -1;
            _criticalSeismicResults.dMaxAxialForceRatio_b_CriticalLC = -1;
            _criticalSeismicResults.dMaxAxialForceRatio_c_CriticalLC = -1;
            _criticalSeismicResults.dMsvzCritcalLC = -1;
            _criticalSeismicResults.dMsvyCritcalLC = -1;
        }

        /// <summary>
        /// Resets the seismic sections and ratios to 0 and the two pass flags to 1. Limits, actual
        /// values, forces, capacities, intermediate values and clause texts are not reset. They
        /// keep the previous extraction's values until an extractor writes them again.
        /// </summary>
        public void InitializeDefaultSeismicResultValues()
        {
            // Both flags start at 1 (passed). The fabrication and symmetry loops lower them to 0
            // at the first failing entry. With Category2, or with an empty requirement array, they
            // stay 1.
            _criticalSeismicResults.IsFabricationPass = 1;
            _criticalSeismicResults.IsSectionSymmetryPass = 1;
            // Section numbers are reset to 0, not -1, so seismic sections and load cases use
            // different markers for "not evaluated".
            _criticalSeismicResults.dMaxFyCriticalSect = 0;
            _criticalSeismicResults.dMaxFyByFuCriticalSect = 0;
            _criticalSeismicResults.dMaxElemSlenZCriticalSect = 0;
            _criticalSeismicResults.dMaxElemSlenYCriticalSect = 0;
            _criticalSeismicResults.dMinWebThkCriticalSect = 0;
            _criticalSeismicResults.dMaxAxialForceRatio_a_Sect = 0;
            _criticalSeismicResults.dMaxAxialForceRatio_b_Sect = 0;
            _criticalSeismicResults.dMaxAxialForceRatio_c_Sect = 0;
            _criticalSeismicResults.dMsvzCritcalSect = 0;
            _criticalSeismicResults.dMsvyCritcalSect = 0;
            // The seismic ratios start at 0. Unless an extractor stores a value, none of them can
            // replace a ratio above 0 in the governing-ratio scan, because that scan uses a strict
            // greater-than comparison.
            _criticalSeismicResults.dMaxFyCriticalRatio = 0;
            _criticalSeismicResults.dMaxFyByFuCriticalRatio = 0;
            _criticalSeismicResults.dMaxElemSlenZCriticalRatio = 0;
            _criticalSeismicResults.dMaxElemSlenYCriticalRatio = 0;
            _criticalSeismicResults.dMinWebThkCriticalRatio = 0;
            _criticalSeismicResults.dMaxAxialForceRatio_a_Ratio = 0;
            _criticalSeismicResults.dMaxAxialForceRatio_b_Ratio = 0;
            _criticalSeismicResults.dMaxAxialForceRatio_c_Ratio = 0;
            _criticalSeismicResults.dMsvzCritcalRatio = 0;
            _criticalSeismicResults.dMsvyCritcalRatio = 0;
        }

        /// <summary>
        /// This method iterates through all the results and sets physical member Load case and Section No.
        /// </summary>
        /// <param name="iLoad">Critical Load Case No for Physical Member</param>
        /// <param name="iSect">Critical Section No for Physical Member</param>
        public void SetLoadAndSectionForPhysicalMembResult(int iLoad, int iSect)
        {
            // Stamps one load case and section over every check in all six records, seismic
            // included. Ratios, forces, capacities and clause texts are left untouched. Example:
            // SetLoadAndSectionForPhysicalMembResult(3, 2) makes every check, and the critical
            // record, report load case 3 at section 2, whatever each check's own critical force
            // was.
            _criticalResults.CriticalLoadCase = iLoad;
            _criticalResults.CriticalSection = iSect;

            // The tension pair is overwritten along with the others, so the baseline candidate in
            // _ExtractCriticalResultDataStruct would use these values if that method ran
            // afterwards.
            _criticalTensionResults.TensileCriticalLoadCase = iLoad;
            _criticalTensionResults.dTensileCriticalSection = iSect;

            _criticalCompressionResults.dCompSectCapacityCriticalLC = iLoad;
            _criticalCompressionResults.dCompSectCapacityCriticalSect = iSect;
            _criticalCompressionResults.dMajorCompMembCapacityCriticalLC = iLoad;
            _criticalCompressionResults.dMajorCompMembCapacityCriticalSect = iSect;
            _criticalCompressionResults.dMinorCompMembCapacityCriticalLC = iLoad;
            _criticalCompressionResults.dMinorCompMembCapacityCriticalSect = iSect;

            // The bending pairs for member, major section and minor section checks all take the
            // same load case and section.
            _criticalBendingResults.dBendMembCapacityCriticalLC = iLoad;
            _criticalBendingResults.dBendMembCapacityCriticalSect = iSect;
            _criticalBendingResults.dMajorBendSectCapacityCriticalLC = iLoad;
            _criticalBendingResults.dMajorBendSectCapacityCriticalSect = iSect;
            _criticalBendingResults.dMinorBendSectCapacityCriticalLC = iLoad;
            _criticalBendingResults.dMinorBendSectCapacityCriticalSect = iSect;

            _criticalShearResults.ShearMajorCriticalLoadCase = iLoad;
            _criticalShearResults.ShearMajorCriticalSect = iSect;
            _criticalShearResults.ShearMinorCriticalLoadCase = iLoad;
            _criticalShearResults.ShearMinorCriticalSect = iSect;

            // All nine interaction pairs are overwritten, including the out-of-plane ones whose
            // load-case and section field names differ in form.
            _criticalInteractionResults.dMajorSectInteractionCriticalLC = iLoad;
            _criticalInteractionResults.dMajorSectInteractionCriticalSect = iSect;
            _criticalInteractionResults.dMinorSectInteractionCriticalLC = iLoad;
            _criticalInteractionResults.dMinorSectInteractionCriticalSect = iSect;
            _criticalInteractionResults.dBiaxialSectInteractionCriticalLC = iLoad;
            _criticalInteractionResults.dBiaxialSectInteractionCriticalSect = iSect;
            _criticalInteractionResults.dMajorMembInPlaneCriticalLC = iLoad;
            _criticalInteractionResults.dMajorMembInPlaneCriticalSect = iSect;
            _criticalInteractionResults.dMinorMembInPlaneCriticalLC = iLoad;
            _criticalInteractionResults.dMinorMembInPlaneCriticalSect = iSect;
            _criticalInteractionResults.dMembOutOfPlaneBendTenCriticalLC = iLoad;
            _criticalInteractionResults.dMembOutOfPlaneTenCriticalSect = iSect;
            _criticalInteractionResults.dMembOutOfPlaneBendCompCriticalLC = iLoad;
            _criticalInteractionResults.dMembOutOfPlaneCompCriticalSect = iSect;
            _criticalInteractionResults.dMembBiaxialTenCriticalLC = iLoad;
            _criticalInteractionResults.dMembBiaxialTenCriticalSect = iSect;
            _criticalInteractionResults.dMembBiaxialCompCriticalLC = iLoad;
            _criticalInteractionResults.dMembBiaxialCompCriticalSect = iSect;

            // The seismic pairs are overwritten even for Category2 members, whose seismic checks
            // were never extracted. After this call their load case reads iLoad instead of -1.
            _criticalSeismicResults.dMaxFyCriticalLC = iLoad;
            _criticalSeismicResults.dMaxFyCriticalSect = iSect;
            _criticalSeismicResults.dMaxFyByFuCriticalLC = iLoad;
            _criticalSeismicResults.dMaxFyByFuCriticalSect = iSect;
            _criticalSeismicResults.dMaxElemSlenZCriticalLC = iLoad;
            _criticalSeismicResults.dMaxElemSlenZCriticalSect = iSect;
            _criticalSeismicResults.dMaxElemSlenYCriticalLC = iLoad;
            _criticalSeismicResults.dMaxElemSlenYCriticalSect = iSect;
            _criticalSeismicResults.dMinWebThkCriticalLC = iLoad;
            _criticalSeismicResults.dMinWebThkCriticalSect = iSect;
            _criticalSeismicResults.dMaxAxialForceRatio_a_CriticalLC = iLoad;
            _criticalSeismicResults.dMaxAxialForceRatio_a_Sect = iSect;
            _criticalSeismicResults.dMaxAxialForceRatio_b_CriticalLC = iLoad;
            _criticalSeismicResults.dMaxAxialForceRatio_b_Sect = iSect;
            _criticalSeismicResults.dMaxAxialForceRatio_c_CriticalLC = iLoad;
            _criticalSeismicResults.dMaxAxialForceRatio_c_Sect = iSect;
            _criticalSeismicResults.dMsvzCritcalLC = iLoad;
            _criticalSeismicResults.dMsvzCritcalSect = iSect;
            _criticalSeismicResults.dMsvyCritcalLC = iLoad;
            _criticalSeismicResults.dMsvyCritcalSect = iSect;
        }

        /// <summary>
        /// This method extracts critical results structure
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractCriticalResultDataStruct(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The member-level critical force index selects which force entry supplies the six
            // force components. When results97.Critical is null, index 0 is used, which means the
            // first force entry. The index goes straight into Forces without a range test.
            int criticalForce = results97.Critical != null ? results97.Critical.CriticalForce : 0;
            // Component mapping as written: Ps to Fx, Vt to Fy, Vr to Fz, Ms to Mx, Mt to My, Mr
            // to Mz. These forces come from the member-level critical entry. They need not belong
            // to the load case that the ratio scan below chooses.
            _criticalResults.Fx = results97.Forces[criticalForce].Ps;
            _criticalResults.Fy = results97.Forces[criticalForce].Vt;
            _criticalResults.Fz = results97.Forces[criticalForce].Vr;
            _criticalResults.Mx = results97.Forces[criticalForce].Ms;
            _criticalResults.My = results97.Forces[criticalForce].Mt;
            _criticalResults.Mz = results97.Forces[criticalForce].Mr;

            // Tension is the starting candidate. If the tension extractor skipped, iLC is -1 here
            // and the ratio, section and clause are whatever the tension record already held. Any
            // later check with a larger ratio replaces all four values together.
            int iLC = _criticalTensionResults.TensileCriticalLoadCase;
            double dSect = _criticalTensionResults.dTensileCriticalSection;
            double dRatio = _criticalTensionResults.dTensileCriticalRatio;
            string strClause = _criticalTensionResults.strTensionCriteria;

            // Each test uses strict greater-than, so on a tie the earlier check wins. Example:
            // tension 0.4, compression section 0.7, major shear 0.7. Compression section takes
            // over at 0.7, and shear then fails 0.7 > 0.7, so the compression clause is reported.
            if (_criticalCompressionResults.dCompSectCapacityCriticalRatio > dRatio)
            {
                dRatio = _criticalCompressionResults.dCompSectCapacityCriticalRatio;
                iLC = _criticalCompressionResults.dCompSectCapacityCriticalLC;
                dSect = _criticalCompressionResults.dCompSectCapacityCriticalSect;
                strClause = _criticalCompressionResults.strCompSectCapacityCriticalReference;
            }
            // Major and minor member compression follow section compression. They replace it only
            // with a strictly larger ratio.
            if (_criticalCompressionResults.dMajorCompMembCapacityCriticalRatio > dRatio)
            {
                dRatio = _criticalCompressionResults.dMajorCompMembCapacityCriticalRatio;
                iLC = _criticalCompressionResults.dMajorCompMembCapacityCriticalLC;
                dSect = _criticalCompressionResults.dMajorCompMembCapacityCriticalSect;
                strClause = _criticalCompressionResults.strMajorCompMembCapacityCriticalReference;
            }
            if (_criticalCompressionResults.dMinorCompMembCapacityCriticalRatio > dRatio)
            {
                dRatio = _criticalCompressionResults.dMinorCompMembCapacityCriticalRatio;
                iLC = _criticalCompressionResults.dMinorCompMembCapacityCriticalLC;
                dSect = _criticalCompressionResults.dMinorCompMembCapacityCriticalSect;
                strClause = _criticalCompressionResults.strMinorCompMembCapacityCriticalReference;
            }

            // The shear checks come after all compression checks. The order of these blocks is the
            // tie-breaking priority of the scan.
            if (_criticalShearResults.ShearMajorCriticalRatio > dRatio)
            {
                dRatio = _criticalShearResults.ShearMajorCriticalRatio;
                iLC = _criticalShearResults.ShearMajorCriticalLoadCase;
                dSect = _criticalShearResults.ShearMajorCriticalSect;
                strClause = _criticalShearResults.strShearMajorCriteria;
            }
            if (_criticalShearResults.ShearMinorCriticalRatio > dRatio)
            {
                dRatio = _criticalShearResults.ShearMinorCriticalRatio;
                iLC = _criticalShearResults.ShearMinorCriticalLoadCase;
                dSect = _criticalShearResults.ShearMinorCriticalSect;
                strClause = _criticalShearResults.strShearMinorCriteria;
            }

            // The bending checks are compared in the order major section, minor section, member.
            // Each block copies the ratio, load case, section and clause of its own check.
            if (_criticalBendingResults.dMajorBendSectCapacityCriticalRatio > dRatio)
            {
                dRatio = _criticalBendingResults.dMajorBendSectCapacityCriticalRatio;
                iLC = _criticalBendingResults.dMajorBendSectCapacityCriticalLC;
                dSect = _criticalBendingResults.dMajorBendSectCapacityCriticalSect;
                strClause = _criticalBendingResults.strMajorBendSectCapacityCriteria;
            }
            if (_criticalBendingResults.dMinorBendSectCapacityCriticalRatio > dRatio)
            {
                dRatio = _criticalBendingResults.dMinorBendSectCapacityCriticalRatio;
                iLC = _criticalBendingResults.dMinorBendSectCapacityCriticalLC;
                dSect = _criticalBendingResults.dMinorBendSectCapacityCriticalSect;
                strClause = _criticalBendingResults.strMinorBendSectCapacityCriteria;
            }
            if (_criticalBendingResults.dBendMembCapacityCriticalRatio > dRatio)
            {
                dRatio = _criticalBendingResults.dBendMembCapacityCriticalRatio;
                iLC = _criticalBendingResults.dBendMembCapacityCriticalLC;
                dSect = _criticalBendingResults.dBendMembCapacityCriticalSect;
                strClause = _criticalBendingResults.strBendMembCapacityCriteria;
            }

            // The nine interaction checks are compared next. A NaN ratio stored by a
            // combined-action extractor never wins, because any greater-than comparison with NaN
            // is false.
            if (_criticalInteractionResults.dMajorSectInteractionCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMajorSectInteractionCriticalRatio;
                iLC = _criticalInteractionResults.dMajorSectInteractionCriticalLC;
                dSect = _criticalInteractionResults.dMajorSectInteractionCriticalSect;
                strClause = _criticalInteractionResults.strMajorSectInteractionCriteria;
            }
            if (_criticalInteractionResults.dMinorSectInteractionCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMinorSectInteractionCriticalRatio;
                iLC = _criticalInteractionResults.dMinorSectInteractionCriticalLC;
                dSect = _criticalInteractionResults.dMinorSectInteractionCriticalSect;
                strClause = _criticalInteractionResults.strMinorSectInteractionCriteria;
            }
            if (_criticalInteractionResults.dBiaxialSectInteractionCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dBiaxialSectInteractionCriticalRatio;
                iLC = _criticalInteractionResults.dBiaxialSectInteractionCriticalLC;
                dSect = _criticalInteractionResults.dBiaxialSectInteractionCriticalSect;
                strClause = _criticalInteractionResults.strBiaxialSectCriteria;
            }
            if (_criticalInteractionResults.dMajorMembInPlaneCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMajorMembInPlaneCriticalRatio;
                iLC = _criticalInteractionResults.dMajorMembInPlaneCriticalLC;
                dSect = _criticalInteractionResults.dMajorMembInPlaneCriticalSect;
                strClause = _criticalInteractionResults.strMajorMembInPlaneCriteria;
            }
            if (_criticalInteractionResults.dMinorMembInPlaneCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMinorMembInPlaneCriticalRatio;
                iLC = _criticalInteractionResults.dMinorMembInPlaneCriticalLC;
                dSect = _criticalInteractionResults.dMinorMembInPlaneCriticalSect;
                strClause = _criticalInteractionResults.strMinorMembInPlaneCriteria;
            }
            // The out-of-plane tension block pairs dMembOutOfPlaneBendTenCriticalLC with
            // dMembOutOfPlaneTenCriticalSect. These are the load-case and section fields written
            // together by _ExtractMemberOutOfPlaneTenResults.
            if (_criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio;
                iLC = _criticalInteractionResults.dMembOutOfPlaneBendTenCriticalLC;
                dSect = _criticalInteractionResults.dMembOutOfPlaneTenCriticalSect;
                strClause = _criticalInteractionResults.strMembOutOfPlaneTenCriteria;
            }
            if (_criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio;
                iLC = _criticalInteractionResults.dMembOutOfPlaneBendCompCriticalLC;
                dSect = _criticalInteractionResults.dMembOutOfPlaneCompCriticalSect;
                strClause = _criticalInteractionResults.strMembOutOfPlaneCompCriteria;
            }
            if (_criticalInteractionResults.dMembBiaxialTenCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMembBiaxialTenCriticalRatio;
                iLC = _criticalInteractionResults.dMembBiaxialTenCriticalLC;
                dSect = _criticalInteractionResults.dMembBiaxialTenCriticalSect;
                strClause = _criticalInteractionResults.strBiaxialMembTenCriteria;
            }
            if (_criticalInteractionResults.dMembBiaxialCompCriticalRatio > dRatio)
            {
                dRatio = _criticalInteractionResults.dMembBiaxialCompCriticalRatio;
                iLC = _criticalInteractionResults.dMembBiaxialCompCriticalLC;
                dSect = _criticalInteractionResults.dMembBiaxialCompCriticalSect;
                strClause = _criticalInteractionResults.strBiaxialMembCompCriteria;
            }


            // The seismic ratios are compared only when the seismic capacity group exists. Only
            // eight seismic checks take part: element slenderness Z and Y, Fy, Fy/Fu, web
            // thickness and axial limits a, b and c. The shear-bending ratios and the two pass
            // flags are never candidates.
            if (results97.SeismicProvisionsCapacities != null)
            {
                // For Category2 members this block can still run if SeismicProvisionsCapacities is
                // non-null. The ratios it compares are then the 0 defaults, and they cannot
                // displace a ratio above 0.
                if (_criticalSeismicResults.dMaxElemSlenZCriticalRatio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxElemSlenZCriticalRatio;
                    iLC = _criticalSeismicResults.dMaxElemSlenZCriticalLC;
                    dSect = _criticalSeismicResults.dMaxElemSlenZCriticalSect;
                    strClause = _criticalSeismicResults.strMaxElemSlenZCriteria;
                }
                if (_criticalSeismicResults.dMaxElemSlenYCriticalRatio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxElemSlenYCriticalRatio;
                    iLC = _criticalSeismicResults.dMaxElemSlenYCriticalLC;
                    dSect = _criticalSeismicResults.dMaxElemSlenYCriticalSect;
                    strClause = _criticalSeismicResults.strMaxElemSlenYCriteria;
                }
                if (_criticalSeismicResults.dMaxFyCriticalRatio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxFyCriticalRatio;
                    iLC = _criticalSeismicResults.dMaxFyCriticalLC;
                    dSect = _criticalSeismicResults.dMaxFyCriticalSect;
                    strClause = _criticalSeismicResults.strMaxFyCriteria;
                }
                if (_criticalSeismicResults.dMaxFyByFuCriticalRatio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxFyByFuCriticalRatio;
                    iLC = _criticalSeismicResults.dMaxFyByFuCriticalLC;
                    dSect = _criticalSeismicResults.dMaxFyByFuCriticalSect;
                    strClause = _criticalSeismicResults.strMaxFyByFuCriteria;
                }
                if (_criticalSeismicResults.dMinWebThkCriticalRatio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMinWebThkCriticalRatio;
                    iLC = _criticalSeismicResults.dMinWebThkCriticalLC;
                    dSect = _criticalSeismicResults.dMinWebThkCriticalSect;
                    strClause = _criticalSeismicResults.strMinWebTkhCriteria;
                }
                if (_criticalSeismicResults.dMaxAxialForceRatio_a_Ratio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxAxialForceRatio_a_Ratio;
                    iLC = _criticalSeismicResults.dMaxAxialForceRatio_a_CriticalLC;
                    dSect = _criticalSeismicResults.dMaxAxialForceRatio_a_Sect;
                    strClause = _criticalSeismicResults.strMaxAxialRatio_a_Criteria;
                }
                if (_criticalSeismicResults.dMaxAxialForceRatio_b_Ratio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxAxialForceRatio_b_Ratio;
                    iLC = _criticalSeismicResults.dMaxAxialForceRatio_b_CriticalLC;
                    dSect = _criticalSeismicResults.dMaxAxialForceRatio_b_Sect;
                    strClause = _criticalSeismicResults.strMaxAxialRatio_b_Criteria;
                }
                if (_criticalSeismicResults.dMaxAxialForceRatio_c_Ratio > dRatio)
                {
                    dRatio = _criticalSeismicResults.dMaxAxialForceRatio_c_Ratio;
                    iLC = _criticalSeismicResults.dMaxAxialForceRatio_c_CriticalLC;
                    dSect = _criticalSeismicResults.dMaxAxialForceRatio_c_Sect;
                    strClause = _criticalSeismicResults.strMaxAxialRatio_c_Criteria;
                }
            }

            // The winning ratio, load case, section and clause are written together, so the
            // critical record always describes a single check.
            _criticalResults.Ratio = dRatio;
            _criticalResults.CriticalLoadCase = iLC;
            _criticalResults.CriticalSection = dSect;
            _criticalResults.strCriticalClause = strClause;
        }

        /// <summary>
        /// This method extracts results related to tension
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractTensionResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The tension check uses PhiNt from AxialTensionCapacities. The intermediate group
            // supplies only the net area.
            NZS340497Design.Results.IAxialTensionCapacities97 axialTensionCapacities =
                results97.AxialTensionCapacities;
            NZS340497Design.Results.IAxialTensionIntermediateResults97 axialTensionIntermediateResults =
                results97.AxialTensionIntermediateResults;
            // The nested guards (capacity group present, PhiNt present, critical force found,
            // ratio not NaN) each leave the tension record untouched when they fail. The record
            // then keeps load case -1 from InitializeDefaultLoadCaseValues.
            if (axialTensionCapacities != null)
            {
                if (axialTensionCapacities.PhiNt != null)
                {
                    // CriticalForce is an index into the per-force arrays of this result. -1 means
                    // the design found no critical force for this check.
                    int iCriticalForce = axialTensionCapacities.PhiNt.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // A NaN ratio means no usable result for the critical force. The whole
                        // block is skipped, including the clause text.
                        if (!double.IsNaN(axialTensionCapacities.PhiNt[iCriticalForce].Ratio))
                        {
                            // The flat force index is turned into a load case and section by the
                            // owner member. iLC and iSect start at -1 and are overwritten through
                            // the ref parameters.
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalTensionResults.TensileCriticalLoadCase = iLC;
                            _criticalTensionResults.dTensileCriticalSection = iSect;
                            // For tension, capacity is read from Value. The compression and shear
                            // extractors read Capacity instead.
                            _criticalTensionResults.dTensileCriticalRatio =
                                axialTensionCapacities.PhiNt[iCriticalForce].Ratio;
                            _criticalTensionResults.dTensileForce =
                                axialTensionCapacities.PhiNt[iCriticalForce].Demand;
                            _criticalTensionResults.dTensileCapacity =
                                axialTensionCapacities.PhiNt[iCriticalForce].Value;

                            // Each intermediate entry may be null. In that case dNetAreaTension
                            // keeps its previous value rather than being cleared.
                            if (axialTensionIntermediateResults.NetAreaForTension[iCriticalForce] != null)
                                _criticalTensionResults.dNetAreaTension =
                                    axialTensionIntermediateResults.NetAreaForTension[iCriticalForce].Value;

                            // The clause text is built from the critical entry's references joined
                            // by commas. Null references give an empty string.
                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalTensionResults.strTensionCriteria =
                                axialTensionCapacities.PhiNt[iCriticalForce].References != null ?
                                    axialTensionCapacities.PhiNt[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to axial compression at section level
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractCompSectionResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Section compression uses PhiNs. Its intermediate values are effective area, net area
            // and kf, all read at the same critical force index.
            NZS340497Design.Results.IAxialCompressionCapacities97 axialCompressionCapacities =
                results97.AxialCompressionCapacities;
            NZS340497Design.Results.IAxialCompressionIntermediateResults97 axialCompressionIntermediateResults =
                results97.AxialCompressionIntermediateResults; if (axialCompressionCapacities != null)
            {
                int iCriticalForce = -1;

                if (axialCompressionCapacities.PhiNs != null)
                {
                    iCriticalForce = axialCompressionCapacities.PhiNs.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // Only a non-NaN ratio lets the section compression fields be written.
                        // Otherwise load case -1 and the previous values remain.
                        if (!double.IsNaN(axialCompressionCapacities.PhiNs[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalCompressionResults.dCompSectCapacityCriticalLC = iLC;
                            _criticalCompressionResults.dCompSectCapacityCriticalSect = iSect;
                            _criticalCompressionResults.dCompSectCapacityCriticalRatio =
                                axialCompressionCapacities.PhiNs[iCriticalForce].Ratio;
                            _criticalCompressionResults.dCompSectCapacityForce =
                                axialCompressionCapacities.PhiNs[iCriticalForce].Demand;
                            // Capacity and Demand of the same PhiNs entry become the reported
                            // capacity and force, so all three values describe one force entry.
                            _criticalCompressionResults.dCompSectCapacity =
                                axialCompressionCapacities.PhiNs[iCriticalForce].Capacity;

                            // The three intermediate values are each copied only when their entry
                            // is non-null. A null entry keeps the previous value in the record.
                            if (axialCompressionIntermediateResults.Ae[iCriticalForce] != null)
                                _criticalCompressionResults.dEffectiveArea =
                                    axialCompressionIntermediateResults.Ae[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.An[iCriticalForce] != null)
                                _criticalCompressionResults.dNetAreaComp =
                                    axialCompressionIntermediateResults.An[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.kf[iCriticalForce] != null)
                                _criticalCompressionResults.dKf =
                                    axialCompressionIntermediateResults.kf[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            // The clause text for section compression uses the same comma-joined
                            // reference format as the other checks.
                            _criticalCompressionResults.strCompSectCapacityCriticalReference =
                                axialCompressionCapacities.PhiNs[iCriticalForce].References != null ?
                                    axialCompressionCapacities.PhiNs[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to axial compression at member level for Major direction
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractCompMemberMajorResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Major-axis member compression uses PhiNcr. In this file, results with an r suffix
            // fill major-axis fields and results with a t suffix fill minor-axis fields.
            NZS340497Design.Results.IAxialCompressionCapacities97 axialCompressionCapacities =
                results97.AxialCompressionCapacities;
            NZS340497Design.Results.IAxialCompressionIntermediateResults97 axialCompressionIntermediateResults =
                results97.AxialCompressionIntermediateResults;
            if (axialCompressionCapacities != null)
            {
                int iCriticalForce = -1;

                if (axialCompressionCapacities.PhiNcr != null)
                {
                    // The critical index chosen for PhiNcr can differ from the one for PhiNs, so
                    // section and member compression may report different load cases.
                    iCriticalForce = axialCompressionCapacities.PhiNcr.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(axialCompressionCapacities.PhiNcr[iCriticalForce].Ratio))
                        {
                            // The load case and section come from OwnerMember for this check's own
                            // index, not from the section-capacity check.
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalCompressionResults.dMajorCompMembCapacityCriticalLC = iLC;
                            _criticalCompressionResults.dMajorCompMembCapacityCriticalSect = iSect;
                            _criticalCompressionResults.dMajorCompMembCapacityCriticalRatio =
                                axialCompressionCapacities.PhiNcr[iCriticalForce].Ratio;
                            _criticalCompressionResults.dMajorCompMembCapacityForce =
                                axialCompressionCapacities.PhiNcr[iCriticalForce].Demand;
                            _criticalCompressionResults.dMajorCompMembCapacity =
                                axialCompressionCapacities.PhiNcr[iCriticalForce].Capacity;

                            // Seven intermediate values are read for the major axis, each only
                            // when its entry is non-null. Alphab is written only here; the
                            // minor-axis extractor does not touch dAlphab.
                            if (axialCompressionIntermediateResults.LeCompressionr[iCriticalForce] != null)
                                _criticalCompressionResults.dMajorEffectiveLengthComp =
                                    axialCompressionIntermediateResults.LeCompressionr[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.ker[iCriticalForce] != null)
                                _criticalCompressionResults.dKeMajor =
                                    axialCompressionIntermediateResults.ker[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Alphab[iCriticalForce] != null)
                                _criticalCompressionResults.dAlphab =
                                    axialCompressionIntermediateResults.Alphab[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Lambdanr[iCriticalForce] != null)
                                _criticalCompressionResults.dMajorLambdaN =
                                    axialCompressionIntermediateResults.Lambdanr[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Lambdar[iCriticalForce] != null)
                                _criticalCompressionResults.dMajorLambda =
                                    axialCompressionIntermediateResults.Lambdar[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Epsilonr[iCriticalForce] != null)
                                _criticalCompressionResults.dMajorEpsilon =
                                    axialCompressionIntermediateResults.Epsilonr[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Alphacr[iCriticalForce] != null)
                                _criticalCompressionResults.dMajorAlphaC =
                                    axialCompressionIntermediateResults.Alphacr[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            // The major member-capacity clause text goes to
                            // strMajorCompMembCapacityCriticalReference. The governing-ratio scan
                            // copies it when this check wins.
                            _criticalCompressionResults.strMajorCompMembCapacityCriticalReference =
                                axialCompressionCapacities.PhiNcr[iCriticalForce].References != null ?
                                    axialCompressionCapacities.PhiNcr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to axial compression at member level for Minor direction
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractCompMemberMinorResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Minor-axis member compression uses PhiNct and the t-suffixed intermediate arrays. It
            // has the same guard chain as the major axis.
            NZS340497Design.Results.IAxialCompressionCapacities97 axialCompressionCapacities =
                results97.AxialCompressionCapacities; NZS340497Design.Results.IAxialCompressionIntermediateResults97 axialCompressionIntermediateResults =
                results97.AxialCompressionIntermediateResults;
            if (axialCompressionCapacities != null)
            {
                int iCriticalForce = -1;

                if (axialCompressionCapacities.PhiNct != null)
                {
                    iCriticalForce = axialCompressionCapacities.PhiNct.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // A NaN ratio skips the block and leaves the minor compression load case
                        // at -1.
                        if (!double.IsNaN(axialCompressionCapacities.PhiNct[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalCompressionResults.dMinorCompMembCapacityCriticalLC = iLC;
                            _criticalCompressionResults.dMinorCompMembCapacityCriticalSect = iSect;
                            _criticalCompressionResults.dMinorCompMembCapacityCriticalRatio = axialCompressionCapacities.PhiNct[iCriticalForce].Ratio;
                            _criticalCompressionResults.dMinorCompMembCapacityForce =
                                axialCompressionCapacities.PhiNct[iCriticalForce].Demand;
                            _criticalCompressionResults.dMinorCompMembCapacity =
                                axialCompressionCapacities.PhiNct[iCriticalForce].Capacity;

                            // Six minor-axis intermediate values are copied when present:
                            // effective length, ke, the two lambda values, epsilon and alpha c.
                            if (axialCompressionIntermediateResults.LeCompressiont[iCriticalForce] != null)
                                _criticalCompressionResults.dMinorEffectiveLengthComp =
                                    axialCompressionIntermediateResults.LeCompressiont[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.ket[iCriticalForce] != null)
                                _criticalCompressionResults.dKeMinor =
                                    axialCompressionIntermediateResults.ket[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Lambdant[iCriticalForce] != null)
                                _criticalCompressionResults.dMinorLambdaN =
                                    axialCompressionIntermediateResults.Lambdant[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Lambdat[iCriticalForce] != null)
                                _criticalCompressionResults.dMinorLambda =
                                    axialCompressionIntermediateResults.Lambdat[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Epsilont[iCriticalForce] != null)
                                _criticalCompressionResults.dMinorEpsilon =
                                    axialCompressionIntermediateResults.Epsilont[iCriticalForce].Value;
                            if (axialCompressionIntermediateResults.Alphact[iCriticalForce] != null)
                                _criticalCompressionResults.dMinorAlphaC =
                                    axialCompressionIntermediateResults.Alphact[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalCompressionResults.strMinorCompMembCapacityCriticalReference =
                                axialCompressionCapacities.PhiNct[iCriticalForce].References != null ?
                                    axialCompressionCapacities.PhiNct[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to shear for Major direction
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractMajorShearResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Major shear uses PhiVvmr. Its intermediate values come from ShearIntermediateResults
            // at the same index.
            NZS340497Design.Results.IShearCapacities97 shearCapacities = results97.ShearCapacities;
            NZS340497Design.Results.IShearIntermediateResults97 shearIntermediateResults =
                results97.ShearIntermediateResults;
            if (shearCapacities != null)
            {
                int iCriticalForce = -1;

                if (shearCapacities.PhiVvmr != null)
                {
                    iCriticalForce = shearCapacities.PhiVvmr.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // The minor-shear fields are not touched here, so each direction can
                        // report its own critical load case.
                        if (!double.IsNaN(shearCapacities.PhiVvmr[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalShearResults.ShearMajorCriticalLoadCase = iLC;
                            _criticalShearResults.ShearMajorCriticalSect = iSect;
                            // Ratio, force and capacity all come from the same PhiVvmr entry.
                            _criticalShearResults.ShearMajorCriticalRatio = shearCapacities.PhiVvmr[iCriticalForce].Ratio;
                            _criticalShearResults.ShearMajorForce = shearCapacities.PhiVvmr[iCriticalForce].Demand;
                            _criticalShearResults.ShearMajorCapacity = shearCapacities.PhiVvmr[iCriticalForce].Capacity;

                            if (shearIntermediateResults.Vwr[iCriticalForce] != null)
                                _criticalShearResults.dMajorVw = shearIntermediateResults.Vwr[iCriticalForce].Value;
                            if (shearIntermediateResults.LambdaWpr[iCriticalForce] != null)
                                _criticalShearResults.dMajorLambdaWp =
                                    shearIntermediateResults.LambdaWpr[iCriticalForce].Value;
                            // AlphaV, AlphaD and AlphaF are written only by the major-direction
                            // extractor. The minor-direction extractor leaves them as set here.
                            if (shearIntermediateResults.AlphaV[iCriticalForce] != null)
                                _criticalShearResults.dAlphaV = shearIntermediateResults.AlphaV[iCriticalForce].Value;
                            if (shearIntermediateResults.AlphaD[iCriticalForce] != null)
                                _criticalShearResults.dAlphaD = shearIntermediateResults.AlphaD[iCriticalForce].Value;
                            if (shearIntermediateResults.AlphaF[iCriticalForce] != null)
                                _criticalShearResults.dAlphaF = shearIntermediateResults.AlphaF[iCriticalForce].Value;
                            // Vb, Vu and Vv for the major axis are copied from the r-suffixed
                            // arrays when present.
                            if (shearIntermediateResults.Vbr[iCriticalForce] != null)
                                _criticalShearResults.dMajorVb = shearIntermediateResults.Vbr[iCriticalForce].Value;
                            if (shearIntermediateResults.Vur[iCriticalForce] != null)
                                _criticalShearResults.dMajorVu = shearIntermediateResults.Vur[iCriticalForce].Value;
                            if (shearIntermediateResults.Vvr[iCriticalForce] != null)
                                _criticalShearResults.dMajorVv = shearIntermediateResults.Vvr[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalShearResults.strShearMajorCriteria =
                                shearCapacities.PhiVvmr[iCriticalForce].References != null ?
                                    shearCapacities.PhiVvmr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to shear for Minor direction
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractMinorShearResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Minor shear uses PhiVvmt and the t-suffixed shear intermediate arrays.
            NZS340497Design.Results.IShearCapacities97 shearCapacities = results97.ShearCapacities;
            NZS340497Design.Results.IShearIntermediateResults97 shearIntermediateResults =
                results97.ShearIntermediateResults;
            if (shearCapacities != null)
            {
                int iCriticalForce = -1;

                if (shearCapacities.PhiVvmt != null)
                {
                    iCriticalForce = shearCapacities.PhiVvmt.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // If the ratio is NaN, the minor-shear load case stays -1 and the earlier
                        // force and capacity values remain.
                        if (!double.IsNaN(shearCapacities.PhiVvmt[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalShearResults.ShearMinorCriticalLoadCase = iLC;
                            _criticalShearResults.ShearMinorCriticalSect = iSect;
                            _criticalShearResults.ShearMinorCriticalRatio = shearCapacities.PhiVvmt[iCriticalForce].Ratio;
                            _criticalShearResults.ShearMinorForce = shearCapacities.PhiVvmt[iCriticalForce].Demand;
                            _criticalShearResults.ShearMinorCapacity = shearCapacities.PhiVvmt[iCriticalForce].Capacity;

                            // Five minor-axis shear values are copied, each guarded against a null
                            // entry.
                            if (shearIntermediateResults.Vwt[iCriticalForce] != null)
                                _criticalShearResults.dMinorVw = shearIntermediateResults.Vwt[iCriticalForce].Value;
                            if (shearIntermediateResults.LambdaWpt[iCriticalForce] != null)
                                _criticalShearResults.dMinorLambdaWp =
                                    shearIntermediateResults.LambdaWpt[iCriticalForce].Value;
                            if (shearIntermediateResults.Vbt[iCriticalForce] != null)
                                _criticalShearResults.dMinorVb = shearIntermediateResults.Vbt[iCriticalForce].Value;
                            if (shearIntermediateResults.Vut[iCriticalForce] != null)
                                _criticalShearResults.dMinorVu = shearIntermediateResults.Vut[iCriticalForce].Value;
                            if (shearIntermediateResults.Vvt[iCriticalForce] != null)
                                _criticalShearResults.dMinorVv = shearIntermediateResults.Vvt[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalShearResults.strShearMinorCriteria =
                                shearCapacities.PhiVvmt[iCriticalForce].References != null ?
                                    shearCapacities.PhiVvmt[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to bending for Major direction at section level
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractMajorBendingSectionResults(NZS340497Design.Member.IMemberDesignCriteria97 criteria2007,
            NZS340497Design.IMemberDesignResults97 results97)
        {
            // Major section bending uses PhiMsr. Its classification and Ze come from
            // BendingIntermediateResults.
            NZS340497Design.Results.IBendingCapacities97 bendingCapacities = results97.BendingCapacities;
            NZS340497Design.Results.IBendingIntermediateResults97 bendingIntermediateResults =
                results97.BendingIntermediateResults;
            if (bendingCapacities != null)
            {
                int iCriticalForce = -1;

                if (bendingCapacities.PhiMsr != null)
                {
                    iCriticalForce = bendingCapacities.PhiMsr.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // The NaN test guards the numeric fields only. The clause text below is
                        // written whenever the critical index is valid.
                        if (!double.IsNaN(bendingCapacities.PhiMsr[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalBendingResults.dMajorBendSectCapacityCriticalLC = iLC;
                            _criticalBendingResults.dMajorBendSectCapacityCriticalSect = iSect;
                            _criticalBendingResults.dMajorBendSectCapacity =
                                bendingCapacities.PhiMsr[iCriticalForce].Capacity;
                            _criticalBendingResults.dMajorBendSectCapacityForce =
                                bendingCapacities.PhiMsr[iCriticalForce].Demand;
                            _criticalBendingResults.dMajorBendSectCapacityCriticalRatio =
                                bendingCapacities.PhiMsr[iCriticalForce].Ratio;

                            // The classification for the critical index is cast from its enum to
                            // int for the marshalled record. Unlike Ze, it is read without a null
                            // test.
                            _criticalBendingResults.MajorSectionClassification = (int)bendingIntermediateResults.SlendernessClassificationr[iCriticalForce];
                            if (bendingIntermediateResults.Zer[iCriticalForce] != null)
                                _criticalBendingResults.dMajorZe = bendingIntermediateResults.Zer[iCriticalForce].Value;
                        }

                        // This reference block sits outside the NaN branch. The clause text is set
                        // even when the ratio is NaN and the load case stays -1.
                        NZS340497Design.DesignCode.CReferences97 appRef =
                            new NZS340497Design.DesignCode.CReferences97();
                        _criticalBendingResults.strMajorBendSectCapacityCriteria =
                            bendingCapacities.PhiMsr[iCriticalForce].References != null ?
                                bendingCapacities.PhiMsr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to bending for Minor direction at section level
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractMinorBendingSectionResults(NZS340497Design.Member.IMemberDesignCriteria97 criteria2007,
            NZS340497Design.IMemberDesignResults97 results97)
        {
            // Minor section bending uses PhiMst and the t-suffixed classification and Ze arrays.
            NZS340497Design.Results.IBendingCapacities97 bendingCapacities = results97.BendingCapacities;
            NZS340497Design.Results.IBendingIntermediateResults97 bendingIntermediateResults =
                results97.BendingIntermediateResults;
            if (bendingCapacities != null)
            {
                int iCriticalForce = -1;

                if (bendingCapacities.PhiMst != null)
                {
                    iCriticalForce = bendingCapacities.PhiMst.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(bendingCapacities.PhiMst[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalBendingResults.dMinorBendSectCapacityCriticalLC = iLC;
                            _criticalBendingResults.dMinorBendSectCapacityCriticalSect = iSect;
                            _criticalBendingResults.dMinorBendSectCapacity = bendingCapacities.PhiMst[iCriticalForce].Capacity;
                            _criticalBendingResults.dMinorBendSectCapacityForce =
                                bendingCapacities.PhiMst[iCriticalForce].Demand;
                            _criticalBendingResults.dMinorBendSectCapacityCriticalRatio = bendingCapacities.PhiMst[iCriticalForce].Ratio;
                            // The minor classification is cast to int the same way as the major
                            // one.
                            _criticalBendingResults.MinorSectionClassification = (int)bendingIntermediateResults.SlendernessClassificationt[iCriticalForce];
                            if (bendingIntermediateResults.Zet[iCriticalForce] != null)
                                _criticalBendingResults.dMinorZe = bendingIntermediateResults.Zet[iCriticalForce].Value;
                        }

                        // As with the major axis, the minor clause text is written whenever a
                        // critical index exists, even if the ratio is NaN.
                        NZS340497Design.DesignCode.CReferences97 appRef =
                            new NZS340497Design.DesignCode.CReferences97();
                        _criticalBendingResults.strMinorBendSectCapacityCriteria =
                            bendingCapacities.PhiMst[iCriticalForce].References != null ?
                                bendingCapacities.PhiMst[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to bending at member level
        /// </summary>
        /// <param name="results97">design result container</param>
        void _ExtractBendingMemberResults(NZS340497Design.Member.IMemberDesignCriteria97 criteria2007,
           NZS340497Design.IMemberDesignResults97 results97)
        {
            // Member bending reads three groups. Alpham comes from ForcesResults; every other
            // intermediate value comes from BendingIntermediateResults.
            NZS340497Design.Results.IBendingCapacities97 bendingCapacities = results97.BendingCapacities;
            NZS340497Design.Results.IBendingIntermediateResults97 bendingIntermediateResults =
                results97.BendingIntermediateResults;
            NZS340497Design.Results.IForcesResult97 forcesResult =
                results97.ForcesResults;
            if (bendingCapacities != null)
            {
                int iCriticalForce = -1;

                if (bendingCapacities.PhiMbr != null)
                {
                    // PhiMbr's critical index may differ from both section bending checks, giving
                    // the member check its own load case and section.
                    iCriticalForce = bendingCapacities.PhiMbr.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(bendingCapacities.PhiMbr[iCriticalForce].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalBendingResults.dBendMembCapacityCriticalLC = iLC;
                            _criticalBendingResults.dBendMembCapacityCriticalSect = iSect;
                            // Capacity, force and ratio of the member check come from the same
                            // PhiMbr entry.
                            _criticalBendingResults.dBendMembCapacity =
                                bendingCapacities.PhiMbr[iCriticalForce].Capacity;
                            _criticalBendingResults.dBendMembCapacityForce =
                                bendingCapacities.PhiMbr[iCriticalForce].Demand;
                            _criticalBendingResults.dBendMembCapacityCriticalRatio =
                                bendingCapacities.PhiMbr[iCriticalForce].Ratio;

                            // The kt, kl and kr factors and the bending effective length are
                            // copied when their entries are non-null.
                            if (bendingIntermediateResults.kt[iCriticalForce] != null)
                                _criticalBendingResults.dKt = bendingIntermediateResults.kt[iCriticalForce].Value;
                            if (bendingIntermediateResults.kl[iCriticalForce] != null)
                                _criticalBendingResults.dKl = bendingIntermediateResults.kl[iCriticalForce].Value;
                            if (bendingIntermediateResults.kr[iCriticalForce] != null)
                                _criticalBendingResults.dKr = bendingIntermediateResults.kr[iCriticalForce].Value;
                            if (bendingIntermediateResults.LeBending[iCriticalForce] != null)
                                _criticalBendingResults.dLe = bendingIntermediateResults.LeBending[iCriticalForce].Value;
                            // Assigning alpham from IForcesResult97
                            if (forcesResult.Alpham[iCriticalForce] != null)
                                _criticalBendingResults.dAlpham = forcesResult.Alpham[iCriticalForce].Value;
                            // Mo and Alphas are copied when present. Alphas goes into the field
                            // named dAlphasz.
                            if (bendingIntermediateResults.Mo[iCriticalForce] != null)
                                _criticalBendingResults.dMo = bendingIntermediateResults.Mo[iCriticalForce].Value;
                            if (bendingIntermediateResults.Alphas[iCriticalForce] != null)
                                _criticalBendingResults.dAlphasz =
                                    bendingIntermediateResults.Alphas[iCriticalForce].Value;
                        }

                        // The member bending clause text is written whenever the critical index is
                        // valid, including when the ratio is NaN.
                        NZS340497Design.DesignCode.CReferences97 appRef =
                            new NZS340497Design.DesignCode.CReferences97();
                        _criticalBendingResults.strBendMembCapacityCriteria =
                            bendingCapacities.PhiMbr[iCriticalForce].References != null ?
                                bendingCapacities.PhiMbr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Section results for major axis
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractSectionUniaxialMajorResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The uniaxial major section interaction uses PhiMrr. No demand is stored, only
            // capacity and ratio.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            _ = results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.PhiMrr != null)
                {
                    iCriticalForce = combinedActionCapacities.PhiMrr.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // Combined-action checks gate on Capacity instead of Ratio. The ratio is
                        // copied whatever its value; a NaN ratio never wins the governing scan
                        // because comparisons with NaN are false.
                        if (!double.IsNaN(combinedActionCapacities.PhiMrr[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dMajorSectInteractionCriticalLC = iLC;
                            _criticalInteractionResults.dMajorSectInteractionCriticalSect = iSect;
                            // The interaction record keeps capacity and ratio for this check. The
                            // load case and section come from the PhiMrr index.
                            _criticalInteractionResults.dMajorSectInteractionCapacity =
                                combinedActionCapacities.PhiMrr[iCriticalForce].Capacity;
                            _criticalInteractionResults.dMajorSectInteractionCriticalRatio =
                                combinedActionCapacities.PhiMrr[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strMajorSectInteractionCriteria =
                                combinedActionCapacities.PhiMrr[iCriticalForce].References != null ?
                                    combinedActionCapacities.PhiMrr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Section results for minor axis
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractSectionUniaxialMinorResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The uniaxial minor section interaction uses PhiMrt and writes the minor section
            // fields of the interaction record.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            _ = results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.PhiMrt != null)
                {
                    iCriticalForce = combinedActionCapacities.PhiMrt.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // As with the major axis, a NaN capacity skips the block and leaves the
                        // load case at -1.
                        if (!double.IsNaN(combinedActionCapacities.PhiMrt[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dMinorSectInteractionCriticalLC = iLC;
                            _criticalInteractionResults.dMinorSectInteractionCriticalSect = iSect;
                            _criticalInteractionResults.dMinorSectInteractionCapacity =
                                combinedActionCapacities.PhiMrt[iCriticalForce].Capacity;
                            _criticalInteractionResults.dMinorSectInteractionCriticalRatio =
                                combinedActionCapacities.PhiMrt[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strMinorSectInteractionCriteria =
                                combinedActionCapacities.PhiMrt[iCriticalForce].References != null ?
                                    combinedActionCapacities.PhiMrt[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Section results for Biaxial bending
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractSectionBiaxialResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The biaxial section check uses BiaxialBendingSection, with Gamma taken from the
            // combined-action intermediate group.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            NZS340497Design.Results.ICombinedActionIntermediateResults97 combinedActionIntermediateResults =
                results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.BiaxialBendingSection != null)
                {
                    iCriticalForce = combinedActionCapacities.BiaxialBendingSection.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(combinedActionCapacities.BiaxialBendingSection[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dBiaxialSectInteractionCriticalLC = iLC;
                            _criticalInteractionResults.dBiaxialSectInteractionCriticalSect = iSect;
                            _criticalInteractionResults.dBiaxialSectInteractionCriticalRatio =
                                combinedActionCapacities.BiaxialBendingSection[iCriticalForce].Capacity;

                            // Gamma is copied only when its entry for the critical index is
                            // non-null.
                            if (combinedActionIntermediateResults.Gamma[iCriticalForce] != null)
                                _criticalInteractionResults.dGamma =
                                    combinedActionIntermediateResults.Gamma[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strBiaxialSectCriteria =
                                combinedActionCapacities.BiaxialBendingSection[iCriticalForce].References != null ?
                                    combinedActionCapacities.BiaxialBendingSection[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Member In Plane results for Major direction
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMemberInPlaneMajorResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The in-plane major member interaction uses PhiMir and writes capacity and ratio
            // only.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            _ = results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.PhiMir != null)
                {
                    iCriticalForce = combinedActionCapacities.PhiMir.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // The gate is a non-NaN capacity. Load case and section are then mapped
                        // from the PhiMir index.
                        if (!double.IsNaN(combinedActionCapacities.PhiMir[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dMajorMembInPlaneCriticalLC = iLC;
                            _criticalInteractionResults.dMajorMembInPlaneCriticalSect = iSect;
                            _criticalInteractionResults.dMajorMembInPlaneCapacity =
                                combinedActionCapacities.PhiMir[iCriticalForce].Capacity;
                            _criticalInteractionResults.dMajorMembInPlaneCriticalRatio =
                                combinedActionCapacities.PhiMir[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strMajorMembInPlaneCriteria =
                                combinedActionCapacities.PhiMir[iCriticalForce].References != null ?
                                    combinedActionCapacities.PhiMir[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Member In Plane results for Minor direction
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMemberInPlaneMinorResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The in-plane minor member interaction uses PhiMit and fills the minor in-plane
            // fields.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            _ = results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.PhiMit != null)
                {
                    iCriticalForce = combinedActionCapacities.PhiMit.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(combinedActionCapacities.PhiMit[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dMinorMembInPlaneCriticalLC = iLC;
                            _criticalInteractionResults.dMinorMembInPlaneCriticalSect = iSect;
                            _criticalInteractionResults.dMinorMembInPlaneCapacity =
                                combinedActionCapacities.PhiMit[iCriticalForce].Capacity;
                            _criticalInteractionResults.dMinorMembInPlaneCriticalRatio =
                                combinedActionCapacities.PhiMit[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strMinorMembInPlaneCriteria =
                                combinedActionCapacities.PhiMit[iCriticalForce].References != null ?
                                    combinedActionCapacities.PhiMit[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Member out of plane results for Tension 
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMemberOutOfPlaneTenResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Out-of-plane interaction with axial tension uses PhiMorTension. It also records
            // Alphabc and PhiNos at the same index.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            NZS340497Design.Results.ICombinedActionIntermediateResults97 combinedActionIntermediateResults =
                results97.CombinedActionIntermediateResults; 
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.PhiMorTension != null)
                {
                    iCriticalForce = combinedActionCapacities.PhiMorTension.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(combinedActionCapacities.PhiMorTension[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            // This check's load case goes to dMembOutOfPlaneBendTenCriticalLC, the
                            // field the governing scan pairs with dMembOutOfPlaneTenCriticalSect.
                            _criticalInteractionResults.dMembOutOfPlaneBendTenCriticalLC = iLC;
                            _criticalInteractionResults.dMembOutOfPlaneTenCriticalSect = iSect;
                            _criticalInteractionResults.dMembOutOfPlaneTenCapacity =
                                combinedActionCapacities.PhiMorTension[iCriticalForce].Capacity;
                            _criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio =
                                combinedActionCapacities.PhiMorTension[iCriticalForce].Ratio;

                            // Alphabc and PhiNos are copied when present. PhiNos is stored in the
                            // field named dPhiNoz.
                            if (combinedActionIntermediateResults.Alphabc[iCriticalForce] != null)
                                _criticalInteractionResults.dAlphabc =
                                    combinedActionIntermediateResults.Alphabc[iCriticalForce].Value;
                            if (combinedActionIntermediateResults.PhiNos[iCriticalForce] != null)
                                _criticalInteractionResults.dPhiNoz =
                                    combinedActionIntermediateResults.PhiNos[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strMembOutOfPlaneTenCriteria =
                                combinedActionCapacities.PhiMorTension[iCriticalForce].References != null ?
                                    combinedActionCapacities.PhiMorTension[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Member out of plane bending for compression
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMemberOutOfPlaneCompResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Out-of-plane interaction with axial compression uses PhiMorCompression and records
            // no intermediate values.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            _ = results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.PhiMorCompression != null)
                {
                    iCriticalForce = combinedActionCapacities.PhiMorCompression.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(combinedActionCapacities.PhiMorCompression[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            // The compression out-of-plane load case goes to
                            // dMembOutOfPlaneBendCompCriticalLC, paired with
                            // dMembOutOfPlaneCompCriticalSect.
                            _criticalInteractionResults.dMembOutOfPlaneBendCompCriticalLC = iLC;
                            _criticalInteractionResults.dMembOutOfPlaneCompCriticalSect = iSect;
                            _criticalInteractionResults.dMembOutOfPlaneCompCapacity =
                                combinedActionCapacities.PhiMorCompression[iCriticalForce].Capacity;
                            _criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio =
                                combinedActionCapacities.PhiMorCompression[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strMembOutOfPlaneCompCriteria =
                                combinedActionCapacities.PhiMorCompression[iCriticalForce].References != null ?
                                    combinedActionCapacities.PhiMorCompression[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Member Biaxial for tension
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMemberBiaxialTenResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Biaxial member interaction with tension uses BiaxialBendingMemberTension. PhiMtr
            // from the intermediate group goes to dMajorPhiMt.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            NZS340497Design.Results.ICombinedActionIntermediateResults97 combinedActionIntermediateResults =
                results97.CombinedActionIntermediateResults; if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.BiaxialBendingMemberTension != null)
                {
                    iCriticalForce = combinedActionCapacities.BiaxialBendingMemberTension.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(combinedActionCapacities.BiaxialBendingMemberTension[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dMembBiaxialTenCriticalLC = iLC;
                            _criticalInteractionResults.dMembBiaxialTenCriticalSect = iSect;
                            _criticalInteractionResults.dMembBiaxialTenCriticalRatio =
                                combinedActionCapacities.BiaxialBendingMemberTension[iCriticalForce].Capacity;

                            // The PhiMtr entry at the critical index is copied only when non-null.
                            if (combinedActionIntermediateResults.PhiMtr[iCriticalForce] != null)
                                _criticalInteractionResults.dMajorPhiMt =
                                    combinedActionIntermediateResults.PhiMtr[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strBiaxialMembTenCriteria =
                                combinedActionCapacities.BiaxialBendingMemberTension[iCriticalForce].References != null ?
                                    combinedActionCapacities.BiaxialBendingMemberTension[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Member Biaxial for compression
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMemberBiaxialCompResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Biaxial member interaction with compression uses BiaxialBendingMemberCompression.
            // PhiMcr goes to dMajorPhiMc.
            NZS340497Design.Results.ICombinedActionCapacities97 combinedActionCapacities =
                results97.CombinedActionCapacities;
            NZS340497Design.Results.ICombinedActionIntermediateResults97 combinedActionIntermediateResults =
                results97.CombinedActionIntermediateResults;
            if (combinedActionCapacities != null)
            {
                int iCriticalForce = -1;

                if (combinedActionCapacities.BiaxialBendingMemberCompression != null)
                {
                    iCriticalForce = combinedActionCapacities.BiaxialBendingMemberCompression.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(combinedActionCapacities.BiaxialBendingMemberCompression[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalInteractionResults.dMembBiaxialCompCriticalLC = iLC;
                            _criticalInteractionResults.dMembBiaxialCompCriticalSect = iSect;
                            _criticalInteractionResults.dMembBiaxialCompCriticalRatio =
                                combinedActionCapacities.BiaxialBendingMemberCompression[iCriticalForce].Capacity;

                            // The PhiMcr entry is copied only when non-null. Otherwise dMajorPhiMc
                            // keeps its previous value.
                            if (combinedActionIntermediateResults.PhiMcr[iCriticalForce] != null)
                                _criticalInteractionResults.dMajorPhiMc =
                                    combinedActionIntermediateResults.PhiMcr[iCriticalForce].Value;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalInteractionResults.strBiaxialMembCompCriteria =
                                combinedActionCapacities.BiaxialBendingMemberCompression[iCriticalForce].References != null ?
                                    combinedActionCapacities.BiaxialBendingMemberCompression[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to element slenderness in z direction
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractElementSlendernessZResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The element slenderness check for the Z fields uses ElementSlendernessReqr from the
            // seismic capacity group. It returns without writing when that group is null.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.ElementSlendernessReqr != null)
                {
                    iCriticalForce = seismicCapacities.ElementSlendernessReqr.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        // The seismic checks gate on a non-NaN capacity, like the combined-action
                        // checks.
                        if (!double.IsNaN(seismicCapacities.ElementSlendernessReqr[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxElemSlenZCriticalLC = iLC;
                            _criticalSeismicResults.dMaxElemSlenZCriticalSect = iSect;
                            // Capacity is stored as the slenderness limit and Demand as the actual
                            // slenderness. The ratio comes directly from the same entry.
                            _criticalSeismicResults.dMaxElemSlenZLimit = seismicCapacities.ElementSlendernessReqr[iCriticalForce].Capacity;
                            _criticalSeismicResults.dMaxElemSlenZActual = seismicCapacities.ElementSlendernessReqr[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxElemSlenZCriticalRatio = seismicCapacities.ElementSlendernessReqr[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxElemSlenZCriteria =
                                seismicCapacities.ElementSlendernessReqr[iCriticalForce].References != null ?
                                    seismicCapacities.ElementSlendernessReqr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to element slenderness in Y direction
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractElementSlendernessYResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The Y-direction slenderness uses ElementSlendernessReqt and fills the Y fields,
            // following the same limit, actual and ratio pattern.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.ElementSlendernessReqt != null)
                {
                    iCriticalForce = seismicCapacities.ElementSlendernessReqt.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.ElementSlendernessReqt[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxElemSlenYCriticalLC = iLC;
                            _criticalSeismicResults.dMaxElemSlenYCriticalSect = iSect;
                            _criticalSeismicResults.dMaxElemSlenYLimit = seismicCapacities.ElementSlendernessReqt[iCriticalForce].Capacity;
                            _criticalSeismicResults.dMaxElemSlenYActual = seismicCapacities.ElementSlendernessReqt[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxElemSlenYCriticalRatio = seismicCapacities.ElementSlendernessReqt[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxElemSlenYCriteria =
                                seismicCapacities.ElementSlendernessReqt[iCriticalForce].References != null ?
                                    seismicCapacities.ElementSlendernessReqt[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to maximum fy crietria
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMaxFyLimitResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // MaximumSpecifiedYieldStress supplies the Fy limit (Capacity), the actual Fy (Demand)
            // and their ratio for the critical index.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.MaximumSpecifiedYieldStress != null)
                {
                    iCriticalForce = seismicCapacities.MaximumSpecifiedYieldStress.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.MaximumSpecifiedYieldStress[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxFyCriticalLC = iLC;
                            _criticalSeismicResults.dMaxFyCriticalSect = iSect;
                            _criticalSeismicResults.dMaxFyLimit = seismicCapacities.MaximumSpecifiedYieldStress[iCriticalForce].Capacity;
                            _criticalSeismicResults.dMaxFyActual = seismicCapacities.MaximumSpecifiedYieldStress[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxFyCriticalRatio = seismicCapacities.MaximumSpecifiedYieldStress[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxFyCriteria =
                                seismicCapacities.MaximumSpecifiedYieldStress[iCriticalForce].References != null ?
                                    seismicCapacities.MaximumSpecifiedYieldStress[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method extracts results related to maximum fy/fu crietria
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMaxFyByFuLimitResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // MaximumRatio_Fy_Fu supplies the limit and actual value of the yield-to-tensile ratio
            // the same way, as Capacity and Demand.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.MaximumRatio_Fy_Fu != null)
                {
                    iCriticalForce = seismicCapacities.MaximumRatio_Fy_Fu.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.MaximumRatio_Fy_Fu[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxFyByFuCriticalLC = iLC;
                            _criticalSeismicResults.dMaxFyByFuCriticalSect = iSect;
                            _criticalSeismicResults.dMaxFyByFuLimit = seismicCapacities.MaximumRatio_Fy_Fu[iCriticalForce].Capacity;
                            _criticalSeismicResults.dMaxFyByFuActual = seismicCapacities.MaximumRatio_Fy_Fu[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxFyByFuCriticalRatio = seismicCapacities.MaximumRatio_Fy_Fu[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxFyByFuCriteria =
                                seismicCapacities.MaximumRatio_Fy_Fu[iCriticalForce].References != null ?
                                    seismicCapacities.MaximumRatio_Fy_Fu[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to fabrication requriements
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractFabricationRequirementResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            new NZS340497Design.DesignCode.CReferences97();
            if (seismicCapacities != null)
            {
                string strReference;
                // Walks the per-entry pass flags in index order. If every entry passes, or the
                // array is empty, IsFabricationPass stays at 1 and the clause text keeps its
                // previous value.
                for (int i = 0; i < seismicCapacities.IsPassFabricationRequirement.Length; i++)
                {
                    if (!seismicCapacities.IsPassFabricationRequirement[i])
                    {
                        // Inside this branch the entry is always false, so the conditional always
                        // stores 0. The loop then stops at the first failure.
                        _criticalSeismicResults.IsFabricationPass =
                            seismicCapacities.IsPassFabricationRequirement[i] ? 1 : 0;
                        // The clause text here is a fixed literal, not one built from References
                        // as in the indexed checks.
                        strReference = "Cl.12.4.1.2";
                        _criticalSeismicResults.strFabricationReqCriteria = strReference;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to secation symmetry requirements
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractSectionSymmetryRequirementResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            new NZS340497Design.DesignCode.CReferences97();
            string strReference;

            if (seismicCapacities != null)
            {
                // Works like the fabrication loop: the first failing entry sets
                // IsSectionSymmetryPass to 0 and the fixed clause text, then the loop breaks.
                for (int i = 0; i < seismicCapacities.IsPassSectionsymmetryRequirement.Length; i++)
                {
                    if (!seismicCapacities.IsPassSectionsymmetryRequirement[i])
                    {
                        _criticalSeismicResults.IsSectionSymmetryPass =
                            seismicCapacities.IsPassSectionsymmetryRequirement[i] ? 1 : 0;
                        strReference = "Cl.12.4.1.2";
                        _criticalSeismicResults.strSectionSymmetryCriteria = strReference;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to min web thickness requirements
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractMinWebThicknessReqResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The minimum web thickness check uses MinWebThickness, with the same null,
            // critical-index and NaN-capacity guards as the other seismic checks.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.MinWebThickness != null)
                {
                    iCriticalForce = seismicCapacities.MinWebThickness.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.MinWebThickness[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMinWebThkCriticalLC = iLC;
                            _criticalSeismicResults.dMinWebThkCriticalSect = iSect;
                            _criticalSeismicResults.dMinWebThkLimit = seismicCapacities.MinWebThickness[iCriticalForce].Demand;
                            _criticalSeismicResults.dWebThkActual = seismicCapacities.MinWebThickness[iCriticalForce].Capacity;
                            // The ratio is copied from the entry as given. It takes part in the
                            // governing scan as dMinWebThkCriticalRatio.
                            _criticalSeismicResults.dMinWebThkCriticalRatio = seismicCapacities.MinWebThickness[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMinWebTkhCriteria =
                                seismicCapacities.MinWebThickness[iCriticalForce].References != null ?
                                    seismicCapacities.MinWebThickness[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to axial force limit a
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractAxialForceLimit_a_Results(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Axial force limit a uses AxialForceRatioLimit_a. Capacity is stored as the limit,
            // Demand as the actual ratio, along with the entry's ratio.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.AxialForceRatioLimit_a != null)
                {
                    iCriticalForce = seismicCapacities.AxialForceRatioLimit_a.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.AxialForceRatioLimit_a[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxAxialForceRatio_a_CriticalLC = iLC;
                            _criticalSeismicResults.dMaxAxialForceRatio_a_Sect = iSect;
                            _criticalSeismicResults.dMaxAxialForceRatio_a_Limit = seismicCapacities.AxialForceRatioLimit_a[iCriticalForce].Capacity;
                            _criticalSeismicResults.dAxialForceRatio_a_Actual = seismicCapacities.AxialForceRatioLimit_a[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxAxialForceRatio_a_Ratio = seismicCapacities.AxialForceRatioLimit_a[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxAxialRatio_a_Criteria =
                                seismicCapacities.AxialForceRatioLimit_a[iCriticalForce].References != null ?
                                    seismicCapacities.AxialForceRatioLimit_a[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to axial force limit b
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractAxialForceLimit_b_Results(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Axial force limit b is the only axial limit that also reads
            // SeismicProvisionsIntermediateResults, taking Betam, NoL and LambdaEYC at the
            // critical index.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            NZS340497Design.Results.ISeismicProvisionsIntermediateResults97 seismicIntermediateResults =
               results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.AxialForceRatioLimit_b != null)
                {
                    iCriticalForce = seismicCapacities.AxialForceRatioLimit_b.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.AxialForceRatioLimit_b[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxAxialForceRatio_b_CriticalLC = iLC;
                            _criticalSeismicResults.dMaxAxialForceRatio_b_Sect = iSect;
                            _criticalSeismicResults.dMaxAxialForceRatio_b_Limit = seismicCapacities.AxialForceRatioLimit_b[iCriticalForce].Capacity;
                            _criticalSeismicResults.dAxialForceRatio_b_Actual = seismicCapacities.AxialForceRatioLimit_b[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxAxialForceRatio_b_Ratio = seismicCapacities.AxialForceRatioLimit_b[iCriticalForce].Ratio;
                            // Each of the three intermediate values is copied only when its entry
                            // is non-null. A null entry leaves the previous value in place.
                            if (seismicIntermediateResults.Betam[iCriticalForce] != null)
                                _criticalSeismicResults.dBetam = seismicIntermediateResults.Betam[iCriticalForce].Value;
                            if (seismicIntermediateResults.NoL[iCriticalForce] != null)
                                _criticalSeismicResults.dNoL = seismicIntermediateResults.NoL[iCriticalForce].Value;
                            if (seismicIntermediateResults.LambdaEYC[iCriticalForce] != null)
                                _criticalSeismicResults.dLambdaEYC = seismicIntermediateResults.LambdaEYC[iCriticalForce].Value;
                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxAxialRatio_b_Criteria =
                                seismicCapacities.AxialForceRatioLimit_b[iCriticalForce].References != null ?
                                    seismicCapacities.AxialForceRatioLimit_b[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to axial force limit c
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractAxialForceLimit_c_Results(NZS340497Design.IMemberDesignResults97 results97)
        {
            // Axial force limit c follows limit a's pattern with the _c fields and no intermediate
            // values.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null)
            {
                int iCriticalForce = -1;

                if (seismicCapacities.AxialForceRatioLimit_c != null)
                {
                    iCriticalForce = seismicCapacities.AxialForceRatioLimit_c.CriticalForce;
                    if (iCriticalForce > -1)
                    {
                        int iLC = -1, iSect = -1;
                        if (!double.IsNaN(seismicCapacities.AxialForceRatioLimit_c[iCriticalForce].Capacity))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                            _criticalSeismicResults.dMaxAxialForceRatio_c_CriticalLC = iLC;
                            _criticalSeismicResults.dMaxAxialForceRatio_c_Sect = iSect;
                            _criticalSeismicResults.dMaxAxialForceRatio_c_Limit = seismicCapacities.AxialForceRatioLimit_c[iCriticalForce].Capacity;
                            _criticalSeismicResults.dAxialForceRatio_c_Actual = seismicCapacities.AxialForceRatioLimit_c[iCriticalForce].Demand;
                            _criticalSeismicResults.dMaxAxialForceRatio_c_Ratio = seismicCapacities.AxialForceRatioLimit_c[iCriticalForce].Ratio;

                            NZS340497Design.DesignCode.CReferences97 appRef =
                                new NZS340497Design.DesignCode.CReferences97();
                            _criticalSeismicResults.strMaxAxialRatio_c_Criteria =
                                seismicCapacities.AxialForceRatioLimit_c[iCriticalForce].References != null ?
                                    seismicCapacities.AxialForceRatioLimit_c[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                    string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to Shear(y,bend(z))
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractShearYBendZInteractionResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The shear with bending interaction for the Z fields uses PhiMsvr. Both null tests
            // are combined into one condition.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null && seismicCapacities.PhiMsvr != null)
            {
                int iCriticalForce = seismicCapacities.PhiMsvr.CriticalForce;
                if (iCriticalForce > -1)
                {
                    int iLC = -1, iSect = -1;
                    // Unlike the other seismic checks, this gate tests Ratio for NaN rather than
                    // Capacity.
                    if (!double.IsNaN(seismicCapacities.PhiMsvr[iCriticalForce].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                        _criticalSeismicResults.dMsvzCritcalLC = iLC;
                        _criticalSeismicResults.dMsvzCritcalSect = iSect;
                        _criticalSeismicResults.dMsvzCritcalRatio = seismicCapacities.PhiMsvr[iCriticalForce].Ratio;
                        _criticalSeismicResults.dMsvzForce =
                            seismicCapacities.PhiMsvr[iCriticalForce].Demand;
                        // Capacity is read from Value, as in the tension check, rather than from
                        // Capacity.
                        _criticalSeismicResults.dMsvzCapacity =
                            seismicCapacities.PhiMsvr[iCriticalForce].Value;

                        NZS340497Design.DesignCode.CReferences97 appRef =
                            new NZS340497Design.DesignCode.CReferences97();
                        _criticalSeismicResults.strShrYBendZInteractionCriteria =
                            seismicCapacities.PhiMsvr[iCriticalForce].References != null ?
                                seismicCapacities.PhiMsvr[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// This method extracts results related to shear(z),bend(y)
        /// </summary>
        /// <param name="results97"></param>
        void _ExtractShearZBendYInteractionResults(NZS340497Design.IMemberDesignResults97 results97)
        {
            // The Y-field counterpart uses PhiMsvt and writes the dMsvy fields. Neither ratio is
            // compared in the governing scan.
            NZS340497Design.Results.ISeismicProvisionsCapacities97 seismicCapacities =
                results97.SeismicProvisionsCapacities;
            _ = results97.SeismicProvisionsIntermediateResults;
            if (seismicCapacities != null && seismicCapacities.PhiMsvt != null)
            {
                int iCriticalForce = seismicCapacities.PhiMsvt.CriticalForce;
                if (iCriticalForce > -1)
                {
                    int iLC = -1, iSect = -1;
                    if (!double.IsNaN(seismicCapacities.PhiMsvt[iCriticalForce].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(iCriticalForce, ref iLC, ref iSect);
                        _criticalSeismicResults.dMsvyCritcalLC = iLC;
                        _criticalSeismicResults.dMsvyCritcalSect = iSect;
                        _criticalSeismicResults.dMsvyCritcalRatio = seismicCapacities.PhiMsvt[iCriticalForce].Ratio;
                        _criticalSeismicResults.dMsvyForce =
                            seismicCapacities.PhiMsvt[iCriticalForce].Demand;
                        _criticalSeismicResults.dMsvyCapacity =
                            seismicCapacities.PhiMsvt[iCriticalForce].Value;
                        NZS340497Design.DesignCode.CReferences97 appRef =
                            new NZS340497Design.DesignCode.CReferences97();
                        _criticalSeismicResults.strShrZBendYInteractionCriteria =
                            seismicCapacities.PhiMsvt[iCriticalForce].References != null ?
                                seismicCapacities.PhiMsvt[iCriticalForce].References.ToTextSeparatedByComma(appRef) :
                                string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// This methods extracts results related to critical results
        /// </summary>
        /// <param name="resultData">pointer to allocated memory for result data</param>
        public override void GetCriticalResults(IntPtr resultData)
        {
            try
            {
                // Passing true makes StructureToPtr first release unmanaged data the block already
                // holds for this layout. The caller's buffer is therefore expected to already
                // contain a structure of the same type. Any failure is logged rather than thrown.
                Marshal.StructureToPtr(_criticalResults, resultData, true);
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting critical results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This methods extracts results related to compression
        /// </summary>
        /// <param name="resultData">pointer to allocated memory for result data</param>
        public override void GetCompressionResults(IntPtr resultData)
        {
            try
            {
                // Copies the compression record into the caller's block. It uses the same
                // marshalling and logging pattern as the other Get methods.
                Marshal.StructureToPtr(_criticalCompressionResults, resultData, true);
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting compression results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This methods extracts results related to tension
        /// </summary>
        /// <param name="resultData">pointer to allocated memory for result data</param>
        public override void GetTensionResults(IntPtr resultData)
        {
            try
            {
                // Copies the tension record, including its clause text, into the caller's block.
                Marshal.StructureToPtr(_criticalTensionResults, resultData, true);
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting tension results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This methods extracts results related to shear
        /// </summary>
        /// <param name="resultData">pointer to allocated memory for result data</param>
        public override void GetShearResults(IntPtr resultData)
        {
            try
            {
                // Copies the shear record with both directions into the caller's block.
                Marshal.StructureToPtr(_criticalShearResults, resultData, true);
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting shear results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This methods extracts results related to flexure
        /// </summary>
        /// <param name="resultData">pointer to allocated memory for result data</param>
        public override void GetFlexureResults(IntPtr resultData)
        {
            try
            {
                // The flexure request is answered with the bending record.
                Marshal.StructureToPtr(_criticalBendingResults, resultData, true);
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting flexure results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This methods extracts results related to interaction
        /// </summary>
        /// <param name="resultData">pointer to allocated memory for result data</param>
        public override void GetInteractionResults(IntPtr resultData)
        {
            try
            {
                // Copies all nine interaction checks in a single marshalled record.
                Marshal.StructureToPtr(_criticalInteractionResults, resultData, true);
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting interaction results for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        /// <summary>
        /// This method extracts results related to Torsion
        /// </summary>
        /// <param name="resultData"></param>
        public override void GetTorsionResults(IntPtr resultData)
        {
        }

        /// <summary>
        /// This method exatracts Seismic Results
        /// </summary>
        /// <param name="resultName"></param>
        /// <param name="resultData"></param>
        public override void GetSpecialResults(string resultName, IntPtr resultData)
        {
            try
            {
                // The name comparison is exact and case-sensitive. Any other name returns without
                // writing to the buffer.
                if (resultName == "Seismic")
                {
                    Marshal.StructureToPtr(_criticalSeismicResults, resultData, true);
                }
            }
            catch (Exception exc)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting special results '{2}' for member at {0} : {1}", OwnerMember.MemberNo, exc.Message, resultName));
            }
        }

        /// <summary>
        /// This method return the name of the section designed
        /// </summary>
        public override string GetDesignSectionName()
        {
            // Returns the DesignSectionName held by the base class; this class never sets it.
            return DesignSectionName;
        }

        /// <summary>
        /// This method sores the final design section data in the buffer
        /// </summary>
        /// <param name="sectionData">pointer from SPRO Stadd</param>
        public override void GetSelectedSectionProperty(IntPtr sectionData)
        {
            try
            {
                // The existing buffer is read first so the section type and design code supplied
                // by the caller can drive the property lookup.
                SectionDataSTRUCT sectionDataOut =
                  (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));

                // With no selected section the buffer is left exactly as received.
                if (SelectedSection != null)
                {
                    //get the section type
                    MemberDesignEnums.SectionTypes sectionType =
                        EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(sectionDataOut.iSectionType);

                    // The name and section properties are set on the copy read from the buffer.
                    // The whole structure is then written back, so fields the caller set, such as
                    // the type and code, are preserved.
                    sectionDataOut.strSectionName = DesignSectionName;

                    //get section properties from Steel service
                    SteelSectionHelper.GetSectionDataFromISection(SelectedSection, sectionType,
                        sectionDataOut.iDesignCode, sectionDataOut.daSectionProps);

                    //marshal data to buffer
                    Marshal.StructureToPtr(sectionDataOut, sectionData, true);
                }
            }
            catch (Exception exc)
            {
                // Failures while reading, filling or writing the section data are logged with the
                // member number and not rethrown.
                DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}", OwnerMember.MemberNo, exc.Message));
            }
        }

        #endregion Methods
    }
}
