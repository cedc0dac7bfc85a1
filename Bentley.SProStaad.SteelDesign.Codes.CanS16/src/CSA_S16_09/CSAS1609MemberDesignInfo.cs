using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Bentley.SProStaad.SteelDesign.Common;

using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;

using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    /// <summary>
    ///  Derived class that stores the design information about the member to be designed using 
    ///  CSA-S16-09 design code
    /// </summary>
    public class CSAS1609MemberDesignInfo : MemberDesignInfoBase
    {
        #region Private Fields
        /// <summary>
        /// Object to hold design forces
        /// </summary>
        private CForces m_Forces;

        /// <summary>
        /// Object to hold design material
        /// </summary>
        private CMaterial m_Material;

        /// <summary>
        /// Object to hold member design object
        /// </summary>
        private IMemberDesign09 m_MemberDesignObject;

        /// <summary>
        /// Object to hold design information and back up the member design object
        /// </summary>
        private readonly Dictionary<int, IMemberDesign09> m_MemberList;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor to initialize the class
        /// </summary>
        /// <param name="memberNo">Member number of member being designed</param>
        /// <param name="ownerDriver">Handle to design driver</param>
        public CSAS1609MemberDesignInfo(long memberNo, CSAS1609MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            // Entries are keyed by the profile table key and built once, on the first call to
            // SetDesignCriteria or PerformDesign.
            m_MemberList = new Dictionary<int, IMemberDesign09>();
        }
        #endregion


        #region Private Properties
        #region CSA_S16-09 Driver
        /// <summary>
        /// Property to get CSA_S16-09 design driver
        /// </summary>
        private CSAS1609MemberDesignDriver canS16_09Driver
        {
            // This is null if the owning driver is not a CSAS1609MemberDesignDriver.
            get { return DesignDriver as CSAS1609MemberDesignDriver; }
        }
        #endregion
        #endregion

        /// <summary>
        /// Method to clear all the objects used for design
        /// </summary>
        private void ClearDesignInputObjects()
        {
            // Both design paths call this at the end, so forces and material must be sent again
            // before another design. Member objects already in m_MemberList keep the material they
            // were created with.
            m_Material = null;
            m_Forces = null;
        }

        #region Pure Virtual Methods of the base class
        #region Method - SetMaterialProperty
        /// <summary>
        /// Sets the material property for the member
        /// </summary>
        /// <param name="materialData"></param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // On failure the exception is logged, not rethrown, and m_Material keeps its
                // previous value.
                m_Material = canS16_09Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                this.canS16_09Driver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}",
                                                                  MemberNo, ex.Message),
                                                        "SetMaterialProperty", "CanS16_09MemberDesignInfo.cs", 59);
            }
        }
        #endregion

        #region Method - SetSectionProperty
        /// <summary>
        /// Assigns the section property for the member based on id sent by Staad
        /// </summary>
        /// <param name="sectionData">Section data from STAAD</param>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                var section = this.canS16_09Driver.GetSectionObjectFromTable(sectionData);
                // A section the driver cannot resolve is dropped without a log entry.
                if (section == null)
                {
                    return;
                }
                else
                {
                    // Sections added after the member list is populated never create or change
                    // member objects, since the list is built only once.
                    AddSectionToProfileTable(section);
                }
            }
            catch (Exception ex)
            {
                this.canS16_09Driver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}",
                                                                   MemberNo, ex.Message),
                                                         "SetSectionProperty", "CanS16_09MemberDesignInfo.cs", 78);
            }
        }
        #endregion

        #region Method - SetDesignCriteria
        /// <summary>
        /// Method to set design critria for 
        /// </summary>
        /// <param name="criteriaData"></param>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            // Populate MemberList
            PopulateInternalMemberObjectList();

            // Get Design Criteria Struct
            var criteriaStruct =
                (CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT)
                Marshal.PtrToStructure(criteriaData, typeof(CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT));
           
            // Loop thro the list
            foreach (var kvpMemberObjects in m_MemberList)
            {
                // if member is not null
                if (kvpMemberObjects.Value != null)
                {
                    // Apply design criteria to member
                    SetDesignCriteriaForMember(criteriaStruct, ProfileTables[kvpMemberObjects.Key],
                                               kvpMemberObjects.Value);
                }
            }
        }
        #endregion

        #region Method - SetDesignCriteriaPerLoadPerSection

        /// <summary>
        /// Always throws; forces for this code arrive only through SetSectionForceByLoadCase.
        /// </summary>
        public override void SetDesignCriteriaPerLoadPerSection(IntPtr criteriaData, int iLoadIndex, int iSectIndex)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Method - ResetForces
        /// <summary>
        /// It resets the initial forces if changed during slenderness checks
        /// </summary>
        public override void ResetForces()
        {
            // Always throws; this code keeps no separate initial forces to restore.
            throw new NotSupportedException();
        }
        #endregion

        #region Method - FillSectionForces

        /// <summary>
        /// Always throws; forces for this code arrive only through SetSectionForceByLoadCase.
        /// </summary>
        public override void FillSectionForces(int iSectionId)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Method - SetSectionForceByLoadCase
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // Each call adds one entry. All calls made before a design add to the same forces
                // object.
                var forceStruct =
                (MemberDesignInputStructs.SectionForceDataSTRUCT)
                Marshal.PtrToStructure(forceData, typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));

                // If internal forces is null, create a new one
                if (m_Forces == null)
                {
                    // The forces object is created on the first force entry after construction or
                    // after ClearDesignInputObjects.
                    m_Forces = CreateForcesObject();
                }

                // Add load covination data to base class table
                AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // Add new force entry
                var newPosition = m_Forces.Add(forceStruct.index);

                // If Add returns null, the index is already recorded in the base table but no
                // force values are stored for it.
                if (newPosition != null)
                {
                    newPosition.Ps = forceStruct.dPs;
                    newPosition.Vt = forceStruct.dVt;
                    newPosition.Vr = forceStruct.dVr;
                    newPosition.Ms = forceStruct.dMs;
                    newPosition.Mt = forceStruct.dMt;
                    newPosition.Mr = forceStruct.dMr;
                    newPosition.Ma = forceStruct.dMomA;
                    newPosition.Mb = forceStruct.dMomB;
                    newPosition.Mc = forceStruct.dMomC;
                    newPosition.Mmax = forceStruct.dMaxMom;
                    newPosition.M1r = forceStruct.dMajorStartMom;
                    newPosition.M2r = forceStruct.dMajorEndMom;
                    newPosition.M1t = forceStruct.dMinorStartMom;
                    newPosition.M2t = forceStruct.dMinorEndMom;

                    newPosition.UniaxialMomentInT = forceStruct.bIsUniaxialBendingPresentInY;
                    newPosition.UniaxialMomentInR = forceStruct.bIsUniaxialBendingPresentInZ;

                    // Every entry is stored as a static load.
                    newPosition.LoadType = EForceType.Factored;

                    // Omega factors at or below 0.0001, including zero and negatives, are stored
                    // as null instead of a number. For example, 0.00005 becomes null and 0.85
                    // stays 0.85. The same rule applies to omega1r and omega1t below.
                    if (forceStruct.dOmega2 > 0.0001)
                    {
                        newPosition.omega2 = forceStruct.dOmega2;
                    }
                    else
                    {
                        newPosition.omega2 = null;
                    }

                    if (forceStruct.dOmega1r > 0.0001)
                    {
                        newPosition.omega1r = forceStruct.dOmega1r;
                    }
                    else
                    {
                        newPosition.omega1r = null;
                    }

                    if (forceStruct.dOmega1t > 0.0001)
                    {
                        newPosition.omega1t = forceStruct.dOmega1t;
                    }
                    else
                    {
                        newPosition.omega1t = null;
                    }
                }
            }
            catch (Exception ex)
            {
                this.canS16_09Driver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}",
                                                                 MemberNo, ex.Message),
                                                         "SetSectionForceByLoadCase", "CanS16_09MemberDesignInfo.cs", 185);
            }
        }
        #endregion

        #region Method - AddTorqueDataToLoadCase
        // This method need to be overridden to add the Torsional moment separately
        // incase SetSectionForceByLoadCase doesn't take torque value
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            // Always throws; no torque data is taken separately by this code.
            throw new NotSupportedException();
        }
        #endregion

        #region Method - SetTorqueDataByLoadCase
        // This method need to be called to set the Torsional moment if required
        // incase SetSectionForceByLoadCase doesn't take torque value
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            // Always throws; no torque data is taken separately by this code.
            throw new NotSupportedException();
        }
        #endregion

        #region Method - PerformDesign
        /// <summary>
        /// Method to perform actual design
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // reset results
                ResetCurrentProfileTable();
                
                // Populate member object list 
                PopulateInternalMemberObjectList();

                // The list can only be empty here when ProfileTables is empty or the first
                // insertion failed.
                if (m_MemberList.Count > 0)
                {
                    // Any mode other than these two runs no design and leaves IsDesignCompleted
                    // unchanged.
                    switch (canS16_09Driver.DesignMode)
                    {
                        case MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                            PerformDesignCodeCheck();
                            break;
                        case MemberDesignEnums.DesignModeTypes.SelectionMode:
                            PerformDesignSelection();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // The same message goes to both the error log and the status log.
                    canS16_09Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    canS16_09Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                this.canS16_09Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}",
                                                                  MemberNo, ex.Message),
                                                        "PerformDesign", "CanS16_09MemberDesignInfo.cs", 234);

                // The status line repeats the exception so it is also visible outside the
                // exception log.
                this.canS16_09Driver.LogStatusMessage(string.Format("Exception occurred designing member at {0} : {1}",
                                                                  MemberNo, ex.Message));
            }
        }

        #endregion

        #region Method - PermanentBytesPerMember
        /// <summary>
        /// This method returns the permanent bytes used by the Member Design Job
        /// </summary>
        public override int PermanentBytesPerMember()
        {
            // Reports no fixed memory need per member to the caller.
            return 0;
        }
        #endregion

        #region Method - TaskBytesPerLoadCase
        /// <summary>
        /// This method returns the bytes used per load case
        /// </summary>
        public override int TaskBytesPerLoadCase()
        {
            // Reports no memory need per load case to the caller.
            return 0;
        }
        #endregion 
        #endregion


        /// <summary>
        /// Create and initialize the forces object for the integrated code
        /// </summary>
        /// <returns>CForces Object</returns>
        private CForces CreateForcesObject()
        {
            return this.canS16_09Driver.GetDesignCodeObject().CreateForces();
        }

        /// <summary>
        /// Method to return member object used for design
        /// </summary>
        /// <returns></returns>
        private IMemberDesign09 GetMemberObject()
        {
            // The last profile key in enumeration order with a non-null table and a list entry
            // wins, and that entry may itself be null. With no match, the method returns whatever
            // m_MemberDesignObject already held.
            foreach (var kvp in ProfileTables)
            {
                if (kvp.Value != null)
                {
                    if (m_MemberList.ContainsKey(kvp.Key))
                    {
                        m_MemberList.TryGetValue(kvp.Key, out m_MemberDesignObject);
                    }
                }
            }

            return m_MemberDesignObject;
        }

        /// <summary>
        /// Method to populate list of member design objects for each section in profile table
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // if already populated don't repeat it
            if (m_MemberList.Count > 0)
            {
                return;
            };

            // An exception here stops the loop; the list is then cleared so that a later call
            // builds it again from the start.
            try
            {
                // Look thro all global profile table
                foreach (var input in ProfileTables)
                {
                    // Each member object is built from the first section of its table and from the
                    // material held at this moment. SetMaterialProperty must therefore run before
                    // the first SetDesignCriteria or PerformDesign call.
                    var profileTable = input.Value;

                    // if there are no entries into the section list yet, add a null entry into the
                    // list of member object list
                    if (profileTable.SectionList.Count == 0)
                    {
                        // A null entry still gives the key a slot. SetDesignCriteria skips it, and
                        // PerformDesignSelection reports it as a null result.
                        m_MemberList.Add(input.Key, null);
                    }
                    else
                    {
                        // create a member design object using the driver
                        var memberObj = canS16_09Driver.GetDesignCodeObject().CreateMember(profileTable.SectionList[0],
                                                                                           m_Material,
                                                                                           MemberLength);
                        m_MemberList.Add(input.Key, memberObj);
                    }
                }
            }
            catch (Exception ex)
            {
                m_MemberList.Clear();
                this.canS16_09Driver.LogExceptionMessage(string.Format("creating member objects for member at {0} : {1}",
                                                                  MemberNo, ex.Message),
                                                         "PopulateInternalMemberObjectList", "CanS16_09MemberDesignInfo.cs", 307);
            }
        }


        /// <summary>
        /// Sets the design criteria for the member
        /// </summary>
        /// <param name="criteriaStruct"></param>
        /// <param name="profileTable"></param>
        /// <param name="memberObj"></param>
        private static void SetDesignCriteriaForMember
            (CSAS1609DesignInputDataStructs.CSAS1609_DesignCriteriaSTRUCT criteriaStruct,
             SectionProfileTable profileTable, IMemberDesign09 memberObj)
        {
            var criteria = memberObj.Criteria;

            if (criteria != null)
            {
                // assuming that no load are acting in transvere direction
                criteria.LoadHeightPosition = ELoadHeightPosition.TopFlange;

                // assuming angle section is not concentric
                if (criteria.SingleAngleMemberDesignCriteria != null)
                {
                    criteria.SingleAngleMemberDesignCriteria.ConsiderEccentricity = false;
                }
            }

            // Populate common fields
            criteria.NetAreaFactor = criteriaStruct.dNSF;
            // Axis mapping: r takes the z values, s the x values and t the y values. The K factors
            // below follow the same mapping.
            criteria.Lr = criteriaStruct.Lz;
            criteria.Ls = criteriaStruct.Lx;
            criteria.Lt = criteriaStruct.Ly;

            criteria.Kr = criteriaStruct.Kz;
            criteria.Ks = criteriaStruct.Kx;
            criteria.Kt = criteriaStruct.Ky;

            criteria.LbTop = criteriaStruct.Unt;
            criteria.LbBot = criteriaStruct.Unb;

            criteria.ClearDistanceBetweenStiffeners = criteriaStruct.ClearDistanceBwStiffners;
            criteria.ContinuousLateralTorsionalRestraint = criteriaStruct.bLateralTorsionalRestraint;
            criteria.ContinuousFlexuralTorsionalRestraint = criteriaStruct.bFlexuralTorsionalRestraint;

            // A value of 0 selects Class C; any other value, including a negative one, selects
            // Class H.
            if (criteriaStruct.m_ManufacturingCategory == 0)
            {
                criteria.ManufacturingCategory = EManufacturingCategory.ClassC;  //Single
            }
            else
            {
                criteria.ManufacturingCategory = EManufacturingCategory.ClassH; // Built Up
            }

            // Both axes are reset to non-sway first, so a flag at or below 0.0001 gives non-sway
            // even when this criteria object was set to sway by an earlier call.
            criteria.FrameTyper = EFrameType.Braced;
            criteria.FrameTypet = EFrameType.Braced;


            // iSSZ drives the r axis and iSSY drives the t axis, matching the z-to-r and y-to-t
            // mapping above.
            if (criteriaStruct.iSSZ > 0.0001)
            {
                criteria.FrameTyper = EFrameType.Unbraced;
            }

            if (criteriaStruct.iSSY > 0.0001)
            {
                criteria.FrameTypet = EFrameType.Unbraced;
            }

            // For single angle
            var sectionShape = profileTable.SectionList[0].Shape;

            // if the section is single angle
            if (sectionShape == EShape.Angle)
            {
                // A value of 0 sets IsShortLegConnected to false; any other value sets it to true.
                // SectionList[0] exists here because this method only runs for non-null member
                // objects, and those are only built from non-empty tables.
                if (criteriaStruct.AngleLegConnection == 0)
                {
                    criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = false;
                }
                else
                {
                    criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = true;
                }

                // Single angles are always treated as planar truss members here.
                criteria.SingleAngleMemberDesignCriteria.IsPlanarTruss = true;
            }
        }

        /// <summary>
        /// Method to perform code check
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // This flag is set on any failure and never cleared, so IsDesignCompleted is true only
            // when every entry gave a result.
            var isDesignFailed = false;
            // loop thro the list
            foreach (var kvpMemberObjects in m_MemberList)
            {
                try
                {
                    // An entry with no section holds a null member object, so the Check call
                    // throws. The catch below logs it and marks the design failed.
                    var sectionTable = ProfileTables[kvpMemberObjects.Key];

                    // perform code check
                    var result = kvpMemberObjects.Value.Check(m_Forces);

                    if (result != null)
                    {
                        // The result names the first section of the table, which is the section
                        // the member object was built from.
                        var resultInfo = new CSAS1609MemberDesignResultInfo(this, canS16_09Driver)
                        {
                            DesignSectionName = sectionTable.SectionList[0].Name,
                            SelectedSection = sectionTable.SectionList[0]
                        };

                        resultInfo.ExtractResults(result, kvpMemberObjects.Value.Criteria);

                        MemberResultInfoList.Add(kvpMemberObjects.Key, resultInfo);
                    }
                    else
                    {
                        canS16_09Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}",
                                                                     MemberNo,
                                                                     kvpMemberObjects.Key));

                        if (!isDesignFailed)
                        {
                            isDesignFailed = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.canS16_09Driver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}",
                                                                      MemberNo,
                                                                      kvpMemberObjects.Key,
                                                                      ex.Message),
                                                            "PerformDesignCodeCheck", "CanS16_09MemberDesignInfo.cs", 415);

                    if (!isDesignFailed)
                    {
                        isDesignFailed = true;
                    }
                }
            }

            if (!isDesignFailed)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            ClearDesignInputObjects();
        }

        /// <summary>
        /// Method to perform design selection
        /// </summary>
        private void PerformDesignSelection()
        {
            var isDesignFailed = false;
            // loop thro the list
            foreach (var kvpMemberObjects in m_MemberList)
            {
                try
                {
                    // Unlike the code check, a key without a section is recorded as a null result
                    // and does not count as a failure.
                    if (kvpMemberObjects.Value == null)
                    {
                        MemberResultInfoList.Add(kvpMemberObjects.Key, null);
                        continue;
                    }

                    // Get section list
                    var sectionList = ProfileTables[kvpMemberObjects.Key].SectionList.AsReadOnly();

                    // perform section selection
                    var result = kvpMemberObjects.Value.Design(m_Forces, MaxAllowableRatio,
                                                               sectionList);
                    // A non-null result with no selected section or no check result adds
                    // nothing to MemberResultInfoList and, like no result, marks the design failed.
                    if (result != null && result.Item1 != null && result.Item2 != null)
                    {
                        var resultInfo = new CSAS1609MemberDesignResultInfo(this, canS16_09Driver)
                        {
                            DesignSectionName = result.Item1.Name,
                            SelectedSection = result.Item1
                        };
                        resultInfo.ExtractResults(result.Item2, kvpMemberObjects.Value.Criteria);

                        MemberResultInfoList.Add(kvpMemberObjects.Key, resultInfo);
                    }
                    else
                    {
                        canS16_09Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}",
                                                                      MemberNo,
                                                                      kvpMemberObjects.Key));

                        if (!isDesignFailed)
                        {
                            isDesignFailed = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.canS16_09Driver.LogExceptionMessage(string.Format("selecting member at {0} for profile {1}: {2}",
                                                                      MemberNo,
                                                                      kvpMemberObjects.Key,
                                                                      ex.Message),
                                                            "PerformDesignSelection", "CanS16_09MemberDesignInfo.cs", 492);
                    if (!isDesignFailed)
                    {
                        isDesignFailed = true;
                    }
                }
            }

            if (!isDesignFailed)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            ClearDesignInputObjects();
        }
    }
}
