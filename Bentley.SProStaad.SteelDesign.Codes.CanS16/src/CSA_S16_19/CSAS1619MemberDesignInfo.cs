namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Bentley.SProStaad.SteelDesign.Common;
    using Bentley.Structural.CSASteelDesign;
    using Bentley.Structural.CSASteelDesign.CSA_S16_19;
    using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
    using Bentley.Structural.SteelDesign;
    using Bentley.Structural.Threading;
    using SteelSectionsLibrary;
    using static Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19.CSAS1619DesignInputDataStructs;
    using static Bentley.SProStaad.SteelDesign.Common.MemberDesignEnums;
    using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;

    /// <summary>
    /// Member design information class
    /// </summary>
    public class CSAS1619MemberDesignInfo : MemberDesignInfoBase
    {
        /// <summary>
        /// Holds reference to Force object
        /// </summary>
        private CForces m_Forces;

        /// <summary>
        /// Holds reference to material object
        /// </summary>
        private Bentley.Structural.CSASteelDesign.CMaterial m_Material;

        /// <summary>
        /// Holds reference to member code design object
        /// </summary>
        private IMemberDesign19 m_MemberDesignObject;

        /// <summary>
        /// Holds reference to list of member objects
        /// </summary>
        private readonly Dictionary<int, IMemberDesign19> m_MemberList;

        /// <summary>
        /// Initializes a new instance of the <see cref="CSAS1619MemberDesignInfo"/> class
        /// </summary>
        /// <param name="memberNo">Input member number</param>
        /// <param name="ownerDriver">Reference to MemberDesignDriverBase</param>
        public CSAS1619MemberDesignInfo(long memberNo, CSAS1619MemberDesignDriver ownerDriver) : base(memberNo, ownerDriver)
        {
            // Keyed by profile table key, with one member design object per table.
            m_MemberList = new Dictionary<int, IMemberDesign19>();
        }

        /// <summary>
        /// Gets reference to the design driver object
        /// </summary>
        private CSAS1619MemberDesignDriver canS16_19Driver
        {
            // The constructor accepts only this driver type, so the cast matches the object passed
            // in.
            get { return this.DesignDriver as CSAS1619MemberDesignDriver; }
        }

        /// <summary>
        /// Clear objects used during member design.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            // Only inputs are cleared; the member objects in m_MemberList are kept.
            this.m_Material = null;
            this.m_Forces = null;
        }

        /// <summary>
        /// Sets the material property into the driver member design info.
        /// </summary>
        /// <param name="materialData">The Void pointer to pass the Material Property data. This is
        /// Unmanaged in nature</param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // Failures are logged, not rethrown, so m_Material keeps its previous value.
                this.m_Material = this.canS16_19Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                this.canS16_19Driver.LogExceptionMessage(string.Format(
                    "setting material for member at {0} : {1}", this.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Sets the section property to the driver object.
        /// </summary>
        /// <param name="sectionData">The Void pointer to pass the Section property data. This is
        /// Unmanaged in nature</param>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                var section = this.canS16_19Driver.GetSectionObjectFromTable(sectionData);

                // A null section is ignored, so the profile table gets no entry for it.
                if (section != null)
                {
                    this.AddSectionToProfileTable(section);
                }
            }
            catch (Exception ex)
            {
                this.canS16_19Driver.LogExceptionMessage(string.Format(
                    "setting section property for member at {0} : {1}", this.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Sets the Design Criteria to the driver member design info ojbect
        /// </summary>
        /// <param name="criteriaData">The Void pointer to pass the Design Criteria to the Driver object.
        /// This is Unmanaged in nature</param>
        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            // Builds the member objects first so the criteria below have targets. That is why
            // SetMaterialProperty and SetSectionProperty must run before this call.
            this.PopulateInternalMemberObjectList();

            // Unlike the other setters, this is not inside a try, so a marshalling failure reaches
            // the caller. The pointer must address memory laid out as this struct.
            CSAS1619_DesignCriteriaSTRUCT criteriaStruct = (CSAS1619_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(CSAS1619_DesignCriteriaSTRUCT));

            foreach (var memberPair in this.m_MemberList)
            {
                // Null entries come from tables with no sections and get no criteria.
                if (memberPair.Value != null)
                {
                    // The same criteria struct is applied to every profile's member.
                    SetDesignCriteriaForMember(criteriaStruct, this.ProfileTables[memberPair.Key], memberPair.Value);
                }
            }
        }

        /// <summary>
        /// Sets the design criteria per section. (Not Implemented)
        /// </summary>
        /// <param name="criteriaData">Input design criteria data</param>
        /// <param name="iLoadIndex">The design Load index</param>
        /// <param name="iSectIndex">The section index of the design structure</param>
        public override void SetDesignCriteriaPerLoadPerSection(IntPtr criteriaData, int iLoadIndex, int iSectIndex)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reset the Forces data (Not Implemented)
        /// </summary>
        public override void ResetForces()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fills the section forces (Not Implemented)
        /// </summary>
        /// <param name="iSectionId">Section Id</param>
        public override void FillSectionForces(int iSectionId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets the section force data in the driver object
        /// </summary>
        /// <param name="forceData">The Void pointer to pass the Member section forces as input. This is
        /// Unmanaged in nature</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                SectionForceDataSTRUCT forceStruct = (SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(SectionForceDataSTRUCT));

                // One forces object is created lazily and collects every load case until
                // ClearDesignInputObjects drops it.
                if (this.m_Forces == null)
                {
                    this.m_Forces = this.CreateForcesObject();
                }

                // The index is recorded with its load case and section number before the force is
                // added.
                this.AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // If Add returns null, the values are skipped but the index entry above remains.
                CForce force = this.m_Forces.Add(forceStruct.index);

                if (force != null)
                {
                    force.Ps = forceStruct.dPs;
                    force.Vt = forceStruct.dVt;
                    force.Vr = forceStruct.dVr;
                    force.Ms = forceStruct.dMs;
                    force.Mt = forceStruct.dMt;
                    force.Mr = forceStruct.dMr;
                    force.Ma = forceStruct.dMomA;
                    force.Mb = forceStruct.dMomB;
                    force.Mc = forceStruct.dMomC;
                    force.Mmax = forceStruct.dMaxMom;
                    force.M1r = forceStruct.dMajorStartMom;
                    force.M2r = forceStruct.dMajorEndMom;
                    force.M1t = forceStruct.dMinorStartMom;
                    force.M2t = forceStruct.dMinorEndMom;
                    force.UniaxialMomentInT = forceStruct.bIsUniaxialBendingPresentInY;
                    force.UniaxialMomentInR = forceStruct.bIsUniaxialBendingPresentInZ;
                    force.IsBendingMomentLinearInR = forceStruct.bIsBendingMomentLinearInZ;
                    force.LoadType = EForceType.Factored;

                    // An omega of 0.0001 or less, including zero or negative, is stored as null
                    // rather than as a number. For example, 0.00005 becomes null and 0.85 is kept.
                    if (forceStruct.dOmega2 > 0.0001)
                    {
                        force.omega2 = forceStruct.dOmega2;
                    }
                    else
                    {
                        force.omega2 = null;
                    }

                    if (forceStruct.dOmega1r > 0.0001)
                    {
                        force.omega1r = forceStruct.dOmega1r;
                    }
                    else
                    {
                        force.omega1r = null;
                    }

                    if (forceStruct.dOmega1t > 0.0001)
                    {
                        force.omega1t = forceStruct.dOmega1t;
                    }
                    else
                    {
                        force.omega1t = null;
                    }
                }
            }
            catch (Exception ex)
            {
                this.canS16_19Driver.LogExceptionMessage(string.Format(
                   "setting section force for member at {0} : {1}", this.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Adds the torque data to load case. (Not Implemented)
        /// </summary>
        /// <param name="torqueData">Input torque</param>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sets the torque data by load case  (Not Implemented)
        /// </summary>
        /// <param name="LoadCaseNo">Input LoadCase Number</param>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Performs the code check and selection in the Driver object.
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // The current profile table is reset before the member list is used for design.
                this.ResetCurrentProfileTable();

                // This does nothing if SetDesignCriteria already built the list.
                this.PopulateInternalMemberObjectList();

                // Count is zero only when there are no profile tables, or when building failed on
                // the first table.
                if (m_MemberList.Count > 0)
                {
                    switch (this.canS16_19Driver.DesignMode)
                    {
                        case DesignModeTypes.CodeCheckMode:
                            this.PerformDesignCodeCheck();
                            break;
                        case DesignModeTypes.SelectionMode:
                            this.PerformDesignSelection();
                            break;
                        // Other modes do nothing and leave IsDesignCompleted unchanged.
                        default:
                            break;
                    }
                }
                else
                {
                    this.canS16_19Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    this.canS16_19Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                this.canS16_19Driver.LogExceptionMessage(string.Format(
                "designing member at {0} : {1}", this.MemberNo, ex.Message));
                this.canS16_19Driver.LogStatusMessage(string.Format("Exception occurred designing member at {0} : {1}", this.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Stores the bytes per member (Not Implemented)
        /// </summary>
        /// <returns>Memory required per member</returns>
        public override int PermanentBytesPerMember()
        {
            return 0;
        }

        /// <summary>
        /// Stores the bytes per load (Not Implemented)
        /// </summary>
        /// <returns>Memory required per load</returns>
        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        /// <summary>
        /// Creates force object
        /// </summary>
        /// <returns>CFroces object</returns>
        private CForces CreateForcesObject()
        {
            return this.canS16_19Driver.GetDesignCodeObject().CreateForces();
        }

        /// <summary>
        /// Get the member object
        /// </summary>
        /// <returns>IMemberDesign19 Object</returns>
        private IMemberDesign19 GetMemberObject()
        {
            // Leaves the member of the last non-null table with a list entry, in enumeration
            // order. If there is none, the field keeps its previous value.
            foreach (var profilePair in this.ProfileTables)
            {
                if (profilePair.Value != null)
                {
                    if (m_MemberList.ContainsKey(profilePair.Key))
                    {
                        m_MemberList.TryGetValue(profilePair.Key, out m_MemberDesignObject);
                    }
                }
            }

            return m_MemberDesignObject;
        }

        /// <summary>
        /// Populates the internal member object list.
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // The list is built only once per instance, so material and sections must be set
            // before the first call (from SetDesignCriteria or PerformDesign). Sections or
            // material set later do not reach the member objects already created.
            if (m_MemberList.Count > 0)
            {
                return;
            }

            try
            {
                foreach (var profilePair in this.ProfileTables)
                {
                    var profileTableObj = profilePair.Value;

                    if (profileTableObj.SectionList.Count == 0)
                    {
                        // A profile table with no sections gets a null entry, so every
                        // ProfileTables key still has a list entry.
                        m_MemberList.Add(profilePair.Key, null);
                    }
                    else
                    {
                        // Each member starts from the first section of its table and whatever
                        // material is held now. That material is null if SetMaterialProperty was
                        // never called or failed.
                        IMemberDesign19 member = this.canS16_19Driver.GetDesignCodeObject().CreateMember(profileTableObj.SectionList[0], this.m_Material, this.MemberLength);
                        m_MemberList.Add(profilePair.Key, member);
                    }
                }
            }
            catch (Exception)
            {
               m_MemberList.Clear();
               this.canS16_19Driver.LogExceptionMessage("No section in profiletable. Add a section first");
            }
        }

        #region Design Criteria

        /// <summary>
        /// Sets design criteria for the member using the input criteria structure
        /// </summary>
        /// <param name="criteriaStruct">The input design criteria</param>
        /// <param name="profileTable">Profile table</param>
        /// <param name="memberObj">Member object</param>
        private static void SetDesignCriteriaForMember(CSAS1619_DesignCriteriaSTRUCT criteriaStruct, SectionProfileTable profileTable, IMemberDesign19 memberObj)
        {
            if (memberObj.Criteria != null)
            {
                // This is always Top, whatever the input says; LoadPosition below is taken from
                // iLAP separately.
                memberObj.Criteria.LoadHeightPosition = ELoadHeightPosition.TopFlange;

                // CQ 822329
                // EC is being applied always for single angle members, App should make sure by selecting isolated single. Hence explicitly made it to false as this is not an isolated single angle
                if (memberObj.Criteria.SingleAngleMemberDesignCriteria != null)
                {
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.ConsiderEccentricity = false;
                }
            }

            memberObj.Criteria.NetAreaFactor = criteriaStruct.dNSF;
            // Axis mapping from input to criteria: r takes z, s takes x, t takes y. The K factors
            // follow the same mapping.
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

            // 0 means top (compression side) and 1 means bottom (tension side). Any other value, negative ones included, means shear center.
            if (criteriaStruct.iLAP == 0)
            {
                memberObj.Criteria.LoadPosition = ELoadPosition.LoadOnCompressionSide;
            }
            else if (criteriaStruct.iLAP == 1)
            {
                memberObj.Criteria.LoadPosition = ELoadPosition.LoadOnTensionSide;
            }
            else
            {
                memberObj.Criteria.LoadPosition = ELoadPosition.LoadonShearCenter;
            }

            // 0 to 2 map to None, UnbracedCan and TensionFlangeBracedCan. Every other value, negative ones included, maps to
            // BothFlangeBracedCan.
            if (criteriaStruct.iCAN == 0)
            {
                memberObj.Criteria.CanType = ECanType.None;
            }
            else if (criteriaStruct.iCAN == 1)
            {
                memberObj.Criteria.CanType = ECanType.UnbracedCan;
            }
            else if (criteriaStruct.iCAN == 2)
            {
                memberObj.Criteria.CanType = ECanType.TensionFlangeBracedCan;
            }
            else
            {
                memberObj.Criteria.CanType = ECanType.BothFlangeBracedCan;
            }

            // 0 means NonTruss and 1 means SpaceTruss. Any other value means PlanarTruss.
            if (criteriaStruct.iTrussType == 0)
            {
                memberObj.Criteria.TrussType = ETrussType.NonTruss;
            }
            else if (criteriaStruct.iTrussType == 1)
            {
                memberObj.Criteria.TrussType = ETrussType.SpaceTruss;
            }
            else
            {
                memberObj.Criteria.TrussType = ETrussType.PlanarTruss;
            }

            // Only 0 selects ClassC; every other value selects ClassH.
            if (criteriaStruct.m_ManufacturingCategory == 0)
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassC;
            }
            else
            {
                memberObj.Criteria.ManufacturingCategory = EManufacturingCategory.ClassH;
            }

            // Both axes default to non-sway. An input above 0.0001 switches an axis to sway, with
            // z driving r and y driving t.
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

            // Only the first section's shape is tested. The list is non-empty here, because a
            // member object is created only from a table that has sections.
            if (profileTable.SectionList[0].Shape == EShape.Angle)
            {
                // 0 marks the long leg as connected; any other value marks the short leg.
                if (criteriaStruct.AngleLegConnection == 0)
                {
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = false;
                }
                else
                {
                    memberObj.Criteria.SingleAngleMemberDesignCriteria.IsShortLegConnected = true;
                }
            }
        }

        #endregion

        #region Perform Design

        /// <summary>
        /// Performs code check.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            // One failed profile marks the whole member incomplete, though results of the other
            // profiles are still recorded.
            bool isCodeCheckStatusError = false;

            foreach (var memberPair in this.m_MemberList)
            {
                try
                {
                    var profileTableObj = this.ProfileTables[memberPair.Key];

                    // Unlike selection, null entries are not skipped here. The resulting exception
                    // is caught below and marks the design incomplete.
                    var result = memberPair.Value.Check(this.m_Forces);

                    if (result != null)
                    {
                        // Code check does not choose a section, so results are reported against
                        // the first section of the table.
                        CSAS1619MemberDesignResultInfo resultInfo = new CSAS1619MemberDesignResultInfo(this, this.canS16_19Driver)
                        {
                            DesignSectionName = profileTableObj.SectionList[0].Name,
                            SelectedSection = profileTableObj.SectionList[0]
                        };

                        resultInfo.ExtractResults(result, memberPair.Value.Criteria);

                        // Add throws if this key already has a result; the catch then logs it as a
                        // failure.
                        this.MemberResultInfoList.Add(memberPair.Key, resultInfo);
                    }
                    else
                    {
                        this.canS16_19Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", this.MemberNo, memberPair.Key));

                        if (!isCodeCheckStatusError)
                        {
                            isCodeCheckStatusError = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.canS16_19Driver.LogExceptionMessage(string.Format("code checking member at {0} for profile {1}: {2}", this.MemberNo, memberPair.Key, ex.Message));

                    if (!isCodeCheckStatusError)
                    {
                        isCodeCheckStatusError = true;
                    }
                }
            }

            if (!isCodeCheckStatusError)
            {
                this.IsDesignCompleted = true;
            }
            else
            {
                this.IsDesignCompleted = false;
            }

            // Material and forces are dropped even after a failure. Forces must be supplied again
            // before another design, because the member objects and their criteria remain.
            this.ClearDesignInputObjects();
        }

        /// <summary>
        /// Performs selection.
        /// </summary>
        private void PerformDesignSelection()
        {
            bool isCodeCheckStatusError = false;

            foreach (var memberPair in this.m_MemberList)
            {
                try
                {
                    if (memberPair.Value == null)
                    {
                        // A table with no sections records a null result, and this does not count
                        // as an error.
                        this.MemberResultInfoList.Add(memberPair.Key, null);
                        continue;
                    }

                    // Design receives a read-only view of the candidate sections for this profile.
                    var sections = this.ProfileTables[memberPair.Key].SectionList.AsReadOnly();

                    var result = memberPair.Value.Design(this.m_Forces, this.MaxAllowableRatio, sections);

                    // If either the section or the result is missing, nothing is recorded and
                    // an error is flagged, as for no result.
                    if (result != null && result.Item1 != null && result.Item2 != null)
                    {
                        CSAS1619MemberDesignResultInfo resultInfo = new CSAS1619MemberDesignResultInfo(this, this.canS16_19Driver)
                        {
                            DesignSectionName = result.Item1.Name,
                            SelectedSection = result.Item1
                        };

                        resultInfo.ExtractResults(result.Item2, memberPair.Value.Criteria);

                        this.MemberResultInfoList.Add(memberPair.Key, resultInfo);
                    }
                    else
                    {
                        this.canS16_19Driver.LogErrorMessage(string.Format("Unable to extract design results for member at {0} for profile {1}", this.MemberNo, memberPair.Key));

                        if (!isCodeCheckStatusError)
                        {
                            isCodeCheckStatusError = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.canS16_19Driver.LogExceptionMessage(string.Format("selecting member at {0} for profile {1}: {2}", this.MemberNo, memberPair.Key, ex.Message));

                    if (!isCodeCheckStatusError)
                    {
                        isCodeCheckStatusError = true;
                    }
                }
            }

            if (!isCodeCheckStatusError)
            {
                this.IsDesignCompleted = true;
            }
            else
            {
                this.IsDesignCompleted = false;
            }

            // As in code check, inputs are cleared whatever the outcome.
            this.ClearDesignInputObjects();
        }
        #endregion
    }
}
