using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14
{
    /// <summary>
    /// Class that holds and calculates the necessary information for a member for performing the CSA S16-14 Design
    /// </summary>
    public class CSAS1614MemberDesignInfo : MemberDesignInfoBase
    {
        #region Properties

        private CForces m_Forces;
        private Bentley.Structural.CSASteelDesign.CMaterial m_Material;
        private IMemberDesign14 m_MemberDesignObject;
        private readonly Dictionary<int, IMemberDesign14> m_MemberList;
        /// <summary>
        /// CSA S16-14 Design Driver corresponding to the design code requested
        /// </summary>
        private CSAS1614MemberDesignDriver canS16_14Driver
        {
            // Yields null when DesignDriver is not a CSAS1614MemberDesignDriver.
            get { return DesignDriver as CSAS1614MemberDesignDriver; }
        }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Constructor that initializes a member design info object
        /// </summary>
        /// <param name="memberNo">Member number</param>
        /// <param name="ownerDriver">Design driver for the code requested</param>
        public CSAS1614MemberDesignInfo(long memberNo, CSAS1614MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            
            // Maps each profile table key to its member design object. The value is null when that
            // profile has no sections.
            m_MemberList = new Dictionary<int, IMemberDesign14>();

        }
        #endregion Constructor

        #region Private methods

        /// <summary>
        /// Nulling m_Forces makes the next SetSectionForceByLoadCase start a fresh forces object.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
        }
        #endregion Private Methods

        #region Public methods

        /// <summary>
        /// Method to set material properties for the member
        /// </summary>
        /// <param name="materialData">Pointer to Material data structure</param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // On failure the exception is only logged, and m_Material keeps its previous
                // value.
                m_Material = canS16_14Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Method that assigns the section property to the member
        /// </summary>
        /// <param name="sectionData">data for a native alloc'ed profile</param>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                ISection section = canS16_14Driver.GetSectionObjectFromTable(sectionData);
                // A null section is not added, so that profile table gets no new entry.
                if (section != null)
                {
                    AddSectionToProfileTable(section);
                }
            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}", MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Method to set design criteria for the member. This is the parameters that influence the code check analysis. 
        /// </summary>
        /// <param name="criteriaData">Design Criteria structures</param>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            // Builds the member objects from the current material and profile tables, so those
            // setters must run first. Unlike the other setters, this method has no try/catch, so
            // marshalling or criteria errors reach the caller.
            PopulateInternalMemberObjectList();
            // Initialize the from data passed by StaadPro
            var criteriaStruct = (CSAS1614DesignInputDataStructs.CSAS1614_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(CSAS1614DesignInputDataStructs.CSAS1614_DesignCriteriaSTRUCT));

            // Iterate through the member list and extract the data
            foreach (var item in m_MemberList)
            {
                // Non-null entries always come from a profile with at least one section, so
                // SectionList[0] exists for them.
                if (item.Value != null)
                {
                    SetDesignCriteriaForMember(criteriaStruct,ProfileTables[item.Key], item.Value);
                }
            }
        }

        /// <summary>
        /// Sets the force data pertaining to a load case at a particular section   
        /// </summary>
        /// <param name="forceData">Section Force data struct passed as interop member</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                // forceData must point to memory laid out as SectionForceDataSTRUCT. The values
                // are copied into a managed struct.
                var localForceData = (MemberDesignInputStructs.SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(MemberDesignInputStructs.SectionForceDataSTRUCT));

                // Create the forces object if it isn't present
                if (m_Forces == null)
                {
                    // One forces object collects every load case and section sent until
                    // ClearDesignInputObjects runs. It is not recreated between calls.
                    m_Forces = CreateForcesObject();
                }

                // Add to the force index data to the main table
                AddForceIndexDataToTable(localForceData.index, localForceData.iLoadCaseNo, localForceData.iSectionNo);

                // Create a new force object with the force index specified
                var force = m_Forces.Add(localForceData.index);
                // If Add returns null, the index is still recorded in the force index table but no
                // values are set.
                if(force != null)
                {
                    // Set the force values obtained from STAAD to the force object
                    force.Ps = localForceData.dPs;
                    force.Vt = localForceData.dVt;
                    force.Vr = localForceData.dVr;
                    force.Ms = localForceData.dMs;
                    force.Mt = localForceData.dMt;
                    force.Mr = localForceData.dMr;
                    force.Ma = localForceData.dMomA;
                    force.Mb = localForceData.dMomB;
                    force.Mc = localForceData.dMomC;
                    force.Mmax = localForceData.dMaxMom;
                    force.M1r = localForceData.dMajorStartMom;
                    force.M2r = localForceData.dMajorEndMom;
                    force.M1t = localForceData.dMinorStartMom;
                    force.M2t = localForceData.dMinorEndMom;
                    force.UniaxialMomentInT = localForceData.bIsUniaxialBendingPresentInY;
                    force.UniaxialMomentInR = localForceData.bIsUniaxialBendingPresentInZ;
                    // Every force set through this path is treated as an ultimate strength load.
                    force.LoadType = EForceType.Factored;
                    // Omega values of 0.0001 or less, including zero and negatives, become null
                    // rather than a coefficient. For example, 0.00005 gives null and 0.85 is kept
                    // as 0.85.
                    if (localForceData.dOmega2 > 0.0001)
                    {
                        force.omega2 = localForceData.dOmega2;
                    }
                    else
                    {
                        force.omega2 = null;
                    }
                    if (localForceData.dOmega1r > 0.0001)
                    {
                        force.omega1r = localForceData.dOmega1r;
                    }
                    else
                    {
                        force.omega1r = null;
                    }
                    if (localForceData.dOmega1t > 0.0001)
                    {
                        force.omega1t = localForceData.dOmega1t;
                    }
                    else
                    {
                        force.omega1t = null;
                    }
                }

            }
            catch (Exception ex)
            {
                canS16_14Driver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}", MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Method to perform the design calculations for a given load case
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // Clear the last result table to fill in the results from this new design
                ResetCurrentProfileTable();
                // This call does nothing if SetDesignCriteria already built the list. Otherwise it
                // builds the list here, and no criteria are applied.
                PopulateInternalMemberObjectList();

                // The list is empty when there are no profile tables, or when population failed on
                // the first profile.
                if (m_MemberList.Count > 0)
                {
                    // Modes other than check and select run nothing and leave IsDesignCompleted
                    // untouched.
                    switch (canS16_14Driver.DesignMode)
                    {
                        case MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                            PerformDesignCodeCheck();
                            break;
                        case MemberDesignEnums.DesignModeTypes.SelectionMode:
                            PerformDesignSelection();
                            break;
                    }
                }
                else
                {
                    // The message is sent to both the error log and the status log.
                    canS16_14Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    canS16_14Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and IsDesignCompleted is not updated on
                // this path.
                canS16_14Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", MemberNo, ex.Message));
                canS16_14Driver.LogStatusMessage(string.Format("Exception occurred designing member at {0} : {1}", MemberNo, ex.Message));
            }
        }
        /// <summary>
        /// Reserved.In future, if certain intermediate results need to be stored for this member,  so that fewer calculations need to be performed in subsequent iterations of optimization design.
        /// </summary>
        /// <returns></returns>
        public override int PermanentBytesPerMember()
        {
            // Zero means no permanent per-member storage is requested.
            return 0;
        }
        /// <summary>
        /// Reserved.
        /// In future, if certain intermediate results need to be stored for this member for a given load case,  so that fewer calculations need to be performed in subsequent iterations of optimization design.
        /// </summary>
        /// <returns></returns>
        public override int TaskBytesPerLoadCase()
        {
            // Zero means no per-load-case storage is requested.
            return 0;
        }

        private CForces CreateForcesObject()
        {
            return canS16_14Driver.GetDesignCodeObject().CreateForces();
        }

        private IMemberDesign14 GetMemberObject()
        {
            foreach (var item in ProfileTables)
            {
                if (item.Value != null)
                {
                    if(m_MemberList.ContainsKey(item.Key))
                    {
                        m_MemberList.TryGetValue(item.Key, out m_MemberDesignObject);
                    }
                }
            }
            
            return m_MemberDesignObject;
        }

        /// <summary>
        /// Method to walk through the profile table and create internal member design objects to perform design. 
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The member objects are built only once per info object. Later changes to material or
            // sections are not picked up, so the material and all sections must be set before the
            // first call to SetDesignCriteria or PerformDesign.
            if(m_MemberList.Count>0)
            {
                return;
            }

            try
            {
                foreach (var item in ProfileTables)
                {
                    var profileTable = item.Value;
                    if (profileTable.SectionList.Count == 0)
                    {
                        // A null entry marks a profile with no sections. SetDesignCriteria and
                        // design selection skip these entries.
                        m_MemberList.Add(item.Key, null);
                    }
                    else
                    {
                        // For the optimization scenario, there would be only as single section that is included. 
                        var localMember = canS16_14Driver.GetDesignCodeObject().CreateMember(profileTable.SectionList[0], m_Material, MemberLength);

                        // Wrap the passed object in a internal member object
                        m_MemberList.Add(item.Key, localMember);
                    }
                }
            }
            catch (Exception)
            {
                // Entries added before the failure are cleared, so a later call builds the list
                // again from the start.
                m_MemberList.Clear();
                canS16_14Driver.LogExceptionMessage("No section in profiletable. Add a section first");
            }
           
        }

        /// <summary>
        /// STAAD axes map onto the code axes as z to r, y to t and x to s: Lz, Kz and iSSZ feed the
        /// r values, Ly, Ky and iSSY feed the t values, and Lx and Kx feed s.
        /// </summary>
        private static void SetDesignCriteriaForMember(CSAS1614DesignInputDataStructs.CSAS1614_DesignCriteriaSTRUCT criteriaStruct, MemberDesignInfoBase.SectionProfileTable profileTable, IMemberDesign14 memberObj)
        {
            //the default value for this must be 'Top' flange for S16 code. Since we don't pass this value to AISC code, default value of 'Top' flange is applied in the AISC code.
            if(memberObj.Criteria!=null)
            {
                // The load height is always forced to Top, whatever the criteria data holds.
                memberObj.Criteria.LoadHeightPosition = ELoadHeightPosition.TopFlange;
                if(memberObj.Criteria.SingleAngleMemberDesignCriteria!=null)
                {
                    //This is set here to be false always so that the eccentricity factor 'x' for single angle is always 1
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.ConsiderEccentricity = false;
                }
            }
            
            memberObj.Criteria.NetAreaFactor = criteriaStruct.dNSF;
            memberObj.Criteria.Lr = criteriaStruct.Lz;
            memberObj.Criteria.Ls = criteriaStruct.Lx;
            memberObj.Criteria.Lt = criteriaStruct.Ly;
            memberObj.Criteria.Kr = criteriaStruct.Kz;
            memberObj.Criteria.Ks = criteriaStruct.Kx;
            memberObj.Criteria.Kt = criteriaStruct.Ky;
            memberObj.Criteria.LbTop = criteriaStruct.Unt;
            memberObj.Criteria.LbBot = criteriaStruct.Unb;
            memberObj.Criteria.ClearDistanceBetweenStiffeners = criteriaStruct.ClearDistanceBwStiffners;
            memberObj.Criteria.ContinuousLateralTorsionalRestraint = criteriaStruct.bLateralTorsionalRestraint;
            memberObj.Criteria.ContinuousFlexuralTorsionalRestraint = criteriaStruct.bFlexuralTorsionalRestraint;
     
            // Only 0 maps to ClassC. Any other value, including negatives, gives ClassH.
            if (criteriaStruct.m_ManufacturingCategory == 0)
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassC;
            }
            else
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassH;
            }    

            // Both directions start as braced and switch to sway only when the matching flag is
            // above 0.0001.
            memberObj.Criteria.FrameTyper = EFrameType.Braced;
            memberObj.Criteria.FrameTypet = EFrameType.Braced;

            if (criteriaStruct.iSSZ > 0.0001)
            {
                memberObj.Criteria.FrameTyper = EFrameType.Unbraced;
            }

            if (criteriaStruct.iSSY > 0.0001)
            {
                memberObj.Criteria.FrameTypet = EFrameType.Unbraced;
            }

            //Set the single angle design criteria
            if (profileTable.SectionList[0].Shape == EShape.Angle)
            {
                //Angle force algorithm : if Leg Connetion is no
                if(criteriaStruct.AngleLegConnection == 0)
                {
                    // AngleLegConnection 0 leaves the short leg unconnected and any other value
                    // connects it. Planar truss is set to true no matter what the input holds.
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = false;
                }
                // if leg connection is Yes
                else
                {
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = true;
                }

                //Angle force algorithm : Planar truss
                memberObj.Criteria.SingleAngleMemberDesignCriteria.IsPlanarTruss = true;
            }
        }

        /// <summary>
        /// Performs design check calculations for code check
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // A failure on one profile does not stop the loop. Every profile is still processed,
            // but any failure leaves IsDesignCompleted false.
            var isLogged = false;
            foreach (var item in m_MemberList)
            {
                try
                {
                    MemberDesignInfoBase.SectionProfileTable profileTable = ProfileTables[item.Key];

                    // Do Design computations and store result
                    var memberResult = item.Value.Check(m_Forces);
                    // A null result adds no entry to MemberResultInfoList and marks the design
                    // incomplete.
                    if (memberResult != null)
                    {
                        var designResultInfo = new CSAS1614MemberDesignResultInfo(this, canS16_14Driver)
                        {
                            DesignSectionName = profileTable.SectionList[0].Name,
                            SelectedSection = profileTable.SectionList[0]
                        };

                        designResultInfo.ExtractResults(memberResult, item.Value.Criteria);

                        // Results are keyed by the profile table key, so each profile gets at most
                        // one entry.
                        MemberResultInfoList.Add(item.Key, designResultInfo);
                    }
                    else
                    {
                        canS16_14Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, item.Key));
                        if (!isLogged)
                        {
                            isLogged = true;
                        }
                    }

                }
                catch (Exception ex)
                {
                    canS16_14Driver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", MemberNo, item.Key, ex.Message));
                    if (!isLogged)
                    {
                        isLogged = true;
                    }
                }
            }

            // IsDesignCompleted is true only when no profile logged a null result or an exception.
            if (!isLogged)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            // Forces and material are cleared even when profiles failed, so forces must be sent
            // again before the next PerformDesign. The member objects in m_MemberList are kept and
            // reused.
            ClearDesignInputObjects();
        }

        /// <summary>
        /// Performs design selection calculations for member
        /// </summary>
        private void PerformDesignSelection()
        {
            var isLogged = false;
            foreach (var item in m_MemberList)
            {
                try
                {
                    // Profiles without sections get a null result entry and count neither as
                    // success nor as failure.
                    if (item.Value == null)
                    {
                        MemberResultInfoList.Add(item.Key, null);
                        continue;
                    }
                  
                    // The read-only wrapper keeps Design from changing the profile's section list
                    // through this reference.
                    var profileSectionList = ProfileTables[item.Key].SectionList.AsReadOnly();
                    // MaxAllowableRatio is passed as the limit a selected section has to meet.
                    var memberResult = item.Value.Design(m_Forces,MaxAllowableRatio, profileSectionList);

                    // Do Design computations and store result
                    // If either part of the result is null, no entry is added and the profile
                    // is counted as a failure, as with no result.
                    if (memberResult != null && memberResult.Item1 != null && memberResult.Item2 != null)
                    {
                        var selectedSection = memberResult.Item1;
                        var designInfoData = memberResult.Item2;

                        var designResultInfo = new CSAS1614MemberDesignResultInfo(this, canS16_14Driver)
                        {
                            DesignSectionName = selectedSection.Name,
                            SelectedSection = selectedSection
                        };
                        designResultInfo.ExtractResults(designInfoData, item.Value.Criteria);

                        MemberResultInfoList.Add(item.Key, designResultInfo);
                    }
                    else
                    {
                        canS16_14Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", MemberNo, item.Key));
                        if (!isLogged)
                        {
                            isLogged = true;
                        }
                    }

                }
                catch (Exception ex)
                {
                    canS16_14Driver.LogExceptionMessage(string.Format("selecting member at {0} for profile {1}: {2}", MemberNo, item.Key, ex.Message));
                    if (!isLogged)
                    {
                        isLogged = true;
                    }
                }
            }

            // Same rule as the code check: one failed profile makes the whole design incomplete.
            if (!isLogged)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            ClearDesignInputObjects();
        }

        #endregion Public Methods
    }
}
