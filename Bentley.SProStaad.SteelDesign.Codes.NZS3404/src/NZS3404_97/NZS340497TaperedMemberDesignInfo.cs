/*
 * Code-checks a tapered steel member by treating each of its sections as a separate design member,
 * then merges the per-section results into one result for the whole member. A driver pushes in
 * material, section, criteria, force and torque data as marshalled native structures.
 * SetMaterialProperty and SetSectionProperty have to run before SetDesignCriteria, because that
 * call builds the per-section member objects only once, from whatever material, sections and
 * MemberLength exist at that moment. Forces are gathered into a CForces object and tied to section
 * ids by FillSectionForces. PerformDesign then checks each section against its own forces, and
 * CollateAllTaperedResults keeps the worst value per check. After a completed check, material,
 * forces and torques are cleared, but the member objects and the section count stay.
 */
using System;
using System.Collections.Generic;
using Bentley.SProStaad.SteelDesign.Common;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using Bentley.Str.NzsSteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97;
using DesignCode = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    /// <summary>
    /// Public entry points catch exceptions and log them through the driver instead of rethrowing,
    /// so a failed step leaves this object partly filled. FillSectionForces and ResetForces have no
    /// handler.
    /// </summary>
    public class NZS340497TaperedMemberDesignInfo : MemberDesignInfoBase
    {
        /// <summary>
        /// Current force collection, created on demand by SetSectionForceByLoadCase. During the
        /// check it is also reused to hold the forces of the section being checked.
        /// </summary>
        private CForces m_Forces;
        /// <summary>
        /// Torque records for the load case still being built. They collect here until
        /// SetTorqueDataByLoadCase files them.
        /// </summary>
        private List<MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Torque lists keyed by load case number. A load case that received no torque records maps
        /// to a null list.
        /// </summary>
        private Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;
        private CMaterial m_Material;
        /// <summary>
        /// Keyed by section position 0 to NumOfSections - 1. A value is null when the profile table
        /// had no tapered sections. Because ClearDesignInputObjects never empties this dictionary,
        /// it keeps the objects built on first population.
        /// </summary>
        private readonly Dictionary<int, IMemberDesign97> m_TaperedMemberList = new Dictionary<int, IMemberDesign97>();
        /// <summary>
        /// Section id to the force collection that was current when FillSectionForces ran for that
        /// id. It is recreated whenever a force arrives for section 0 with index 0.
        /// </summary>
        private Dictionary<int, CForces> m_ForcesPerSection;
        /// <summary>
        /// Section count read from the marshalled section structure.
        /// PopulateInternalMemberObjectList loops over exactly this many positions.
        /// </summary>
        private int NumOfSections;

        public NZS340497TaperedMemberDesignInfo(long memberNo, NZS340497MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
        }

        /// <summary>
        /// The constructor hands an NZS340497MemberDesignDriver to the base class. If DesignDriver
        /// holds any other type, `as` yields null, and every use here, including the logging in
        /// catch blocks, would throw.
        /// </summary>
        private NZS340497MemberDesignDriver NZS340497Driver => DesignDriver as NZS340497MemberDesignDriver;


        /// <summary>
        /// Drops the inputs of one design run. The member objects and NumOfSections are kept, so a
        /// later PerformDesign reuses the member objects built with the earlier material.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
            m_ForcesPerSection = null;
        }

        /// <summary>
        /// Reports zero bytes regardless of the number of sections.
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // If the lookup throws, m_Material keeps its previous value, or null. That value
                // is passed to every member object created later.
                m_Material = NZS340497Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(String.Format("setting material for member at {0} : {1}", MemberNo,
                    ex.Message), "SetMaterialProperty");
            }
        }

        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                SectionDataSTRUCT refSectionDataStruct =
                    (SectionDataSTRUCT) global::System.Runtime.InteropServices.Marshal.PtrToStructure(sectionData,
                        typeof(SectionDataSTRUCT));
                // The count is stored before any section is resolved. Sections the driver returns
                // as null are skipped, so the profile table can end up holding fewer tapered
                // sections than NumOfSections.
                NumOfSections = refSectionDataStruct.nSections;
                for (int i = 0; i < NumOfSections; ++i)
                {
                    // Resolves section i of the tapered member from the same structure. The index
                    // i is its position along the member.
                    ISection sectionObj = NZS340497Driver.GetTaperedSectionObjectFromTable(refSectionDataStruct, i);
                    if (sectionObj != null)
                    {
                        AddTaperedSectionToProfileTable(sectionObj);
                    }

                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(String.Format("setting section property for member at {0} : {1}",
                    MemberNo, ex.Message), "SetSectionProperty");
            }
        }

        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Builds the member objects first, since criteria are written onto them. If they
                // were already built, this call does nothing, so sections added after that point
                // never get member objects.
                PopulateInternalMemberObjectList();

                NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT refDesignCriteriaStruct =
                    (NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT)global::System.Runtime.InteropServices.Marshal.PtrToStructure(criteriaData, typeof(NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT));
                foreach (KeyValuePair<int, IMemberDesign97> refMemberObject in m_TaperedMemberList)
                {
                    if (refMemberObject.Value != null)
                    {
                        // Criteria come from the profile table stored under key 1, while the
                        // member objects were built from the last table enumerated. The same
                        // criteria structure is applied to every section.
                        SetDesignCriteriaForMember(refDesignCriteriaStruct, ProfileTables[1],
                            refMemberObject.Value, refMemberObject.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(String.Format("setting design criteria for member at {0} : {1}",
                    MemberNo, ex.Message), "SetDesignCriteria");
            }
        }

        public override void ResetForces()
        {
            // Only the reference is dropped. Collections already stored in m_ForcesPerSection keep
            // their contents, and the next SetSectionForceByLoadCase creates a new collection.
            m_Forces = null;
        }

        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT refSectionForceDataStruct =
                    (NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT)global::System.Runtime.InteropServices.Marshal.PtrToStructure(forceData, typeof(NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT));

                // All forces go into one collection until ResetForces nulls it. So sections keep
                // separate forces only if the forces are reset between sections.
                if (m_Forces == null)
                {
                    m_Forces = CreateForcesObject();
                }

                // Section 0 with index 0 marks the start of a new force set. It replaces the
                // per-section table, dropping every mapping from the previous set.
                if (refSectionForceDataStruct.iSectionNo == 0 && refSectionForceDataStruct.index == 0)
                {
                    m_ForcesPerSection = new Dictionary<int, CForces>();
                }

                // Records in the base class which load case and section this force index belongs
                // to, before the force values are stored.
                AddForceIndexDataToTable(refSectionForceDataStruct.index, refSectionForceDataStruct.iLoadCaseNo,
                    refSectionForceDataStruct.iSectionNo);

                // If Add returns null, the marshalled values for this index are dropped without
                // any message.
                CForce forceObj = m_Forces.Add(refSectionForceDataStruct.index);
                if (forceObj != null)
                {
                    forceObj.Ps = refSectionForceDataStruct.dPs;
                    forceObj.Vt = refSectionForceDataStruct.dVt;
                    forceObj.Vr = refSectionForceDataStruct.dVr;
                    forceObj.Ms = refSectionForceDataStruct.dMs;
                    forceObj.Mt = refSectionForceDataStruct.dMt;
                    forceObj.Mr = refSectionForceDataStruct.dMr;
                    // The boolean flag from the structure becomes the enum value for the r axis.
                    // The next assignment does the same for the t axis.
                    forceObj.TransverseLoadr = (refSectionForceDataStruct.bIsTransverseLoadr)
                        ? ETransverseLoad.WithTransverseLoad
                        : ETransverseLoad.WithoutTransverseLoad;
                    forceObj.TransverseLoadt = (refSectionForceDataStruct.bIsTransverseLoadt)
                        ? ETransverseLoad.WithTransverseLoad
                        : ETransverseLoad.WithoutTransverseLoad;
                    // Major-axis moments fill five positions: the start moment, three intermediate
                    // moments A, B and C, and the end moment. The minor axis receives only its
                    // start and end moments.
                    forceObj.M1r = refSectionForceDataStruct.dMajorStartMom;
                    forceObj.M1t = refSectionForceDataStruct.dMinorStartMom;
                    forceObj.M2r = refSectionForceDataStruct.dMomA;
                    forceObj.M3r = refSectionForceDataStruct.dMomB;
                    forceObj.M4r = refSectionForceDataStruct.dMomC;
                    forceObj.M5r = refSectionForceDataStruct.dMajorEndMom;
                    forceObj.M5t = refSectionForceDataStruct.dMinorEndMom;
                    forceObj.Mmax = refSectionForceDataStruct.dMMaxr;
                    forceObj.Ng = refSectionForceDataStruct.dNg;
                    // Uplift is always set to false, whatever the structure holds.
                    forceObj.IsUplift = false;
                    forceObj.IsSeismicProvisionApply = refSectionForceDataStruct.bIsSeismicProvisionApply;
                    forceObj.Alpham = refSectionForceDataStruct.dAlpham;
                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(String.Format("setting section force for member at {0} : {1}",
                    MemberNo, ex.Message), "SetSectionForceByLoadCase");
            }
        }

        /// <summary>
        /// Binds whatever collection is in m_Forces right now to the given section id. A repeated
        /// id keeps its first binding. The method requires m_ForcesPerSection to exist, which
        /// happens only after a force with section 0 and index 0. Before that, ContainsKey throws,
        /// and nothing here catches it.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }

        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                MemberTorqueDataSTRUCT refTorqueDataStruct =
                    (MemberTorqueDataSTRUCT)global::System.Runtime.InteropServices.Marshal.PtrToStructure(torqueData, typeof(MemberTorqueDataSTRUCT));
                // The list is created lazily and survives until SetTorqueDataByLoadCase moves it
                // into m_Torques.
                if (m_Torque == null)
                {
                    m_Torque = new List<MemberTorqueDataSTRUCT>();
                }

                m_Torque.Add(refTorqueDataStruct);
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(String.Format("setting torque data for member at {0} : {1}",
                    MemberNo, ex.Message), "AddTorqueDataToLoadCase");
            }
        }

        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                {
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();
                }

                // A load case number that is already present makes Add throw. The exception is
                // logged, and the pending list is not cleared, so its records carry over into the
                // next load case.
                m_Torques.Add(LoadCaseNo, m_Torque);
                // Nulling the reference starts a new list for the next load case. The list just
                // filed stays in m_Torques.
                m_Torque = null;
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(String.Format("setting torque data for member at {0} : {1}",
                    MemberNo, ex.Message), "SetTorqueDataByLoadCase");
            }
        }

        public override void PerformDesign()
        {
            try
            {
                // The profile table is reset before the member objects are checked. Population
                // that ran earlier in SetDesignCriteria is skipped here, because the list is
                // already non-empty.
                ResetCurrentProfileTable();
                PopulateInternalMemberObjectList();
                if (m_TaperedMemberList.Count > 0)
                {
                    // Only code-check mode produces results. In any other mode the method returns
                    // without checking or clearing inputs.
                    if (NZS340497Driver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        PerformDesignCodeCheck();
                    }
                }
                else
                {
                    // The same text goes to both the error log and the status log.
                    NZS340497Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    NZS340497Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message),
                    "PerformDesign");
                NZS340497Driver.LogStatusMessage(String.Format("designing member at {0} : {1}", this.MemberNo,
                    ex.Message));
            }
        }

        private CForces CreateForcesObject()
        {
            // The design code object supplies the collection type, so forces match what the member
            // objects' Check expects.
            return NZS340497Driver.GetDesignCodeObject().CreateForces();
        }

        private void PopulateInternalMemberObjectList()
        {
            // Population happens only once. A non-empty list, even one holding only null entries,
            // means it is done.
            if (m_TaperedMemberList.Count > 0)
            {
                return;
            }

            SectionProfileTable refSectionProfileTable = null;

            // The loop keeps the value from the last iteration, so the last profile table in
            // enumeration order is used. With no tables the variable stays null.
            foreach (KeyValuePair<int, SectionProfileTable> refProfileTableEntry in ProfileTables)
            {
                refSectionProfileTable = refProfileTableEntry.Value;
            }

            try
            {

                // With no profile table and NumOfSections above zero, the first access throws, and
                // the handler logs the missing-section message. With NumOfSections at zero, the
                // list stays empty, and PerformDesign later reports that there are no members.
                for (int ii = 0; ii < NumOfSections; ii++)
                {
                    // An empty tapered list gives each position a null member. SetDesignCriteria
                    // skips null members, but PerformDesignCodeCheck still calls Check on them.
                    if (refSectionProfileTable.TaperedSectionList.Count == 0)
                    {
                        m_TaperedMemberList.Add(ii, null);
                    }
                    else
                    {
                        // Section ii of the table becomes member ii, built with the shared
                        // material and the full MemberLength. If the list is shorter than
                        // NumOfSections, indexing throws partway through; entries added before
                        // that point stay, and the list then counts as populated.
                        IMemberDesign97 refMemberObj = NZS340497Driver.GetDesignCodeObject().CreateMember(
                           refSectionProfileTable.TaperedSectionList[ii], m_Material, MemberLength);
                        m_TaperedMemberList.Add(ii, refMemberObj);
                    }

                }
            }
            catch (Exception)
            {
                NZS340497Driver.LogExceptionMessage("No section in profiletable. Add a section first",
                    "PopulateInternalMemberObjectList");
            }
        }

        private static void SetDesignCriteriaForMember(NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT criteriaStruct,
            SectionProfileTable profileTable, IMemberDesign97 memberObj, int index)
        {
            // With no criteria object, the member keeps whatever criteria it was created with.
            if (memberObj.Criteria != null)
            {
                // These are plain integer-to-enum casts. Values outside an enum's defined members
                // are stored unchanged.
                memberObj.Criteria.RestraintArrangementTop = (DesignCode.ERestraintArrangement)criteriaStruct.TopFlangeRestArrangement;
                memberObj.Criteria.RestraintArrangementBottom = (DesignCode.ERestraintArrangement)criteriaStruct.BottomFlangeRestArrangement;
                memberObj.Criteria.LoadLongitudinalPosition = (DesignCode.ELoadLongitudinalPosition)criteriaStruct.LoadLongitudinalPosition;

                memberObj.Criteria.EndsWithLateralRotationRestraintsTop =
                    (DesignCode.EEndsWithLateralRotationRestraints)criteriaStruct.EndsWithLateralRotationalRestraintsAtTop;
                memberObj.Criteria.EndsWithLateralRotationRestraintsBottom =
                    (DesignCode.EEndsWithLateralRotationRestraints)criteriaStruct.EndsWithLateralRotationalRestraintsAtBottom;
                memberObj.Criteria.LoadHeightPosition = (DesignCode.ELoadHeightPosition)criteriaStruct.LoadHeightPosition;
                memberObj.Criteria.FrameTyper = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeZ;
                memberObj.Criteria.FrameTypet = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeY;
                memberObj.Criteria.FrameShaper = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeZ;
                memberObj.Criteria.FrameShapet = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeY;
                memberObj.Criteria.CompressionRestraintArrangementr = (DesignCode.ECompressionRestraintArrangement)criteriaStruct.CompressionEndConditionsZ;
                memberObj.Criteria.CompressionRestraintArrangementt = (DesignCode.ECompressionRestraintArrangement)criteriaStruct.CompressionEndConditionsY;
                // Maps the category by the text of the value rather than by a cast. If that text
                // matches neither a member name nor a number, Enum.Parse throws, and
                // SetDesignCriteria logs it and stops applying criteria to the remaining sections.
                memberObj.Criteria.ResidualStressCategory = (DesignCode.EResidualStressCategory)Enum.Parse(typeof(DesignCode.EResidualStressCategory), criteriaStruct.ResidualStressCategory.ToString());
                memberObj.Criteria.AnalysisType = (DesignCode.EAnalysisType)criteriaStruct.AnalysisType;
                // A spacing of zero or less leaves the member's existing spacing untouched.
                if (criteriaStruct.SpacingBetweenStiffeners > 0.0d)
                {
                    memberObj.Criteria.SpacingBetweenStiffeners = criteriaStruct.SpacingBetweenStiffeners;
                }

                memberObj.Criteria.KteAxialTension = criteriaStruct.KteAxialTension;
                memberObj.Criteria.hs = criteriaStruct.hs;
                // The torsion length comes from the structure field named Ltor.
                memberObj.Criteria.Lz = criteriaStruct.Ltor;
                memberObj.Criteria.UnbracedLengthBendingTop = criteriaStruct.UNT;

                memberObj.Criteria.UnbracedLengthBendingBot = criteriaStruct.UNB;
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLenthCompZ;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLenthCompY;
                memberObj.Criteria.ker = criteriaStruct.Kez;
                memberObj.Criteria.ket = criteriaStruct.Key;
                memberObj.Criteria.FullLateralRestraint = criteriaStruct.IsFullLateralRestrained;
                memberObj.Criteria.ktBending = criteriaStruct.KtBending;
                memberObj.Criteria.klBending = criteriaStruct.KlBending;
                memberObj.Criteria.krBending = criteriaStruct.KrBending;
                memberObj.Criteria.MemberDuctileCategory = (DesignCode.EMemberDuctileCategory)criteriaStruct.MemberDuctileCategory;
                memberObj.Criteria.NetSectionFactorTension = criteriaStruct.NetSectionFactorTension;
                memberObj.Criteria.NetSectionFactorCompression = criteriaStruct.NetSectionFactorCompression;
                // The defaults above map Z to r and Y to t. For channels, the axes are swapped:
                // effective length factors are taken only when positive, otherwise the earlier
                // value stays, and unbraced lengths, frame types and shapes follow the swap. For
                // example, with Kez 0.85 and Key 1.0, a channel gets ker 1.0 and ket 0.85.
                if (profileTable.TaperedSectionList[0].Shape == EShape.Channel)
                {
                    // If Key is zero, ker keeps Kez from the default mapping. With Kez 0.85 and
                    // Key 0, both ker and ket end up as 0.85.
                    if (criteriaStruct.Key > 0.0d)
                        memberObj.Criteria.ker = criteriaStruct.Key;

                    if (criteriaStruct.Kez > 0.0d)
                        memberObj.Criteria.ket = criteriaStruct.Kez;

                    memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLenthCompY;
                    memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLenthCompZ;

                    memberObj.Criteria.FrameTyper = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeY;
                    memberObj.Criteria.FrameTypet = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeZ;
                    memberObj.Criteria.FrameShaper = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeY;
                    memberObj.Criteria.FrameShapet = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeZ;

                    // This test reads SectionList[0], not TaperedSectionList[0]. When IrrP is
                    // below IttP, the Z-to-r, Y-to-t mapping is restored, again taking effective
                    // length factors only when positive.
                    if (profileTable.SectionList[0].IrrP < profileTable.SectionList[0].IttP)
                    {
                        if (criteriaStruct.Kez > 0.0d)
                            memberObj.Criteria.ker = criteriaStruct.Kez;

                        if (criteriaStruct.Key > 0.0d)
                            memberObj.Criteria.ket = criteriaStruct.Key;

                        memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLenthCompZ;
                        memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLenthCompY;

                        memberObj.Criteria.FrameTyper = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeZ;
                        memberObj.Criteria.FrameTypet = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeY;
                        memberObj.Criteria.FrameShaper = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeZ;
                        memberObj.Criteria.FrameShapet = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeY;
                    }
                }
            }
        }

        private void PerformDesignCodeCheck()
        {
            bool hasError = false;
            SectionProfileTable refSectionProfileTable = null;

             // As in PopulateInternalMemberObjectList, the last enumerated profile table supplies
             // the section names and selected section.
             foreach (KeyValuePair<int, SectionProfileTable> refProfileTableEntry in ProfileTables)
            {
                refSectionProfileTable = refProfileTableEntry.Value;
            }

            var refMemberResultInfo = new List<NZS3404MemberDesignResultInfo>();
            foreach (KeyValuePair<int, IMemberDesign97> refMemberObjects in m_TaperedMemberList)
            {
                try
                {

                    // A section with no bound forces ends the whole check. The per-section table
                    // is dropped, and IsDesignCompleted, result collation and
                    // ClearDesignInputObjects are all skipped. If m_ForcesPerSection is already
                    // null, ContainsKey throws instead, and each section is logged and flagged as
                    // an error.
                    if (!m_ForcesPerSection.ContainsKey(refMemberObjects.Key))
                    {
                        this.m_ForcesPerSection = null;
                        return;

                    }
                    // The out argument overwrites the m_Forces field, so after the loop it holds
                    // the last checked section's forces until ClearDesignInputObjects runs.
                    m_ForcesPerSection.TryGetValue(refMemberObjects.Key, out m_Forces);
                    // A null member object throws here. The catch below logs that section and the
                    // loop moves on to the next one.
                    IMemberDesignResults97 refMemberResults = refMemberObjects.Value.Check(m_Forces);
                    if (refMemberResults != null)
                    {
                        var refMemberResultInfoMSTaper =
                           new NZS3404MemberDesignResultInfo(this, NZS340497Driver) { DesignSectionName = refSectionProfileTable.TaperedSectionList[0].Name };
                        refMemberResultInfoMSTaper.ExtractResults(refMemberResults, refMemberObjects.Value.Criteria);
                        // Sections with no result are left out of this list, which shifts the
                        // positions that collation uses.
                        refMemberResultInfo.Add(refMemberResultInfoMSTaper);

                    }
                    else
                    {
                        NZS340497Driver.LogErrorMessage(
                            string.Format("Unable to extract design results for member at {0} for profile {1}",
                                MemberNo,
                                refMemberObjects.Key));
                        if (!hasError)
                        {
                            hasError = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    NZS340497Driver.LogExceptionMessage(
                        String.Format("code checking member at {0} for profile {1}: {2}", MemberNo, refMemberObjects.Key,
                            ex.Message), "PerformDesignCodeCheck");
                    if (!hasError)
                    {
                        hasError = true;
                    }
                }
            }

            // Completion is reported only when every section produced results without throwing.
            // Collation still runs either way.
            if (!hasError)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Results are collated before inputs are cleared. An exception thrown by the final
            // lines of collation reaches PerformDesign's handler, and ClearDesignInputObjects is
            // then skipped.
            CollateAllTaperedResults(refSectionProfileTable, refMemberResultInfo);
            ClearDesignInputObjects();
        }

        #region Result Extraction Functions

        /// <summary>
        /// Merges per-section results into one. The first result seeds every check, and a later
        /// result replaces a check only when its critical ratio is strictly greater, so ties keep
        /// the earlier section. For example, with tensile ratios 0.4, 0.7 and 0.6 at positions 0, 1
        /// and 2, position 0 seeds the check, position 1 replaces it, and position 2 does not.
        /// </summary>
        private void CollateAllTaperedResults(SectionProfileTable profileTable, List<NZS3404MemberDesignResultInfo> m_resultinfo)
        {
            NZS3404MemberDesignResultInfo refLatestMemberResult = new NZS3404MemberDesignResultInfo(this, NZS340497Driver)
            { DesignSectionName = profileTable.TaperedSectionList[0].Name };

            // Default load-case and seismic values let the strictly-greater comparisons run
            // against a defined baseline.
            refLatestMemberResult.InitializeDefaultLoadCaseValues();
            refLatestMemberResult.InitializeDefaultSeismicResultValues();
            NZS340497FillMemberDesignResults refCollateResults = new NZS340497FillMemberDesignResults();

            foreach (NZS3404MemberDesignResultInfo refNewMemberResult in m_resultinfo)
            {
                try
                {
                    // The position in the result list, not the section key, is passed to every
                    // Fill call but the seismic ones, which take the section stored in their result.
                    // The two match only while every earlier section produced a result,
                    // because failed sections are left out of the list.
                    Int32 iSectionIndex = m_resultinfo.IndexOf(refNewMemberResult);
                    // Position 0 seeds compression section capacity, major member capacity and
                    // minor member capacity together. The three guarded blocks below then update
                    // each of those independently.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillCompSectionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillCompMemberMajorResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillCompMemberMinorResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    // Each of these checks tracks its own governing section, so the merged result
                    // can combine values from different sections.
                    if ((refNewMemberResult._criticalCompressionResults.dCompSectCapacityCriticalRatio >
                         refLatestMemberResult._criticalCompressionResults.dCompSectCapacityCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillCompSectionResults(refNewMemberResult,
                           refLatestMemberResult, iSectionIndex);
                    }

                    if ((refNewMemberResult._criticalCompressionResults.dMajorCompMembCapacityCriticalRatio >
                    refLatestMemberResult._criticalCompressionResults.dMajorCompMembCapacityCriticalRatio) &&
                    (iSectionIndex > 0))
                    {
                        refCollateResults.FillCompMemberMajorResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }

                    if ((refNewMemberResult._criticalCompressionResults.dMinorCompMembCapacityCriticalRatio >
                    refLatestMemberResult._criticalCompressionResults.dMinorCompMembCapacityCriticalRatio) &&
                    (iSectionIndex > 0))
                    {
                        refCollateResults.FillCompMemberMinorResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }

                    // Tension is seeded by the first result and then replaced only by a strictly
                    // higher tensile ratio.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillTensionYieldingResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalTensionResults.dTensileCriticalRatio >
                         refLatestMemberResult._criticalTensionResults.dTensileCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillTensionYieldingResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }

                    // Major and minor shear are seeded together but compete separately afterwards.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillMajorShearResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                        refCollateResults.FillMinorShearResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalShearResults.ShearMajorCriticalRatio >
                         refLatestMemberResult._criticalShearResults.ShearMajorCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillMajorShearResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalShearResults.ShearMinorCriticalRatio >
                         refLatestMemberResult._criticalShearResults.ShearMinorCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillMinorShearResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }

                    // Major section bending, minor section bending and member bending are seeded
                    // from the first result. Each is then replaced on its own ratio.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillMajorBendingSectionResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                        refCollateResults.FillMinorBendingSectionResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                        refCollateResults.FillBendingMemberResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalBendingResults.dMajorBendSectCapacityCriticalRatio >
                         refLatestMemberResult._criticalBendingResults.dMajorBendSectCapacityCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillMajorBendingSectionResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalBendingResults.dMinorBendSectCapacityCriticalRatio >
                         refLatestMemberResult._criticalBendingResults.dMinorBendSectCapacityCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillMinorBendingSectionResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalBendingResults.dBendMembCapacityCriticalRatio >
                         refLatestMemberResult._criticalBendingResults.dBendMembCapacityCriticalRatio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillBendingMemberResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }

                    // All nine interaction checks, section and member, are seeded here and then
                    // compared one by one below.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillSectionUniaxialMajorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSectionUniaxialMinorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSectionBiaxialBendInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);

                        refCollateResults.FillMemberInPlaneMajorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillMemberInPlaneMinorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillMemberOutOfPlaneCompInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillMemberOutOfPlaneTenInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillMemberBiaxialTenInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillMemberBiaxialCompInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMajorSectInteractionCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMajorSectInteractionCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillSectionUniaxialMajorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMinorSectInteractionCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMinorSectInteractionCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillSectionUniaxialMinorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dBiaxialSectInteractionCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dBiaxialSectInteractionCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillSectionBiaxialBendInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMajorMembInPlaneCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMajorMembInPlaneCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillMemberInPlaneMajorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMinorMembInPlaneCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMinorMembInPlaneCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillMemberInPlaneMinorInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillMemberOutOfPlaneTenInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillMemberOutOfPlaneCompInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMembBiaxialTenCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMembBiaxialTenCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillMemberBiaxialTenInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalInteractionResults.dMembBiaxialCompCriticalRatio >
                         refLatestMemberResult._criticalInteractionResults.dMembBiaxialCompCriticalRatio) && (iSectionIndex > 0))
                    {
                        refCollateResults.FillMemberBiaxialCompInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }

                    // Position 0 seeds the seismic checks using its list position. The later
                    // seismic updates instead pass the section number stored in each result.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillSeismicMaxFyLimitResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicMaxFyByFuLimitResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicElementSlendernessZResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicElementSlendernessYResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicMinWebThkReqResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicMaxAxialForceRatio_a_Results(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicMaxAxialForceRatio_b_Results(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicMaxAxialForceRatio_c_Results(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicShearYBendZInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                        refCollateResults.FillSeismicShearZBendYInteractionResults(refNewMemberResult,
                            refLatestMemberResult, iSectionIndex);
                    }

                    // The fabrication and section symmetry flags are overwritten only with the
                    // value 1. A result holding any other value never changes the merged flag.
                    if (refNewMemberResult._criticalSeismicResults.IsFabricationPass == 1)
                    {
                        refLatestMemberResult._criticalSeismicResults.IsFabricationPass = refNewMemberResult._criticalSeismicResults.IsFabricationPass;
                    }
                    if (refNewMemberResult._criticalSeismicResults.IsSectionSymmetryPass == 1)
                    {
                        refLatestMemberResult._criticalSeismicResults.IsSectionSymmetryPass = refNewMemberResult._criticalSeismicResults.IsSectionSymmetryPass;
                    }
                    // Compared only from position 1 onward, so the seed from position 0 is not
                    // compared against itself.
                    if (refNewMemberResult._criticalSeismicResults.dMaxElemSlenZCriticalRatio >
                        refLatestMemberResult._criticalSeismicResults.dMaxElemSlenZCriticalRatio && iSectionIndex > 0)
                    {
                        // These seismic checks pass the section number stored in the result (the
                        // Sect value cast to int); iSectionIndex keeps the position for the later
                        // guards and the overall critical result.
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxElemSlenZCriticalSect;
                        refCollateResults.FillSeismicElementSlendernessZResults(refNewMemberResult,
                          refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMaxElemSlenYCriticalRatio >
                        refLatestMemberResult._criticalSeismicResults.dMaxElemSlenYCriticalRatio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxElemSlenYCriticalSect;
                        refCollateResults.FillSeismicElementSlendernessYResults(refNewMemberResult,
                          refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMaxFyCriticalRatio >
                        refLatestMemberResult._criticalSeismicResults.dMaxFyCriticalRatio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxFyCriticalSect;
                        refCollateResults.FillSeismicMaxFyLimitResults(refNewMemberResult,
                          refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMaxFyByFuCriticalRatio >
                        refLatestMemberResult._criticalSeismicResults.dMaxFyByFuCriticalRatio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxFyByFuCriticalSect;
                        refCollateResults.FillSeismicMaxFyByFuLimitResults(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMinWebThkCriticalRatio >
                        refLatestMemberResult._criticalSeismicResults.dMinWebThkCriticalRatio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMinWebThkCriticalSect;
                        refCollateResults.FillSeismicMinWebThkReqResults(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMaxAxialForceRatio_a_Ratio >
                        refLatestMemberResult._criticalSeismicResults.dMaxAxialForceRatio_a_Ratio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxAxialForceRatio_a_Sect;
                        refCollateResults.FillSeismicMaxAxialForceRatio_a_Results(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMaxAxialForceRatio_b_Ratio >
                        refLatestMemberResult._criticalSeismicResults.dMaxAxialForceRatio_b_Ratio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxAxialForceRatio_b_Sect;
                        refCollateResults.FillSeismicMaxAxialForceRatio_b_Results(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMaxAxialForceRatio_c_Ratio >
                        refLatestMemberResult._criticalSeismicResults.dMaxAxialForceRatio_c_Ratio && iSectionIndex > 0)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMaxAxialForceRatio_c_Sect;
                        refCollateResults.FillSeismicMaxAxialForceRatio_c_Results(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    // Unlike the checks above, the two shear-bending seismic checks have no
                    // position guard, so they are also tested for the first result right after its
                    // seed.
                    if (refNewMemberResult._criticalSeismicResults.dMsvzCritcalRatio > refLatestMemberResult._criticalSeismicResults.dMsvzCritcalRatio)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMsvzCritcalSect;
                        refCollateResults.FillSeismicShearYBendZInteractionResults(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    if (refNewMemberResult._criticalSeismicResults.dMsvyCritcalRatio > refLatestMemberResult._criticalSeismicResults.dMsvyCritcalRatio)
                    {
                        Int32 iSect = (int)refNewMemberResult._criticalSeismicResults.dMsvyCritcalSect;
                        refCollateResults.FillSeismicShearZBendYInteractionResults(refNewMemberResult,
                             refLatestMemberResult, iSect);
                    }
                    // The overall critical result follows the same pattern: seeded at position 0,
                    // then replaced only by a strictly higher overall ratio.
                    if (iSectionIndex == 0)
                    {
                        refCollateResults.FillCriticalResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                    if ((refNewMemberResult._criticalResults.Ratio >
                         refLatestMemberResult._criticalResults.Ratio) &&
                        (iSectionIndex > 0))
                    {
                        refCollateResults.FillCriticalResults(refNewMemberResult, refLatestMemberResult,
                            iSectionIndex);
                    }
                }
                catch (Exception ex)
                {
                    NZS340497Driver.LogExceptionMessage(
                        String.Format("Extracting Tapered Members Results at {0} : {1}", MemberNo, ex.Message),
                        "CollateAllTaperedResults");
                }
            }

            // The governing position from the overall critical result selects the tapered section
            // reported for the member. Because positions skip failed sections, this index refers
            // to the table only while every earlier section produced a result.
            int index = Convert.ToInt32(refLatestMemberResult._criticalResults.CriticalSection);
            refLatestMemberResult.SelectedSection = profileTable.TaperedSectionList[index];
            // The merged result is stored under key 1, as the single result for this member.
            this.MemberResultInfoList.Add(1, refLatestMemberResult);
        }
        #endregion
    }
}
