/*
 * Checks a tapered member described by several section entries, each turned into its own
 * IMemberDesign07WSD object. The caller feeds material, section and criteria data through
 * unmanaged pointers. It then streams force records per load case; FillSectionForces ties each
 * collected CForces set to a section number, and after ResetForces the next record starts a fresh
 * set. PerformDesign builds the per-section member objects if none exist yet and, in code-check
 * mode only, checks each one against its section's forces. It then merges the per-section results
 * into one member result that keeps, for each check category, the section with the highest ratio.
 * Input state is dropped after the check, while the member objects are kept.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.Structural.IS800SteelDesignLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results;
using Bentley.SProStaad.SteelDesign.Common;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{
    #region IS800WSD Tapered Member Design Info

    /// <summary>
    /// Holds all design input and results for one tapered member number; the section entries share
    /// one material, one member length and one set of criteria values.
    /// </summary>
    public class IS800WSDTaperedMemberDesignInfo : MemberDesignInfoBase
    {
        #region Class members

        /// <summary>
        /// Force set being filled for the current section; replaced by a new object after
        /// ResetForces, while sets already handed to m_ForcesPerSection keep their data.
        /// </summary>
        private CForces m_Forces;
        /// <summary>
        /// Torque records gathered for the load case in progress; SetTorqueDataByLoadCase moves
        /// them into m_Torques and starts over.
        /// </summary>
        private List<MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Torque record lists keyed by load case number; a load case with no records maps to null.
        /// </summary>
        private Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Material shared by every section's member object; it must be set before the member
        /// objects are created, because CreateMember receives it then.
        /// </summary>
        private Material m_Material;
        private readonly Dictionary<int, IMemberDesign07WSD> m_TaperedMemberList; // <index, IS IMemberDesign07WSD> is the Dictionary for TaperedMemberList
        /// <summary>
        /// Force sets keyed by section number; PerformDesignCodeCheck skips any section without an
        /// entry here.
        /// </summary>
        private Dictionary<int, CForces> m_ForcesPerSection;
        /// <summary>
        /// Section count from the last SetSectionProperty call; it bounds the loop that creates
        /// member objects, even when some sections were not added to the profile table.
        /// </summary>
        private int NumOfSections;

        #endregion

        #region Constructors

        /// <summary>
        /// The member dictionary is created once and is readonly, so later rebuilds clear it rather
        /// than replace it.
        /// </summary>
        public IS800WSDTaperedMemberDesignInfo(long memberNo, IS800WSDMemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            m_TaperedMemberList = new Dictionary<int, IMemberDesign07WSD>();
        }

        #endregion

        #region Private / Internal properties

        /// <summary>
        /// The 'as' cast gives null when the owning driver is of another type, and every call
        /// through this property would then throw.
        /// </summary>
        private IS800WSDMemberDesignDriver IS800WSDDriver => DesignDriver as IS800WSDMemberDesignDriver;

        #endregion

        #region Private methods

        /// <summary>
        /// Drops per-design inputs once the check ends; m_TaperedMemberList and NumOfSections are
        /// kept, so a later PerformDesign reuses the member objects already built.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
            m_ForcesPerSection = null;
        }

        #endregion

        #region MemberDesignInfoBase virtual methods Overrides

        /// <summary>
        /// Returns zero, so no permanent per-member storage is reported to the caller.
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        /// <summary>
        /// Returns zero, so no per-load-case task storage is reported to the caller.
        /// </summary>
        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        /// <summary>
        /// If the lookup fails, the error is logged and m_Material keeps its previous value, which
        /// may be null.
        /// </summary>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                m_Material = IS800WSDDriver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message), "SetMaterialProperty", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 100);
            }
        }

        /// <summary>
        /// Every section index from 0 to nSections - 1 is offered to the driver, and only the
        /// non-null objects it returns reach the profile table. For example, with nSections = 3 and
        /// a null result for index 1, NumOfSections is 3 but only two sections are added.
        /// </summary>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                var sectionDataStruct = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));

                // Stored before the loop, so the count holds even if a later lookup throws partway
                // through.
                NumOfSections = sectionDataStruct.nSections;

                for (int i = 0; i < NumOfSections; i++)
                {
                    var taperedSectionObj = IS800WSDDriver.GetTaperedSectionObjectFromTable(sectionDataStruct, i);
                    if (taperedSectionObj != null)
                    {
                        AddTaperedSectionToProfileTable(taperedSectionObj);
                    }
                }
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message), "SetSectionProperty", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 126);
            }
        }

        /// <summary>
        /// Rebuilds the member objects and copies the criteria block into each non-null one. This
        /// is why the material and sections must be set before this call.
        /// </summary>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Member objects are rebuilt here for each design command. Later calls to
                // PopulateInternalMemberObjectList return early because the dictionary is no
                // longer empty.
                m_TaperedMemberList.Clear();
                PopulateInternalMemberObjectList();

                // The pointer must address the IS800WSD_DesignCriteriaSTRUCT layout, because
                // Marshal.PtrToStructure copies it field by field.
                var designCriteriaData = (IS800WSDDesignInputDataStructs.IS800WSD_DesignCriteriaSTRUCT) Marshal.PtrToStructure(criteriaData, typeof(IS800WSDDesignInputDataStructs.IS800WSD_DesignCriteriaSTRUCT));

                foreach (KeyValuePair<int, IMemberDesign07WSD> pair in m_TaperedMemberList)
                {
                    // Null entries come from a profile table with no tapered sections and get no
                    // criteria.
                    if (pair.Value != null)
                    {
                        // Every member reads its section shape and inertias from the profile table
                        // stored under key 1.
                        SetDesignCriteriaForMember(designCriteriaData, ProfileTables[1], pair.Value, pair.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", MemberNo, ex.Message), "SetDesignCriteria", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 152);
            }
        }

        /// <summary>
        /// Only the reference is dropped; a set already stored in m_ForcesPerSection stays there,
        /// and the next force record creates a new set.
        /// </summary>
        public override void ResetForces()
        {
            m_Forces = null;
        }

        /// <summary>
        /// Adds one force record to the current set, creating the set on the first record after a
        /// reset.
        /// </summary>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // The pointer must address a SectionForceDataSTRUCT, because the marshaller copies
                // exactly that layout.
                var forceDataStruct = (SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(SectionForceDataSTRUCT));

                if (m_Forces == null)
                {
                    m_Forces = CreateForcesObject();
                }

                // Create new Dictionary object m_ForcesPerSection if the index & section are 0
                // This is to support creating new CForces object when new torque is available. Without this the CForces object will never get created
                // so will give NULL reference error
                if (forceDataStruct.iSectionNo == 0 && forceDataStruct.index == 0)
                {
                    // Index 0 of section 0 marks the start of a new round of force data, so any
                    // section-to-force mapping from an earlier round is discarded here.
                    m_ForcesPerSection = new Dictionary<int, CForces>();
                }

                // Records which load case and section this force index belongs to, before the
                // force values are stored.
                AddForceIndexDataToTable(forceDataStruct.index, forceDataStruct.iLoadCaseNo, forceDataStruct.iSectionNo);

                // Add returns the entry for this index; when it returns null the values below are
                // not copied and no error is logged.
                CForce forceObj = m_Forces.Add(forceDataStruct.index);
                if (forceObj != null)
                {
                    forceObj.Ps = forceDataStruct.dPs;

                    forceObj.Vt = forceDataStruct.dVt;
                    forceObj.Vr = forceDataStruct.dVr;

                    forceObj.Ms = forceDataStruct.dMs;

                    forceObj.Mt = forceDataStruct.dMt;
                    forceObj.Mr = forceDataStruct.dMr;

                    forceObj.MMaxr = forceDataStruct.dMMaxr;
                    forceObj.MMaxt = forceDataStruct.dMMaxt;

                    forceObj.IsBendingPresent = forceDataStruct.bIsBendingPresent;
                }
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message), "SetSectionForceByLoadCase", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 203);
            }
        }

        /// <summary>
        /// Links the current force set to a section. The first link for a section number wins, and
        /// a repeated call for the same number is ignored. It needs m_ForcesPerSection, which is
        /// created by the first force record of section 0.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            if (!m_ForcesPerSection.ContainsKey(iSectionId))
            {
                m_ForcesPerSection.Add(iSectionId, m_Forces);
            }
        }

        /// <summary>
        /// Adds one torque record to the list for the load case in progress; a failed read is
        /// logged and the list is left unchanged.
        /// </summary>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                var torqueDataStruct = (MemberTorqueDataSTRUCT)Marshal.PtrToStructure(torqueData, typeof(MemberTorqueDataSTRUCT));
                if (m_Torque == null)
                    m_Torque = new List<MemberTorqueDataSTRUCT>();

                m_Torque.Add(torqueDataStruct);
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", MemberNo, ex.Message), "AddTorqueDataToLoadCase", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 229);
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a load case number already present. The exception is logged
        /// before m_Torque is reset, so those records carry over into the next load case's list.
        /// </summary>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();

                m_Torques.Add(LoadCaseNo, m_Torque);
                m_Torque = null;
            }
            catch (Exception ex)
            {
                IS800WSDDriver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", MemberNo, ex.Message), "SetTorqueDataByLoadCase", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 248);
            }
        }

        /// <summary>
        /// Design runs only in code-check mode; in any other mode a non-empty member list leads to
        /// no action and no message.
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // Resets the base class's current profile table before the member list is built or
                // checked.
                ResetCurrentProfileTable();

                // Does nothing when SetDesignCriteria has already built the members, so those
                // members keep their criteria.
                PopulateInternalMemberObjectList();

                if (m_TaperedMemberList.Count > 0)
                {
                    if (IS800WSDDriver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        PerformDesignCodeCheck();
                    }
                }
                else
                {
                    // An empty list is reported both as an error and as a status message.
                    IS800WSDDriver.LogErrorMessage("No members in the list. Unable to perform design.");
                    IS800WSDDriver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception e)
            {
                // A failure anywhere in the design is logged, and IsDesignCompleted is not changed
                // here.
                IS800WSDDriver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, e.Message), "PerformDesign", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 283);
                IS800WSDDriver.LogStatusMessage(string.Format("designing member at {0} : {1}", MemberNo, e.Message));
            }
        }

        #endregion

        #region Private(or Internal) supporting methods for above implemented interface methods

        /// <summary>
        /// The driver's design code object must implement the generic IIS_800Code interface with
        /// these type arguments; otherwise the cast throws.
        /// </summary>
        private CForces CreateForcesObject()
        {
            return ((IIS_800Code<IMemberDesign07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>)IS800WSDDriver.GetDesignCodeObject()).CreateForces();
        }

        /// <summary>
        /// Builds one dictionary entry per section index from 0 to NumOfSections - 1, unless
        /// entries already exist.
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // Guards against double insertion, because Dictionary.Add would throw on a repeated
            // section index.
            if (m_TaperedMemberList.Count > 0)
            {
                return;
            }

            SectionProfileTable profileTable = null;
            // Leaves profileTable holding the last table in enumeration order; with no tables it
            // stays null.
            foreach (KeyValuePair<int, SectionProfileTable> pair in ProfileTables)
            {
                profileTable = pair.Value;
            }

            try
            {
                // For example, with NumOfSections = 2 and two tapered sections, keys 0 and 1
                // receive members built from TaperedSectionList[0] and [1].
                for (int i = 0; i < NumOfSections; i++)
                {
                    if (profileTable.TaperedSectionList.Count == 0)
                    {
                        // STAAD always uses property number for a member even for an prismatic member to make it tapered member
                        // Hence, add null since WSD desing library does not know how to handle this
                        m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {
                        // Each member gets its own section, the shared m_Material and the member
                        // length from the base class.
                        IMemberDesign07WSD m_TaperedMember = ((IIS_800Code<IMemberDesign07WSD, IMemberDesignCriteria07WSD, CForce, CForces, IMemberDesignResults07WSD>)IS800WSDDriver.GetDesignCodeObject()).CreateMember(profileTable.TaperedSectionList[i], m_Material, MemberLength);
                        m_TaperedMemberList.Add(i, m_TaperedMember);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a null table or a section index past the list, is logged
                // with this fixed message. Entries added before the failure stay, and later calls
                // return early because the list is no longer empty.
                IS800WSDDriver.LogExceptionMessage("No section in profiletable. Add a section first", "PopulateInternalMemberObjectList", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 332);
            }
        }

        /// <summary>
        /// Copies the criteria block into one member's criteria object. The z-axis length and
        /// factor go to the r axis and the y-axis ones to the t axis, unless the swap below
        /// applies. Nothing is copied when Criteria is null.
        /// </summary>
        private static void SetDesignCriteriaForMember(IS800WSDDesignInputDataStructs.IS800WSD_DesignCriteriaSTRUCT criteriaStruct, SectionProfileTable profileTable, IMemberDesign07WSD memberObj, int index)
        {
            if (memberObj.Criteria != null)
            {
                memberObj.Criteria.StructuralAnalysisType = criteriaStruct.TypeOfAnalysis;
                memberObj.Criteria.IsWelded = criteriaStruct.IsWelded != 0;
                memberObj.Criteria.Alpha = criteriaStruct.Alpha;
                memberObj.Criteria.NSF = criteriaStruct.NSF;
                memberObj.Criteria.Avg = criteriaStruct.Avg;
                memberObj.Criteria.Avn = criteriaStruct.Avn;
                memberObj.Criteria.Atg = criteriaStruct.Atg;
                memberObj.Criteria.Atn = criteriaStruct.Atn;
                memberObj.Criteria.Fy = criteriaStruct.Fy;
                memberObj.Criteria.Fu = criteriaStruct.Fu;
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Lz;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Ly;
                memberObj.Criteria.UnbracedLengthTorsion = criteriaStruct.Lx;
                memberObj.Criteria.Kr = criteriaStruct.Kz;
                memberObj.Criteria.Kt = criteriaStruct.Ky;
                memberObj.Criteria.Ktor = criteriaStruct.Kx;
                memberObj.Criteria.ContinuousLateralTorsionalRestraint = criteriaStruct.ContinuousLTBRestraint != 0;
                memberObj.Criteria.MemberType = criteriaStruct.MemberType;
                memberObj.Criteria.SpacingOfTransverseStiffener = criteriaStruct.SpacingOfTransverseStiffener;
                memberObj.Criteria.Cmz = criteriaStruct.Cmz;
                memberObj.Criteria.Cmy = criteriaStruct.Cmy;
                memberObj.Criteria.CmLT = criteriaStruct.CmLT;
                memberObj.Criteria.Psi = criteriaStruct.Psi;
                memberObj.Criteria.allowableTensionSlendernessLimit = criteriaStruct.TMAIN;
                memberObj.Criteria.allowableCompressionSlendernessLimit = criteriaStruct.MAIN;
                // A slenderness limit of -1 means that check is switched off, tested with a 0.01
                // tolerance. For example, TMAIN = -1.0 gives |0| > 0.01, which is false, so the
                // tension check is off; TMAIN = 180 gives 181 > 0.01, which is true.
                memberObj.Criteria.isTensionSlendernessCriteria = Math.Abs(criteriaStruct.TMAIN - (-1.0)) > 0.010000000000000001;
                memberObj.Criteria.isCompressionSlendernessCriteria = Math.Abs(criteriaStruct.MAIN - (-1.0)) > 0.010000000000000001;

                // The choice uses only the first tapered section, so every member of this tapered
                // member gets the same axis mapping.
                if (profileTable.TaperedSectionList[0].Shape != EShape.Box)
                {
                    // When r is the weaker axis of a non-box section, y and z are swapped. For
                    // example, Irr = 100 and Itt = 400 give r the y-axis length and factor, and t
                    // the z-axis ones; box sections always keep the default mapping.
                    if (profileTable.TaperedSectionList[0].Irr < profileTable.TaperedSectionList[0].Itt)
                    {
                        memberObj.Criteria.UnbracedLengthCompressionr = (criteriaStruct.Ly);
                        memberObj.Criteria.UnbracedLengthCompressiont = (criteriaStruct.Lz);
                        memberObj.Criteria.Kr = (criteriaStruct.Ky);
                        memberObj.Criteria.Kt = (criteriaStruct.Kz);
                    }
                }
            }
        }

        /// <summary>
        /// Checks each section against its own forces and collects one result per section. It then
        /// sets IsDesignCompleted, merges the results and clears the inputs, in that order.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            bool bError = false;
            SectionProfileTable st_ProfileTable = null;
            // Uses the last profile table in enumeration order for the section name and for the
            // collation step.
            foreach (KeyValuePair<int, SectionProfileTable> pair in ProfileTables)
            {
                st_ProfileTable = pair.Value;
            }

            // Holds results in the order the sections were checked; sections that were skipped or
            // failed add nothing.
            var m_resultinfo = new List<IS800WSDMemberDesignResultInfo>();

            foreach (KeyValuePair<int, IMemberDesign07WSD> pair in m_TaperedMemberList)
            {
                try
                {
                    // A section with no forces is logged, marks the design incomplete and is
                    // skipped; the remaining sections are still checked.
                    if (m_ForcesPerSection.ContainsKey(pair.Key) != true)
                    {
                        IS800WSDDriver.LogErrorMessage(string.Format("No forces found for member at {0} for profile {1}", MemberNo, pair.Key));
                        bError = true;
                        continue;
                    }
                    // This overwrites the shared m_Forces field with the section's set;
                    // ClearDesignInputObjects clears the field afterwards.
                    m_ForcesPerSection.TryGetValue(pair.Key, out m_Forces);

                    IMemberDesignResults07WSD memberResultObj = pair.Value.Check(m_Forces);
                    if (memberResultObj != null)
                    {
                        // Every per-section result is labelled with the first tapered section's
                        // name.
                        var resultInfo = new IS800WSDMemberDesignResultInfo(this, IS800WSDDriver)
                        {
                            DesignSectionName = st_ProfileTable.TaperedSectionList[0].Name
                        };
                        // Criteria are passed with the results so the extracted values are tied to
                        // the settings used for this section.
                        resultInfo.ExtractResults(memberResultObj, pair.Value.Criteria);

                        m_resultinfo.Add(resultInfo);
                    }
                    else
                    {
                        // A null result is logged and marks the design incomplete, but the other
                        // sections are still checked.
                        IS800WSDDriver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, pair.Key));
                        if (!bError)
                            bError = true;
                    }
                }
                catch (Exception e)
                {
                    // An exception in one section is logged, and the loop goes on to the next
                    // section.
                    IS800WSDDriver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", MemberNo, pair.Key, e.Message), "PerformDesignCodeCheck", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 442);
                    if (!bError)
                        bError = true;
                }
            }
            // The design counts as complete only if every section had forces and produced results
            // without error.
            if (!bError)
                IsDesignCompleted = true;
            else
                IsDesignCompleted = false;

            // Collation runs even after errors, so a partial member result is still built from the
            // sections that succeeded.
            CollateAllTaperedResults(st_ProfileTable, m_resultinfo);
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Merges per-section results into one member result. The first entry seeds every category,
        /// and a later entry replaces a category only when its ratio is strictly greater. For
        /// example, overall ratios of 0.6, 0.9 and 0.9 leave the second entry as critical, because
        /// a tie keeps the earlier entry. The merged result is stored under key 1.
        /// </summary>
        private void CollateAllTaperedResults(SectionProfileTable profileTable, List<IS800WSDMemberDesignResultInfo> m_resultinfo)
        {
            var memeberResultInfo = new IS800WSDMemberDesignResultInfo(this, IS800WSDDriver)
            {
                DesignSectionName = profileTable.TaperedSectionList[0].Name
            };
            // Default load case values are set before any fill call copies section values over
            // them.
            memeberResultInfo.InitializeDefaultLoadCaseValues();

            var fillmemberResultInfo = new IS800WSDFillMemberDesignResults();
            foreach (IS800WSDMemberDesignResultInfo resultInfo in m_resultinfo)
            {
                try
                {
                    // The entry's position in m_resultinfo is passed to each fill call along with
                    // the result.
                    int index = m_resultinfo.IndexOf(resultInfo);
                    // Section classification is taken from the first entry, and later entries
                    // replace it only when their overall ratio is higher.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillSectionClassificationResults(resultInfo, memeberResultInfo, index);
                    }
                    if(resultInfo._criticalResults.Ratio > memeberResultInfo._criticalResults.Ratio && index > 0)
                    {
                        fillmemberResultInfo.FillSectionClassificationResults(resultInfo, memeberResultInfo, index);
                    }

                    // The five compression categories are compared one by one below, so each may
                    // end up coming from a different section.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillCompressionSlendernessRResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillCompressionSlendernessTResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillMajorCompressionResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillMinorCompressionResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillCompFTBResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalCompressionResults.dCompressionSlendernessRCriticalRatio > memeberResultInfo._criticalCompressionResults.dCompressionSlendernessRCriticalRatio && index > 0)
                    {
                        fillmemberResultInfo.FillCompressionSlendernessRResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalCompressionResults.dCompressionSlendernessTCriticalRatio > memeberResultInfo._criticalCompressionResults.dCompressionSlendernessTCriticalRatio && index > 0)
                    {
                        fillmemberResultInfo.FillCompressionSlendernessTResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalCompressionResults.dMajorCompressionCriticalStressRatio > memeberResultInfo._criticalCompressionResults.dMajorCompressionCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMajorCompressionResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalCompressionResults.dMinorCompressionCriticalStressRatio > memeberResultInfo._criticalCompressionResults.dMinorCompressionCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMinorCompressionResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalCompressionResults.dCompFTBCriticalStressRatio > memeberResultInfo._criticalCompressionResults.dCompFTBCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillCompFTBResults(resultInfo, memeberResultInfo, index);
                    }

                    // The four tension categories, the slenderness limit among them, follow the
                    // same seed-then-replace pattern.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillTensionSlendernessResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillTensionYieldingResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillTensionRuptureResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillTensionBlockShearResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalTensionResults.dTensileSlendernessCriticalRatio > memeberResultInfo._criticalTensionResults.dTensileSlendernessCriticalRatio && index > 0)
                    {
                        fillmemberResultInfo.FillTensionSlendernessResults(resultInfo, memeberResultInfo, index); 
                    }
                    if (resultInfo._criticalTensionResults.dTensileYieldCriticalStressRatio > memeberResultInfo._criticalTensionResults.dTensileYieldCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillTensionYieldingResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalTensionResults.dTensileRuptCriticalStressRatio > memeberResultInfo._criticalTensionResults.dTensileRuptCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillTensionRuptureResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalTensionResults.dTensileBlckShrCriticalStressRatio > memeberResultInfo._criticalTensionResults.dTensileBlckShrCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillTensionBlockShearResults(resultInfo, memeberResultInfo, index);
                    }

                    // The two shear categories, major and minor, follow the same seed-then-replace
                    // pattern.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillMajorShearResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillMinorShearResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalShearResults.ShearMajorCriticalStressRatio > memeberResultInfo._criticalShearResults.ShearMajorCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMajorShearResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalShearResults.ShearMinorCriticalStressRatio > memeberResultInfo._criticalShearResults.ShearMinorCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMinorShearResults(resultInfo, memeberResultInfo, index);
                    }

                    // The four bending categories, tensile and compressive about each axis, follow
                    // the same seed-then-replace pattern.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillMajorBendingTensileResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillMajorBendingCompressiveResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillMinorBendingTensileResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillMinorBendingCompressiveResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalFlexureResults.MajorBendingTensileCriticalStressRatio > memeberResultInfo._criticalFlexureResults.MajorBendingTensileCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMajorBendingTensileResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalFlexureResults.MajorBendingCompressiveCriticalStressRatio > memeberResultInfo._criticalFlexureResults.MajorBendingCompressiveCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMajorBendingCompressiveResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalFlexureResults.MinorBendingTensileCriticalStressRatio > memeberResultInfo._criticalFlexureResults.MinorBendingTensileCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMinorBendingTensileResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalFlexureResults.MinorBendingCompressiveCriticalStressRatio > memeberResultInfo._criticalFlexureResults.MinorBendingCompressiveCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillMinorBendingCompressiveResults(resultInfo, memeberResultInfo, index);
                    }

                    // The four interaction checks follow the same seed-then-replace pattern.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillTensionBendingInteractionResults(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillCompressionBendingMembStabilityInteraction1Results(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillCompressionBendingMembStabilityInteraction2Results(resultInfo, memeberResultInfo, index);
                        fillmemberResultInfo.FillCompressionBendingMembStrengthInteractionResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalInteractionResults.TenBendInteractionCriticalStressRatio > memeberResultInfo._criticalInteractionResults.TenBendInteractionCriticalStressRatio && index > 0)
                    {
                        fillmemberResultInfo.FillTensionBendingInteractionResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalInteractionResults.CompBendMembStabilityEq1_CriticalRatio > memeberResultInfo._criticalInteractionResults.CompBendMembStabilityEq1_CriticalRatio && index > 0)
                    {
                        fillmemberResultInfo.FillCompressionBendingMembStabilityInteraction1Results(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalInteractionResults.CompBendMembStabilityEq2_CriticalRatio > memeberResultInfo._criticalInteractionResults.CompBendMembStabilityEq2_CriticalRatio && index > 0)
                    {
                        fillmemberResultInfo.FillCompressionBendingMembStabilityInteraction2Results(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalInteractionResults.CompBendMembStrengthCriticalRatio > memeberResultInfo._criticalInteractionResults.CompBendMembStrengthCriticalRatio && index > 0)
                    {
                        fillmemberResultInfo.FillCompressionBendingMembStrengthInteractionResults(resultInfo, memeberResultInfo, index);
                    }
                    // The overall critical result comes last, so its ratio is compared against
                    // values already merged from earlier entries.
                    if (index == 0)
                    {
                        fillmemberResultInfo.FillCriticalResults(resultInfo, memeberResultInfo, index);
                    }
                    if (resultInfo._criticalResults.Ratio > memeberResultInfo._criticalResults.Ratio && index > 0)
                    {
                        fillmemberResultInfo.FillCriticalResults(resultInfo, memeberResultInfo, index);
                    }
                }
                catch (Exception ex)
                {
                    // A failure while merging one entry is logged, and the remaining entries are
                    // still merged.
                    IS800WSDDriver.LogExceptionMessage(string.Format("Extracting Tapered Members Results at {0} : {1}", MemberNo, ex.Message), "CollateAllTaperedResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07WSD\\IS800WSDTaperedMemberDesignInfo.cs", 626);
                }
            }
           
            // The critical section value is converted to an integer and used as a position in
            // TaperedSectionList.
            int ratioindex = Convert.ToInt32(memeberResultInfo._criticalResults.CriticalSection);

            // The section at that position becomes the member's reported section.
            memeberResultInfo.SelectedSection = profileTable.TaperedSectionList[ratioindex];
            // Dictionary.Add throws if key 1 is already present in MemberResultInfoList.
            MemberResultInfoList.Add(1, memeberResultInfo);
        }
        #endregion
    }
    #endregion
}
