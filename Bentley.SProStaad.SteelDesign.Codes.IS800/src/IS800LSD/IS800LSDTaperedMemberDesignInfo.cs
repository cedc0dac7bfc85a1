/*
 * Runs a code check on a tapered steel member by splitting it into a number of sections, each
 * checked as its own member object from the design library. The host passes native structures by
 * pointer in this order: material, then section properties (which set the section count and fill
 * the profile table), then design criteria (which build one member object per section index and
 * copy the criteria onto it), then forces point by point, with FillSectionForces filing each
 * collected force set under a section id. PerformDesign checks every section against its forces
 * and marks the design complete only when no section reported a problem. It then merges the
 * per-section results into one member result that keeps, for each check, the section with the
 * highest ratio, and clears the per-run inputs so the next design needs a fresh round of them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.Structural.IS800SteelDesignLibrary;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using static Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD.IS800LSDDesignInputDataStructs;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
    /// <summary>
    /// Class to handle interactions between IS800LSD and STAAD OpenInterface API for Tapered Members
    /// </summary>
    public class IS800LSDTaperedMemberDesignInfo : MemberDesignInfoBase
    {
        #region Private Fields

        //IS800-2007 latest: Input objects for IMemberDesign instantiation
        private Bentley.Structural.IS800SteelDesignLibrary.CForces m_Forces;
        /// <summary>
        /// Torque records collected for the load case being read now. SetTorqueDataByLoadCase moves
        /// the list into m_Torques and sets this field back to null, so the next
        /// AddTorqueDataToLoadCase starts a new list.
        /// </summary>
        private List<MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Torque lists keyed by load case number. A load case that received no torque records is
        /// stored with a null list.
        /// </summary>
        private Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Material read from the host table. Every member object that
        /// PopulateInternalMemberObjectList creates is built with it, so it has to be set before
        /// the design criteria arrive.
        /// </summary>
        private Material m_Material;

        //IS800-2007 latest: Object for IMemberDesign individual Members
        private readonly Dictionary<int, IMemberDesign07LSD> m_TaperedMemberList;

        //Forces on each section of Tapered Member
        private Dictionary<int, CForces> m_ForcesPerSection;

        /// <summary>
        /// Section count read from the host's section structure. It bounds the member-building
        /// loop, so the keys of m_TaperedMemberList run from 0 to NumOfSections - 1; with 3
        /// sections the keys are 0, 1 and 2.
        /// </summary>
        private int NumOfSections;

        #endregion Private Fields


        #region Constructor

        /// <summary>
        /// IS800LSDTaperedMemberDesignInfo class constructor
        /// </summary>
        /// <param name="memberNo">member number</param>
        /// <param name="ownerDriver">member design driver for IS800LSD</param>
        public IS800LSDTaperedMemberDesignInfo(long memberNo, IS800LSDMemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            // Only this dictionary is created up front. The force, torque and per-section maps are
            // built when their data arrives and are null until then.
            m_TaperedMemberList = new Dictionary<int, IMemberDesign07LSD>();
        }

        #endregion Constructor    


        #region Private Properties

        /// <summary>
        /// Gets the owner design driver
        /// </summary>
        private IS800LSDMemberDesignDriver IS800LSDDriver
        {
            // The 'as' cast yields null if the base class holds a driver of another type, and
            // every call through this property would then throw NullReferenceException.
            get { return DesignDriver as IS800LSDMemberDesignDriver; }
        }

        #endregion Private Properties


        #region Public Methods

        /// <summary>
        /// No per-member storage is requested from the host: this method reports zero bytes, and so
        /// does TaskBytesPerLoadCase below.
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            int memberBytes = 0;            
            return memberBytes;
        }

        public override int TaskBytesPerLoadCase()
        {
            int loadCaseBytes = 0;            
            return loadCaseBytes;
        }

        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // If reading the table throws, the exception is logged with the member number and
                // swallowed, and m_Material keeps whatever it held before. The caller is not told
                // of the failure, and the other Set methods in this class handle failures the same
                // way.
                m_Material = IS800LSDDriver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message)
                                     , "SetMaterialProperty"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 100);
            }
        }

        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // Get Section property from section structure                
                SectionDataSTRUCT sectionDataStruct = (SectionDataSTRUCT) Marshal.PtrToStructure(
                                                                           sectionData, typeof(SectionDataSTRUCT));

                // nSections is stored before any section lookup, so it stays set even if a later
                // lookup throws. NumOfSections can therefore exceed the number of sections
                // actually added to the profile table.
                NumOfSections=sectionDataStruct.nSections;

                for(int i = 0; i < NumOfSections; ++i)
                {
                    // Sections are fetched by index from 0 to nSections - 1. A null result is
                    // skipped without logging, so the profile table's tapered list can end up
                    // shorter than NumOfSections.
                    var section = IS800LSDDriver.GetTaperedSectionObjectFromTable(sectionDataStruct, i);

                    // Store the profile data of selected section
                    if (section != null)
                    {
                        AddTaperedSectionToProfileTable(section);
                    }
                }

            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message)
                                     , "SetSectionProperty"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 126);   // Line number
            }
        }
        
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                // Clearing first makes the next call build new member objects from the current
                // material and sections. PopulateInternalMemberObjectList returns early while the
                // dictionary holds any entry.
                m_TaperedMemberList.Clear();
                PopulateInternalMemberObjectList();

                // Get design criteria from data structure
                IS800LSD_DesignCriteriaSTRUCT designCriteria = (IS800LSD_DesignCriteriaSTRUCT) Marshal.PtrToStructure(
                                                                   criteriaData, typeof(IS800LSD_DesignCriteriaSTRUCT));

                // One criteria structure serves every section, so the same values are copied to
                // each member object. Entries left null by an empty tapered list are skipped.
                foreach(KeyValuePair<int,IMemberDesign07LSD> TaperedMember in m_TaperedMemberList)
                {
                    if (TaperedMember.Value != null)
                    {
                        // The profile table passed here is the ProfileTables entry with key 1.
                        // SetDesignCriteriaForMember reads its first tapered section to decide
                        // whether the two axes swap.
                        SetDesignCriteriaForMember(designCriteria, ProfileTables[1] , TaperedMember.Value, TaperedMember.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the structure cannot be read, or ProfileTables has no key 1, the failure is
                // logged after the member objects were already rebuilt. Those objects then keep
                // only the criteria set before the failure.
                IS800LSDDriver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}", MemberNo, ex.Message)
                                     , "SetDesignCriteria"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 152);   // Line number
            }
        }

        public override void SetDesignCriteriaPerLoadPerSection(IntPtr criteriaData, int iLoadIndex, int iSectIndex)
        {
            // Per-load, per-section criteria are not accepted for tapered members. The exception
            // is thrown outside any try block, so it reaches the caller.
            throw new NotSupportedException();
        }

        public override void ResetForces()
        {
            // Only the field's reference is dropped. A collection already filed in
            // m_ForcesPerSection by FillSectionForces stays there, and the next
            // SetSectionForceByLoadCase creates a fresh collection.
            m_Forces = null;
        }

        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {                
                SectionForceDataSTRUCT sectionForceDataStruct = (SectionForceDataSTRUCT) Marshal.PtrToStructure(
                                                                                          forceData, typeof(SectionForceDataSTRUCT));
                // The force collection is created lazily from the design code object. Points keep
                // adding to that one collection until ResetForces or ClearDesignInputObjects nulls
                // the field.
                if (m_Forces == null)
                    m_Forces = CreateForcesObject();
                // The first point (index 0) of section 0 starts a new per-section map and discards
                // forces filed in earlier rounds. Points for other sections only add to the
                // existing map.
                if (sectionForceDataStruct.iSectionNo == 0 && sectionForceDataStruct.index == 0)
                    m_ForcesPerSection = new Dictionary<int, CForces>();

                // Store the Force Indices
                AddForceIndexDataToTable(sectionForceDataStruct.index, sectionForceDataStruct.iLoadCaseNo, sectionForceDataStruct.iSectionNo);

                // The point's index, load case and section number are first recorded through the
                // base class. The point is then added to the collection under its index, and its
                // values are copied only when Add returns an object; with a null return the
                // point's values are dropped.
                CForce PointData = m_Forces.Add(sectionForceDataStruct.index);
                if (PointData != null)
                {
                    PointData.Ps = sectionForceDataStruct.dPs;
                    PointData.Vt = sectionForceDataStruct.dVt;
                    PointData.Vr = sectionForceDataStruct.dVr;

                    PointData.Ms = sectionForceDataStruct.dMs;
                    PointData.Mt = sectionForceDataStruct.dMt;
                    PointData.Mr = sectionForceDataStruct.dMr;

                    PointData.MMaxr = sectionForceDataStruct.dMMaxr;
                    PointData.MMaxt = sectionForceDataStruct.dMMaxt;

                    PointData.IsBendingPresent = sectionForceDataStruct.bIsBendingPresent;
                }
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message)
                                     , "SetSectionForceByLoadCase"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 203);
            }
        }

        public override void FillSectionForces(int iSectionId)
        {
            // Files the collection being filled under iSectionId, and a section id already present
            // keeps its first collection. The entry holds the same object m_Forces refers to, so
            // points added to it later, before ResetForces, also show up under this section.
            if(!m_ForcesPerSection.ContainsKey(iSectionId))
                m_ForcesPerSection.Add(iSectionId, m_Forces);
        }

        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                MemberTorqueDataSTRUCT torqueDataStruct = (MemberTorqueDataSTRUCT) Marshal.PtrToStructure(
                                                              torqueData, typeof(MemberTorqueDataSTRUCT));

                if (m_Torque == null)
                    m_Torque = new List<MemberTorqueDataSTRUCT>();

                // Records are appended in arrival order. They belong to no load case until
                // SetTorqueDataByLoadCase is called.
                m_Torque.Add(torqueDataStruct);
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", MemberNo, ex.Message)
                                     , "AddTorqueDataToLoadCase"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 229);
            }
        }

        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if(m_Torques == null)
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();

                // The pending list, or null when no record arrived, is filed under this load case
                // and then cleared. A load case number already in the dictionary makes Add throw;
                // the exception is logged and m_Torque is not reset, so its records stay pending.
                m_Torques.Add(LoadCaseNo, m_Torque);
                m_Torque = null;
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}", MemberNo, ex.Message)
                                     , "SetTorqueDataByLoadCase"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 248);
            }
        }

        public override void PerformDesign()
        {
            try
            {
                // Since member characteristics can change between design commands, unlike STAAD-Connect,
                //   member must be recreated every time here.
                ResetCurrentProfileTable();
                // While the member list already holds objects, this call changes nothing, so the
                // objects and criteria from SetDesignCriteria are reused. It builds new objects
                // only when the list is empty.
                PopulateInternalMemberObjectList();

                // The list is empty when NumOfSections is 0 or when building failed before the
                // first entry. The check is then skipped with both an error and a status message,
                // and IsDesignCompleted is left unchanged.
                if (m_TaperedMemberList.Count > 0)
                {
                    // Perform Code Check
                    if (IS800LSDDriver.DesignMode == MemberDesignEnums.DesignModeTypes.CodeCheckMode)
                    {
                        // Only code-check mode runs a check. For any other mode the method returns
                        // without designing and without touching IsDesignCompleted.
                        PerformDesignCodeCheck();
                    }
                    else // MemberDesignEnums.DesignModeTypes.eSizing, eOptimization
                    {
                        //sizing and optimization are not supported
                        return;
                    }                    
                }
                else
                {
                    IS800LSDDriver.LogErrorMessage("No members in the list. Unable to perform design.");
                    IS800LSDDriver.LogStatusMessage("No members in the list. Unable to perform design.");
                }                
            }
            catch (Exception ex)
            {
                IS800LSDDriver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message)
                                     , "PerformDesign"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 283);
                // Failures are reported both to the exception log and as a status message, and
                // nothing is rethrown to the host.
                IS800LSDDriver.LogStatusMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        #endregion Public Methods


        #region Private Methods

        private CForces CreateForcesObject()
        {
            // The driver's design code object is cast with 'as' to the library interface. If it
            // does not implement that interface, the cast gives null and CreateForces throws
            // NullReferenceException.
            return (IS800LSDDriver.GetDesignCodeObject() as IIS_800Code<IMemberDesign07LSD, IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD>)
                                 .CreateForces();
        }

        private void ClearDesignInputObjects()
        {
            // Resets every per-run input, so a following PerformDesign without new material and
            // forces finds none. m_TaperedMemberList is not cleared here: its member objects,
            // built with the old material, stay until SetDesignCriteria clears the list.
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;

            m_ForcesPerSection = null;
        }

        /// <summary>
        /// Create IMemberDesign07LSD objects to perform calculations
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The list is rebuilt each time SetDesignCriteria clears it, and later calls reuse the
            // same objects. That is why criteria set in SetDesignCriteria are still on them at
            // PerformDesign. Material, section data and NumOfSections must therefore already be
            // set when SetDesignCriteria runs.
            if (m_TaperedMemberList.Count > 0)
                return;
            
            SectionProfileTable profileTable = null;

            // Enumerating the whole dictionary leaves profileTable set to the last entry visited.
            // With no tables it stays null; when NumOfSections is above zero, the loop below then
            // throws on its first pass, the catch logs it, and the list stays empty.
            foreach(KeyValuePair<int,SectionProfileTable> tableEntry in ProfileTables)
            {
                // Pick profile table for tapered member
                profileTable = tableEntry.Value;
            }
            try
            {
                for (int i = 0; i < NumOfSections; ++i)
                {
                    // An empty tapered list still gives one key per section, each holding null, so
                    // the count matches NumOfSections. SetDesignCriteria skips these null entries,
                    // and in PerformDesignCodeCheck a null entry makes Check throw, which is
                    // logged for that section alone.
                    if (profileTable.TaperedSectionList.Count == 0)
                    {
                        //No tapered section found - may be error in data received from back-end to populate tapered sections
                        m_TaperedMemberList.Add(i, null);
                    }
                    else
                    {

                        // Section i of the table becomes member i, built with the shared material
                        // and the full MemberLength. A tapered list shorter than NumOfSections
                        // makes the index throw; entries added before that stay in the list, and
                        // the catch below logs the error.
                        var member = (IS800LSDDriver.GetDesignCodeObject() as
                                      IIS_800Code<IMemberDesign07LSD, IMemberDesignCriteria07LSD, CForce, CForces, IMemberDesignResults07LSD>).CreateMember(
                                         profileTable.TaperedSectionList[i], m_Material, MemberLength);

                        m_TaperedMemberList.Add(i, member);
                    }
                }
            }
            catch (Exception)
            {
                //Error : No section in profile table
                IS800LSDDriver.LogExceptionMessage("No section in profiletable. Add a section first",
                                                    "PopulateInternalMemberObjectList",
                                                    "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs",332);
            }
        }

        /// <summary>
        /// Copies one criteria structure onto a member's criteria object, and sets nothing when the
        /// member has no criteria object. Integer flags map to true for any nonzero value and to
        /// false for 0. Integer codes are cast straight to library enums, so a code outside an
        /// enum's range gives an undefined enum value rather than an error.
        /// </summary>
        private static void SetDesignCriteriaForMember(
            IS800LSD_DesignCriteriaSTRUCT criteriaStruct,
            SectionProfileTable profileTable, IMemberDesign07LSD memberObj, int index)
        {
            if (memberObj.Criteria != null)
            {
                memberObj.Criteria.StructuralAnalysisType = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.AnalysisType)criteriaStruct.TypeOfAnalysis;
                memberObj.Criteria.IsWelded = criteriaStruct.IsWelded == 0 ? false : true;
                memberObj.Criteria.Alpha = criteriaStruct.Alpha;
                memberObj.Criteria.NSF = criteriaStruct.NSF;
                memberObj.Criteria.Avg = criteriaStruct.Avg;
                memberObj.Criteria.Avn = criteriaStruct.Avn;
                memberObj.Criteria.Atg = criteriaStruct.Atg;
                memberObj.Criteria.Atn = criteriaStruct.Atn;
                memberObj.Criteria.Fy = criteriaStruct.Fy;
                memberObj.Criteria.Fu = criteriaStruct.Fu;
                // By default the Lz and Kz pair goes to the r axis and the Ly and Ky pair to the t
                // axis. The block after this list can swap them.
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Lz;
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Ly;
                memberObj.Criteria.UnbracedLengthTorsion = criteriaStruct.Lx;
                memberObj.Criteria.Kr = criteriaStruct.Kz;
                memberObj.Criteria.Kt = criteriaStruct.Ky;
                memberObj.Criteria.Ktor = criteriaStruct.Kx;
                memberObj.Criteria.ContinuousLateralTorsionalRestraint = criteriaStruct.ContinuousLTBRestraint == 0 ? false : true;
                memberObj.Criteria.MemberType = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.EMemberType)criteriaStruct.MemberType;
                memberObj.Criteria.SpacingOfTransverseStiffener = criteriaStruct.SpacingOfTransverseStiffener;
                memberObj.Criteria.Cmz = criteriaStruct.Cmz;
                memberObj.Criteria.Cmy = criteriaStruct.Cmy;
                memberObj.Criteria.CmLT = criteriaStruct.CmLT;
                memberObj.Criteria.Psi = criteriaStruct.Psi;
                memberObj.Criteria.allowableTensionSlendernessLimit = criteriaStruct.TMAIN;
                memberObj.Criteria.allowableCompressionSlendernessLimit = criteriaStruct.MAIN;
                // A limit of -1 turns off the matching slenderness check. The test is |limit + 1|
                // > 0.01, so -1 gives 0 and false, while a limit of 180 gives 181 and true. Any
                // value from -1.01 to -0.99 also counts as off.
                memberObj.Criteria.isTensionSlendernessCriteria = Math.Abs(criteriaStruct.TMAIN + 1) > 0.01 ? true : false;
                memberObj.Criteria.isCompressionSlendernessCriteria = Math.Abs(criteriaStruct.MAIN + 1) > 0.01 ? true : false;
                memberObj.Criteria.IsSeismicDesignConsidered = criteriaStruct.IsSeismicDesignConsidered == 0 ? false : true;
                memberObj.Criteria.ResponseReductionFactor = criteriaStruct.ResponseReductionFactor;
                memberObj.Criteria.ImportanceFactor = criteriaStruct.ImportanceFactor;
                memberObj.Criteria.SeismicZone = criteriaStruct.SeismicZone;
                memberObj.Criteria.MemberFunctionalType = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.MemberFunctionalType)criteriaStruct.MemberFunctionType;
                memberObj.Criteria.FramingTypeR = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.SeismicFrameType)criteriaStruct.LocalFramingTypeZ;
                memberObj.Criteria.FramingTypeT = (Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member.SeismicFrameType)criteriaStruct.LocalFramingTypeY;

                
                // When the first tapered section is not shape code 6 and its Irr is below its Itt,
                // the r and t axes swap their unbraced lengths and K factors. For example, Irr 100
                // and Itt 400 send Ly and Ky to r and Lz and Kz to t. Only section 0 is tested,
                // the result applies to every section's member, and the torsion length and Ktor
                // are never swapped.
                if (profileTable.TaperedSectionList[0].Shape != (EShape)(6) &&
                    profileTable.TaperedSectionList[0].Irr < profileTable.TaperedSectionList[0].Itt)
                {
                    memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.Ly;
                    memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.Lz;
                    memberObj.Criteria.Kr = criteriaStruct.Ky;
                    memberObj.Criteria.Kt = criteriaStruct.Kz;
                }
                
            }
        }

        private void PerformDesignCodeCheck()
        {    
            // Set when any section lacks forces, returns no result or throws. This flag alone
            // decides IsDesignCompleted at the end.
            bool desginerrormsg = false;
            SectionProfileTable profileTable = null;
            List<IS800LSDMemberDesignResultInfo> m_resultinfo;

            // As in PopulateInternalMemberObjectList, the last table visited is used. Its first
            // tapered section supplies the name on every result, and collation indexes its list by
            // the critical section.
            foreach (KeyValuePair<int, SectionProfileTable> tableEntry in ProfileTables)
            {
                // Pick profile table for design
                profileTable = tableEntry.Value;
            }
            m_resultinfo = new List<IS800LSDMemberDesignResultInfo>();

            // Take each member which can be of each profile type in case of built-up member
            foreach (KeyValuePair<int, IMemberDesign07LSD> tableEntry in m_TaperedMemberList)
            {
                try
                {
                    // A section with no stored forces is logged, marks the design incomplete and
                    // is skipped; the remaining sections are still checked. If
                    // m_ForcesPerSection is still null, ContainsKey throws instead; that is logged
                    // for this section and the loop goes on.
                    if (!m_ForcesPerSection.ContainsKey(tableEntry.Key))
                    {
                        IS800LSDDriver.LogErrorMessage(
                            string.Format("No forces found for member at {0} for profile {1}", MemberNo, tableEntry.Key));
                        desginerrormsg = true;
                        continue;
                    }
                    // The per-section forces are written into the m_Forces field itself. After the
                    // loop that field refers to the last checked section's collection until
                    // ClearDesignInputObjects nulls it.
                    m_ForcesPerSection.TryGetValue(tableEntry.Key, out m_Forces);
                    
                    // A null member object, left by an empty tapered list, makes this call throw.
                    // The catch logs the failure for this section and the loop moves on.
                    IMemberDesignResults07LSD designResult = tableEntry.Value.Check(m_Forces);
                    
                    if (designResult != null)
                    {
                        // Only sections that return a result get an entry, in the order the
                        // dictionary enumerates them. Skipped or failed sections leave no gap, so
                        // m_resultinfo can be shorter than the section count.
                        IS800LSDMemberDesignResultInfo resultInfo = new IS800LSDMemberDesignResultInfo(this, IS800LSDDriver);
                        resultInfo.DesignSectionName = profileTable.TaperedSectionList[0].Name;
                        resultInfo.ExtractResults(designResult, tableEntry.Value.Criteria);
                        m_resultinfo.Add(resultInfo);
                    }
                    else
                    {
                        IS800LSDDriver.LogErrorMessage(
                            string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, tableEntry.Key));

                        if (!desginerrormsg)
                            desginerrormsg = true;
                    }
                }
                catch (Exception ex)
                {
                    IS800LSDDriver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}",
                                                         MemberNo, tableEntry.Key, ex.Message)
                                         , "PerformDesignCodeCheck"
                                         , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                         , 450);

                    if (!desginerrormsg)
                        desginerrormsg = true;
                }
            }    
            
            // A problem logged for any single section marks the whole member as not completed, yet
            // the results of the other sections are still collated below.
            if (!desginerrormsg)
            {
                base.IsDesignCompleted = true;
            }
            else
            {
                base.IsDesignCompleted = false;
            }     

            // Collation runs even when some or all sections failed. If it throws, the exception
            // goes to PerformDesign's handler, and ClearDesignInputObjects below does not run, so
            // the inputs stay set.
            CollateAllTaperedResults(profileTable, m_resultinfo);

            //Clear design input objects after every design call
            ClearDesignInputObjects();
        }
        #endregion Private Methods
        /// <summary>
        /// Merges the per-section results into one member result. For each check category the first
        /// result seeds the values, and a later result replaces them only when its ratio for that
        /// category is strictly higher, so each category can come from a different section.
        /// Example: major shear ratios of 0.4, 0.7 and 0.7 for results 0, 1 and 2 keep result 1's
        /// shear values, since a tie does not replace. The merged result is added to
        /// MemberResultInfoList under key 1.
        /// </summary>
        private void CollateAllTaperedResults(SectionProfileTable profileTable, List<IS800LSDMemberDesignResultInfo> m_resultinfo)
        {
            IS800LSDMemberDesignResultInfo memberResultInfo;
            int critSectionIndex;

            memberResultInfo = new IS800LSDMemberDesignResultInfo(this, IS800LSDDriver);
                // The name always comes from the first tapered section, whichever section turns
                // out to be critical. SelectedSection is set separately at the end.
                memberResultInfo.DesignSectionName = profileTable.TaperedSectionList[0].Name;

            //Clear the previous Design Results
            memberResultInfo.InitializeDefaultLoadCaseValues();

            IS800LSDFillMemberDesignResults taperedresultsobj = new IS800LSDFillMemberDesignResults();

            foreach (IS800LSDMemberDesignResultInfo tableEntry in m_resultinfo)
            {
                IS800LSDMemberDesignResultInfo resultInfo = tableEntry;
                try
                {
                    //Extract Results into the LoadCaseStruct to use for each DesignSection

                    //Get Governing Critical Ratio
                    int index1 = m_resultinfo.IndexOf(tableEntry);

                    // index1 is the entry's position within m_resultinfo, not its section key.
                    // Position 0 seeds every category, and the index1 > 0 tests keep that seeding
                    // pass from comparing a result with itself. IndexOf returns the first matching
                    // position, which is the entry's own position as long as no two entries
                    // compare equal.
                    if (index1 == 0)
                        taperedresultsobj.FillSectionClassificationResults(resultInfo, memberResultInfo, index1);
                    // Section classification is chosen by the overall critical ratio, not by a
                    // ratio of its own.
                    if (resultInfo._criticalResults.Ratio > memberResultInfo._criticalResults.Ratio
                        && index1 > 0)
                        taperedresultsobj.FillSectionClassificationResults(resultInfo, memberResultInfo, index1);

                    if (index1 == 0)
                    {
                        taperedresultsobj.FillCompressionSlendernessRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillCompressionSlendernessTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillMajorCompressionResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillMinorCompressionResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillCompFTBResults(resultInfo, memberResultInfo, index1);
                    }
                    // Each of the five compression categories (the two slenderness axes, major and
                    // minor compression, and CompFTB) is compared on its own critical ratio and
                    // replaced on its own.
                    if (resultInfo._criticalCompressionResults.dCompressionSlendernessRCriticalRatio > memberResultInfo._criticalCompressionResults.dCompressionSlendernessRCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompressionSlendernessRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalCompressionResults.dCompressionSlendernessTCriticalRatio > memberResultInfo._criticalCompressionResults.dCompressionSlendernessTCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompressionSlendernessTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalCompressionResults.dMajorCompressionCriticalRatio > memberResultInfo._criticalCompressionResults.dMajorCompressionCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillMajorCompressionResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalCompressionResults.dMinorCompressionCriticalRatio > memberResultInfo._criticalCompressionResults.dMinorCompressionCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillMinorCompressionResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalCompressionResults.dCompFTBCriticalRatio > memberResultInfo._criticalCompressionResults.dCompFTBCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompFTBResults(resultInfo, memberResultInfo, index1);
                    if (index1 == 0)
                    {
                        taperedresultsobj.FillTensionSlendernessResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionYieldingResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionRuptureResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionBlockShearResults(resultInfo, memberResultInfo, index1);
                    }
                    // Tension slenderness, yielding, rupture and block shear each follow their own
                    // critical ratio.
                    if (resultInfo._criticalTensionResults.dTensileSlendernessCriticalRatio > memberResultInfo._criticalTensionResults.dTensileSlendernessCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionSlendernessResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalTensionResults.dTensileCriticalRatio > memberResultInfo._criticalTensionResults.dTensileCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionYieldingResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalTensionResults.dTensileRuptCriticalRatio > memberResultInfo._criticalTensionResults.dTensileRuptCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionRuptureResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalTensionResults.dTensileBlckShrCriticalRatio > memberResultInfo._criticalTensionResults.dTensileBlckShrCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionBlockShearResults(resultInfo, memberResultInfo, index1);

                    if (index1 == 0)
                    {
                        taperedresultsobj.FillMajorShearResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillMinorShearResults(resultInfo, memberResultInfo, index1);
                    }
                    // Shear here and flexure below are tracked per axis, so the major and minor
                    // values can come from different sections.
                    if (resultInfo._criticalShearResults.ShearMajorCriticalRatio > memberResultInfo._criticalShearResults.ShearMajorCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillMajorShearResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalShearResults.ShearMinorCriticalRatio > memberResultInfo._criticalShearResults.ShearMinorCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillMinorShearResults(resultInfo, memberResultInfo, index1);
                    
                    if (index1 == 0)
                    {
                        taperedresultsobj.FillMajorFlexureResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillMinorFlexureResults(resultInfo, memberResultInfo, index1);
                    }
                    if (resultInfo._criticalFlexureResults.BendingMajorCriticalRatio > memberResultInfo._criticalFlexureResults.BendingMajorCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillMajorFlexureResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalFlexureResults.BendingMinorCriticalRatio > memberResultInfo._criticalFlexureResults.BendingMinorCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillMinorFlexureResults(resultInfo, memberResultInfo, index1);
                    if (index1 == 0)
                    {
                        taperedresultsobj.FillAxialBendingInteractionResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionBendingMajorInteractionResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionBendingMinorInteractionResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillCompressionBendingInteraction1Results(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillCompressionBendingInteraction2Results(resultInfo, memberResultInfo, index1);
                    }
                    // The five interaction checks are compared separately, each on its own
                    // critical ratio.
                    if (resultInfo._criticalInteractionResults.SectionStrengthInteractionCriticalRatio > memberResultInfo._criticalInteractionResults.SectionStrengthInteractionCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillAxialBendingInteractionResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalRatio > memberResultInfo._criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionBendingMajorInteractionResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalRatio > memberResultInfo._criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionBendingMinorInteractionResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalRatio > memberResultInfo._criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompressionBendingInteraction1Results(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalRatio > memberResultInfo._criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompressionBendingInteraction2Results(resultInfo, memberResultInfo, index1);
                    if (index1 == 0)
                    {
                        taperedresultsobj.FillCompressionSeismicCapacityRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillCompressionSeismicCapacityTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionSeismicCapacityRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionSeismicCapacityTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillTensionRuptureYieldingSeismicCapacityResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicCompressionSlendernessRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicCompressionSlendernessTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicTensionSlendernessRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicTensionSlendernessTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicMaterialCriteriaFyRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicMaterialCriteriaFyTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicMaterialCriteriaFuRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicMaterialCriteriaFuTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicZoneCriteriaRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicZoneCriteriaTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicImportanceCriteriaRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicImportanceCriteriaTResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicSectionClassCriteriaRResults(resultInfo, memberResultInfo, index1);
                        taperedresultsobj.FillSeismicSectionClassCriteriaTResults(resultInfo, memberResultInfo, index1);
                    }
                    // The seismic checks compare the UtilizationRatio of each of the 19 seismic
                    // entries seeded above, and each entry is replaced on its own.
                    if (resultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompressionSeismicCapacityRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.CompressionSeismicCapacityT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillCompressionSeismicCapacityTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.TensionSeismicCapacityR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.TensionSeismicCapacityR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionSeismicCapacityRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.TensionSeismicCapacityT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.TensionSeismicCapacityT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionSeismicCapacityTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillTensionRuptureYieldingSeismicCapacityResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.CompressionSlendernessR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.CompressionSlendernessR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicCompressionSlendernessRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.CompressionSlendernessT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.CompressionSlendernessT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicCompressionSlendernessTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.TensionSlendernessR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.TensionSlendernessR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicTensionSlendernessRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.TensionSlendernessT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.TensionSlendernessT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicTensionSlendernessTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicMaterialCriteriaFyRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicMaterialCriteriaFyTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicMaterialCriteriaFuRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicMaterialCriteriaFuTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicZoneCriteriaRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicZoneCriteriaT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicZoneCriteriaTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicImportanceCriteriaRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicImportanceCriteriaT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicImportanceCriteriaTResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicSectionClassCriteriaRResults(resultInfo, memberResultInfo, index1);
                    if (resultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.UtilizationRatio > memberResultInfo._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.UtilizationRatio
                        && index1 > 0)
                        taperedresultsobj.FillSeismicSectionClassCriteriaTResults(resultInfo, memberResultInfo, index1);

                    if (index1 == 0)
                    {
                        taperedresultsobj.FillCriticalResults(resultInfo, memberResultInfo, index1);
                    }
                    // The overall critical values follow the same rule as section classification,
                    // using the same overall ratio test: the first result seeds them and a
                    // strictly higher ratio replaces them.
                    if (resultInfo._criticalResults.Ratio > memberResultInfo._criticalResults.Ratio
                        && index1 > 0)
                        taperedresultsobj.FillCriticalResults(resultInfo, memberResultInfo, index1);
                }
                catch (Exception ex)
                {
                    // An exception while merging one result is logged and the loop goes on with
                    // the next. A category can then keep values from an earlier section.
                    IS800LSDDriver.LogExceptionMessage(string.Format("Extracting Tapered Members Results at {0} : {1}", MemberNo, ex.Message)
                                     , "CollateAllTaperedResults"
                                     , "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.IS800\\IS800_07LSD\\IS800LSDTaperedMemberDesignInfo.cs"   // source file path
                                     , 711);   // Line number
                }
            }

            // The critical section number that the Fill calls left in the merged result is
            // converted to an int and used to index the tapered list. A value outside the list
            // makes this throw; there is no catch here, so the exception goes to PerformDesign's
            // handler.
            critSectionIndex = Convert.ToInt32(memberResultInfo._criticalResults.CriticalSection);
            memberResultInfo.SelectedSection = profileTable.TaperedSectionList[critSectionIndex];

            // Stored under key 1 as the single result for this member. This happens after
            // IsDesignCompleted was set, so a failure at this point does not change that flag.
            MemberResultInfoList.Add(1, memberResultInfo);           
        }
    }
}
