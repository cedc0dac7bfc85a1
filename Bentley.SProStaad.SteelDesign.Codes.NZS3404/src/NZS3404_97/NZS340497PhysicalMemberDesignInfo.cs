using Bentley.SProStaad.SteelDesign.Common;
using static Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using Bentley.Str.NzsSteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97;
using DesignCode = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using SteelSectionsLibrary;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    /// <summary>
    /// Holds one physical member's design input across load cases and section points. It builds one
    /// design member per load index and section index, runs the code check or selection on each,
    /// and collates a single critical result for reporting.
    /// </summary>
    public class NZS340497PhysicalMemberDesignInfo : MemberDesignInfoBase
    {
        #region Private Member Variables

        /// <summary>
        /// Force set currently being filled; also reused during design to hold the forces of the
        /// pair being processed.
        /// </summary>
        CForces m_Forces;
        /// <summary>
        /// Torque records gathered for the load case being read, until SetTorqueDataByLoadCase
        /// files them.
        /// </summary>
        List<MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Torque records keyed by load case number.
        /// </summary>
        Dictionary<int, List<MemberTorqueDataSTRUCT>> m_Torques;
        CMaterial m_Material;
        /// <summary>
        /// Design members keyed by load index, then section index. It is created once and never
        /// replaced or cleared.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, IMemberDesign97>> m_PhysicalMemberList;

        /// <summary>
        /// Forces keyed by load case number, then section number. It is set to null after design or
        /// when a lookup fails.
        /// </summary>
        private Dictionary<int, Dictionary<int, CForces>> m_ForcesPerLoadPerSection;
        /// <summary>
        /// Taken from the section record and used as the inner loop bound when members are built.
        /// </summary>
        int NumOfSections;
        int NumOfLoadCases;
        #endregion

        #region Constructors

        public NZS340497PhysicalMemberDesignInfo(long memberNo, NZS340497MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            // Only the member list is created here; the other collections are created when their
            // first input arrives.
            this.m_PhysicalMemberList = new Dictionary<int, Dictionary<int, IMemberDesign97>>();
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Returns null when the owning driver is another type, and every use would then throw.
        /// </summary>
        private NZS340497MemberDesignDriver NZS340497Driver
        {
            get { return this.DesignDriver as NZS340497MemberDesignDriver; }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Clears all design input objects
        /// </summary>
        private void ClearDesignInputObjects()
        {
            this.m_Material = null;
            this.m_Forces = null;
            this.m_Torque = null;
            this.m_Torques = null;
            this.m_ForcesPerLoadPerSection = null;

        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Gets the db size per member to set in design db
        /// </summary>
        /// <returns>Size in bytes</returns>
        public override int PermanentBytesPerMember()
        {
            // No permanent design database space is requested per member.
            return 0;
        }
        /// <summary>
        /// Gets the db size per loadcase to set in design db
        /// </summary>
        /// <returns>Size in bytes</returns>
        public override int TaskBytesPerLoadCase()
        {
            // No design database space is requested per load case.
            return 0;
        }
        /// <summary>
        /// Extract material from design data
        /// </summary>
        /// <param name="materialData">Struct containing SProStaad Steel design Material information</param>
        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // On failure the exception is logged and m_Material keeps its earlier value.
                this.m_Material = NZS340497Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("setting material for member at {0} : {1}"
                    , this.MemberNo
                    , ex.Message));
            }
        }
        /// <summary>
        /// Extract section from design data
        /// </summary>
        /// <param name="sectionData">Struct containing SProStaad Steel design Section information</param>
        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // The section count is read from the raw record before the same pointer is passed
                // to the driver.
                SectionDataSTRUCT sectionStructData = (SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(SectionDataSTRUCT));
                this.NumOfSections = sectionStructData.nSections;
                ISection section = NZS340497Driver.GetSectionObjectFromTable(sectionData);
                // A null section leaves the profile tables unchanged.
                if (section != null)
                {
                    this.AddSectionToProfileTable(section);
                }
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("setting section property for member at {0} : {1}"
                    , this.MemberNo
                    , ex.Message));
            }
        }

        /// <summary>
        /// Extract design criteria from design data per Load per section
        /// </summary>
        public override void SetDesignCriteriaPerLoadPerSection(IntPtr criteriaData, int iLoadIndex, int iSectIndex)
        {
            try
            {
                // Requires SetSectionProperty and SetMaterialProperty to have run first, because
                // the member is built from the first section of the last profile table and
                // m_Material. If no section exists, the failure is logged inside the call. The
                // indexing on the next lines then throws KeyNotFoundException, which the outer
                // handler logs.
                PopulateInternalMemberObjectListPerLoadPerSection(iLoadIndex, iSectIndex);
                NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT designCriteriaStructData = (NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT));
                // Each criteria record carries the load case count and the last call wins.
                // PopulateInternalMemberObjectList loops over this value.
                this.NumOfLoadCases = designCriteriaStructData.nLoadCases;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.RestraintArrangementTop = (DesignCode.ERestraintArrangement)designCriteriaStructData.TopFlangeRestArrangement;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.RestraintArrangementBottom = (DesignCode.ERestraintArrangement)designCriteriaStructData.BottomFlangeRestArrangement;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.LoadLongitudinalPosition = (DesignCode.ELoadLongitudinalPosition)designCriteriaStructData.LoadLongitudinalPosition;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.EndsWithLateralRotationRestraintsTop = (DesignCode.EEndsWithLateralRotationRestraints)designCriteriaStructData.EndsWithLateralRotationalRestraintsAtTop;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.EndsWithLateralRotationRestraintsBottom = (DesignCode.EEndsWithLateralRotationRestraints)designCriteriaStructData.EndsWithLateralRotationalRestraintsAtBottom;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.LoadHeightPosition = (DesignCode.ELoadHeightPosition)designCriteriaStructData.LoadHeightPosition;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameTyper = (DesignCode.EFrameType)designCriteriaStructData.MemberFrameTypeZ;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameTypet = (DesignCode.EFrameType)designCriteriaStructData.MemberFrameTypeY;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameShaper = (DesignCode.EFrameShape)designCriteriaStructData.MemberFrameShapeZ;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameShapet = (DesignCode.EFrameShape)designCriteriaStructData.MemberFrameShapeY;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.CompressionRestraintArrangementr = (DesignCode.ECompressionRestraintArrangement)designCriteriaStructData.CompressionEndConditionsZ;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.CompressionRestraintArrangementt = (DesignCode.ECompressionRestraintArrangement)designCriteriaStructData.CompressionEndConditionsY;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ResidualStressCategory = (DesignCode.EResidualStressCategory)Enum.Parse(typeof(DesignCode.EResidualStressCategory), designCriteriaStructData.ResidualStressCategory.ToString());
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.AnalysisType = (DesignCode.EAnalysisType)designCriteriaStructData.AnalysisType;

                // Only positive values overwrite the criteria object. Zero or negative input
                // leaves whatever value the member's criteria already holds. The same rule applies
                // to Kte, ker, ket and the kt, kl and kr bending factors below.
                if (designCriteriaStructData.SpacingBetweenStiffeners > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.SpacingBetweenStiffeners = designCriteriaStructData.SpacingBetweenStiffeners;
                }
                if (designCriteriaStructData.KteAxialTension > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.KteAxialTension = designCriteriaStructData.KteAxialTension;
                }
                // These lengths and hs are copied unconditionally, so a zero from the input
                // reaches the criteria as zero.
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.hs = designCriteriaStructData.hs;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.Lz = designCriteriaStructData.Ltor;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthBendingTop = designCriteriaStructData.UNT;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthBendingBot = designCriteriaStructData.UNB;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthCompressionr = designCriteriaStructData.UnbracedLenthCompZ;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthCompressiont = designCriteriaStructData.UnbracedLenthCompY;

                if (designCriteriaStructData.Kez > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ker = designCriteriaStructData.Kez;
                }
                if (designCriteriaStructData.Key > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ket = designCriteriaStructData.Key;
                }
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FullLateralRestraint = designCriteriaStructData.IsFullLateralRestrained;
                if (designCriteriaStructData.KtBending > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ktBending = designCriteriaStructData.KtBending;
                }
                if (designCriteriaStructData.KlBending > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.klBending = designCriteriaStructData.KlBending;
                }
                if (designCriteriaStructData.KrBending > 0.0)
                {
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.krBending = designCriteriaStructData.KrBending;
                }
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.MemberDuctileCategory = (DesignCode.EMemberDuctileCategory)designCriteriaStructData.MemberDuctileCategory;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.NetSectionFactorTension = designCriteriaStructData.NetSectionFactorTension;
                m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.NetSectionFactorCompression = designCriteriaStructData.NetSectionFactorCompression;

                // For channels, the Y-axis inputs (Key, compression length, frame type and shape)
                // feed the r-axis fields and the Z-axis inputs feed the t-axis fields. This
                // replaces the assignments made above. ProfileTables[1] and its first section must
                // exist; otherwise the exception is caught and logged.
                if (this.ProfileTables[1].SectionList[0].Shape == EShape.Channel)
                {
                    if (designCriteriaStructData.Key > 0)
                    {
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ker = designCriteriaStructData.Key;
                    }
                    if (designCriteriaStructData.Kez > 0)
                    {
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ket = designCriteriaStructData.Kez;
                    }
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthCompressionr = designCriteriaStructData.UnbracedLenthCompY;
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthCompressiont = designCriteriaStructData.UnbracedLenthCompZ;
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameTyper = (DesignCode.EFrameType)designCriteriaStructData.MemberFrameTypeY;
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameTypet = (DesignCode.EFrameType)designCriteriaStructData.MemberFrameTypeZ;
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameShaper = (DesignCode.EFrameShape)designCriteriaStructData.MemberFrameShapeY;
                    m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameShapet = (DesignCode.EFrameShape)designCriteriaStructData.MemberFrameShapeZ;
                    // When IrrP is smaller than IttP, the tube swap is undone and the Z-axis
                    // inputs again go to r and the Y-axis inputs to t. A tube therefore only keeps
                    // the swapped mapping when IrrP is at least IttP.
                    if (this.ProfileTables[1].SectionList[0].IrrP < this.ProfileTables[1].SectionList[0].IttP)
                    {
                        if (designCriteriaStructData.Kez > 0)
                        {
                            m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ker = designCriteriaStructData.Kez;
                        }
                        if (designCriteriaStructData.Key > 0)
                        {
                            m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.ket = designCriteriaStructData.Key;
                        }
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthCompressionr = designCriteriaStructData.UnbracedLenthCompZ;
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.UnbracedLengthCompressiont = designCriteriaStructData.UnbracedLenthCompY;
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameTyper = (DesignCode.EFrameType)designCriteriaStructData.MemberFrameTypeZ;
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameTypet = (DesignCode.EFrameType)designCriteriaStructData.MemberFrameTypeY;
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameShaper = (DesignCode.EFrameShape)designCriteriaStructData.MemberFrameShapeZ;
                        m_PhysicalMemberList[iLoadIndex][iSectIndex].Criteria.FrameShapet = (DesignCode.EFrameShape)designCriteriaStructData.MemberFrameShapeY;
                    }
                }
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("setting design criteria for member at {0} : {1}"
                    , this.MemberNo
                    , ex.Message));
            }
        }
        /// <summary>
        /// Reset the global variables of class to extract next LoadCase force
        /// </summary>
        public override void ResetForces()
        {
            // Only the current force set is cleared; forces already filed per load and section
            // remain.
            m_Forces = null;
        }
        /// <summary>
        /// Extracts section force for each load case individually
        /// </summary>
        /// <param name="forceData">Struct containing member's section force</param>
        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT sectionForceStructData = (NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, typeof(NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT));
                // A fresh CForces is created for every record, so each load/section pair owns its
                // own object. For a duplicate load/section pair, the first stored object is kept
                // and the new one is dropped.
                m_Forces = CreateForcesObject();
                // A record with both section number 0 and index 0 starts a new force set and
                // discards all forces stored earlier. Force input must therefore begin with that
                // record. If it does not, the dictionary is still null and the lookup below
                // throws, which the handler logs.
                if (sectionForceStructData.iSectionNo == 0 && sectionForceStructData.index == 0)
                {
                    this.m_ForcesPerLoadPerSection = new Dictionary<int, Dictionary<int, CForces>>();
                }

                base.AddForceIndexDataToTable(sectionForceStructData.index,
                                                sectionForceStructData.iLoadCaseNo,
                                                sectionForceStructData.iSectionNo);

                // If Add returns null, no force values are written, but the empty CForces is still
                // stored for this load/section pair.
                CForce memberForce = m_Forces.Add(sectionForceStructData.index);
                if (memberForce != null)
                {
                    memberForce.Ps = sectionForceStructData.dPs;
                    memberForce.Vt = sectionForceStructData.dVt;
                    memberForce.Vr = sectionForceStructData.dVr;
                    memberForce.Ms = sectionForceStructData.dMs;
                    memberForce.Mt = sectionForceStructData.dMt;
                    memberForce.Mr = sectionForceStructData.dMr;
                    memberForce.TransverseLoadr = sectionForceStructData.bIsTransverseLoadr ? ETransverseLoad.WithTransverseLoad : ETransverseLoad.WithoutTransverseLoad;
                    memberForce.TransverseLoadt = sectionForceStructData.bIsTransverseLoadt ? ETransverseLoad.WithTransverseLoad : ETransverseLoad.WithoutTransverseLoad;
                    memberForce.M1r = sectionForceStructData.dMajorStartMom;
                    memberForce.M1t = sectionForceStructData.dMinorStartMom;
                    memberForce.M2r = sectionForceStructData.dMomA;
                    memberForce.M3r = sectionForceStructData.dMomB;
                    memberForce.M4r = sectionForceStructData.dMomC;
                    memberForce.M5r = sectionForceStructData.dMajorEndMom;
                    memberForce.M5t = sectionForceStructData.dMinorEndMom;
                    memberForce.Mmax = sectionForceStructData.dMMaxr;
                    memberForce.Ng = sectionForceStructData.dNg;
                    // Uplift is never taken from the input and is always false here.
                    memberForce.IsUplift = false;
                    memberForce.IsSeismicProvisionApply = sectionForceStructData.bIsSeismicProvisionApply;
                    memberForce.Alpham = sectionForceStructData.dAlpham;
                }
                // Forces are keyed by the load case number from the force record, while physical
                // members are keyed by the load index passed with the criteria. The design loops
                // only find forces when these two numberings match.
                if (!this.m_ForcesPerLoadPerSection.ContainsKey(sectionForceStructData.iLoadCaseNo))
                {
                    this.m_ForcesPerLoadPerSection.Add(sectionForceStructData.iLoadCaseNo, new Dictionary<int, CForces>());
                }
                if (!this.m_ForcesPerLoadPerSection[sectionForceStructData.iLoadCaseNo].ContainsKey(sectionForceStructData.iSectionNo))
                {
                    this.m_ForcesPerLoadPerSection[sectionForceStructData.iLoadCaseNo].Add(sectionForceStructData.iSectionNo, m_Forces);
                }
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("setting section force for member at {0} : {1}"
                    , this.MemberNo
                    , ex.Message));
            }
        }
        /// <summary>
        /// Force at each section is set
        /// </summary>
        /// <param name="iSectionId">Section for which force has been set</param>
        public override void FillSectionForces(int iSectionId)
        {

        }
        /// <summary>
        /// Appends one torque record for the current load case. The list is created on first use
        /// and handed over by SetTorqueDataByLoadCase.
        /// </summary>
        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                MemberTorqueDataSTRUCT torqueStructData = (MemberTorqueDataSTRUCT)Marshal.PtrToStructure(torqueData, typeof(MemberTorqueDataSTRUCT));

                if (m_Torque == null)
                {
                    m_Torque = new List<MemberTorqueDataSTRUCT>();
                }
                m_Torque.Add(torqueStructData);
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}"
                    , this.MemberNo
                    , ex.Message));
            }
        }
        /// <summary>
        /// Files the gathered torque records under the load case number and starts a new list. If
        /// no torque was added, null is filed. A repeated load case number makes Add throw, and the
        /// exception is logged.
        /// </summary>
        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                {
                    m_Torques = new Dictionary<int, List<MemberTorqueDataSTRUCT>>();
                }
                m_Torques.Add(LoadCaseNo, m_Torque);
                m_Torque = null;
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("setting torque data for member at {0} : {1}"
                    , this.MemberNo
                    , ex.Message));
            }
        }
        /// <summary>
        /// Performs design of members based on design mode code check or design / selection
        /// </summary>
        public override void PerformDesign()
        {
            try
            {
                // The current profile table is reset before members are built or designed.
                this.ResetCurrentProfileTable();
                // Returns at once if criteria calls have already built the members.
                this.PopulateInternalMemberObjectList();
                if (this.m_PhysicalMemberList.Count > 0)
                {
                    // Design modes other than code check and selection do nothing.
                    switch (this.NZS340497Driver.DesignMode)
                    {
                        case MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                            this.PerformDesignCodeCheck();
                            break;
                        case MemberDesignEnums.DesignModeTypes.SelectionMode:
                            this.PerformDesignSelection();
                            break;
                    }
                }
                else
                {
                    // Logged both as an error and as a status message.
                    this.NZS340497Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    this.NZS340497Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                }
            }
            catch (Exception ex)
            {
                this.NZS340497Driver.LogExceptionMessage(string.Format("designing member at {0} : {1}", this.MemberNo, ex.Message));
                this.NZS340497Driver.LogStatusMessage(string.Format("designing member at {0} : {1}", this.MemberNo, ex.Message));

            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Creates CForces objects
        /// </summary>
        private CForces CreateForcesObject()
        {
            // Forces come from the design code object, so they match the member type it creates.
            return (this.NZS340497Driver.GetDesignCodeObject().CreateForces());
        }
        /// <summary>
        /// Populates list of internal members (Steel Design) for given section combinations
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            // An existing list is kept as built.
            if (this.m_PhysicalMemberList.Count > 0)
            {
                return;
            }
            SectionProfileTable profileTable = null;
            // Keeps the last entry enumerated. If there are no tables, profileTable stays null and
            // the access below throws inside the handler.
            foreach (KeyValuePair<int, SectionProfileTable> kvp in this.ProfileTables)
            {
                profileTable = kvp.Value;
            }
            try
            {
                for (int i = 0; i < this.NumOfLoadCases; i++)
                {
                    for (int j = 0; j < this.NumOfSections; j++)
                    {
                        if (profileTable.SectionList.Count == 0)
                        {
                            this.m_PhysicalMemberList.Add(i, null);
                            this.m_PhysicalMemberList[i].Add(j, null);
                        }
                        else
                        {
                            IMemberDesign97 phyMemDesign = this.NZS340497Driver.GetDesignCodeObject().CreateMember(
                                profileTable.SectionList[0],
                                this.m_Material,
                                this.MemberLength);
                            if (!this.m_PhysicalMemberList.ContainsKey(i))
                            {
                                this.m_PhysicalMemberList.Add(i, new Dictionary<int, IMemberDesign97>());
                            }
                            this.m_PhysicalMemberList[i].Add(j, phyMemDesign);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The same message is logged whatever the exception was.
                this.NZS340497Driver.LogExceptionMessage(
                    "No section in profiletable. Add a section first",
                    "PopulateInternalMemberObjectList");
            }
        }
        /// <summary>
        /// Populates list of internal members (Steel Design) for given load case and section combinations
        /// </summary>
        private void PopulateInternalMemberObjectListPerLoadPerSection(int iLoadIndex, int iSectIndex)
        {
            // Uses the last profile table enumerated, as PopulateInternalMemberObjectList does.
            SectionProfileTable profileTable = null;
            foreach (KeyValuePair<int, SectionProfileTable> kvp in this.ProfileTables)
            {
                profileTable = kvp.Value;
            }
            try
            {
                // The member is created before the key check, so for an existing load/section pair
                // the new object is dropped. Repeated criteria calls then update the member built
                // first.
                IMemberDesign97 phyMemDesign = this.NZS340497Driver.GetDesignCodeObject().CreateMember(
                     profileTable.SectionList[0],
                     this.m_Material,
                     this.MemberLength);
                if (!this.m_PhysicalMemberList.ContainsKey(iLoadIndex))
                {
                    this.m_PhysicalMemberList.Add(iLoadIndex, new Dictionary<int, IMemberDesign97>());
                }
                if (!this.m_PhysicalMemberList[iLoadIndex].ContainsKey(iSectIndex))
                {
                    this.m_PhysicalMemberList[iLoadIndex].Add(iSectIndex, phyMemDesign);
                }
            }
            catch (Exception)
            {
                this.NZS340497Driver.LogExceptionMessage(
                    "No section in profiletable. Add a section first",
                    "PopulateInternalMemberObjectListPerLoadPerSection");
            }
        }
        /// <summary>
        /// Perform code check
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            bool performedCodeCheck = false;
            int iLoadindex = 0;
            int iSectIndex = 0;
            MemberDesignInfoBase.SectionProfileTable profileTable = null;
            IMemberDesignResults97 designResults = null;
            List<NZS3404MemberDesignResultInfo> m_resultinfo = null;
            foreach (KeyValuePair<int, MemberDesignInfoBase.SectionProfileTable> kvp in this.ProfileTables)
            {
                profileTable = kvp.Value;
            }
            m_resultinfo = new List<NZS3404MemberDesignResultInfo>();
            foreach (KeyValuePair<int, Dictionary<int, IMemberDesign97>> kvp in this.m_PhysicalMemberList)
            {
                try
                {
                    iLoadindex = kvp.Key;
                    // A load index with no forces is counted as a failure and skipped, so the
                    // remaining load indices are still checked and collated.
                    if (!this.m_ForcesPerLoadPerSection.ContainsKey(kvp.Key))
                    {
                        performedCodeCheck = true;
                        continue;
                    }
                    foreach (KeyValuePair<int, IMemberDesign97> kvpInnerDict in kvp.Value)
                    {
                        try
                        {
                            iSectIndex = kvpInnerDict.Key;
                            // An early return is made when a section of this load index has no forces.
                            if (!this.m_ForcesPerLoadPerSection[kvp.Key].ContainsKey(kvpInnerDict.Key))
                            {
                                this.m_ForcesPerLoadPerSection = null;
                                return;
                            }
                            // The shared m_Forces field is reused to hold the forces of the pair
                            // being checked.
                            this.m_ForcesPerLoadPerSection[kvp.Key].TryGetValue(kvpInnerDict.Key, out m_Forces);
                            designResults = kvpInnerDict.Value.Check(m_Forces);
                            if (designResults != null)
                            {
                                NZS3404MemberDesignResultInfo resultInfo = new NZS3404MemberDesignResultInfo(this, NZS340497Driver);
                                // In code check mode every result carries the name of the first
                                // section of the last profile table enumerated, and
                                // SelectedSection stays unset.
                                resultInfo.DesignSectionName = profileTable.SectionList[0].Name;
                                resultInfo.ExtractResults(designResults, kvpInnerDict.Value.Criteria);
                                resultInfo.SetLoadAndSectionForPhysicalMembResult(iLoadindex, iSectIndex);
                                m_resultinfo.Add(resultInfo);
                            }
                            else
                            {
                                this.NZS340497Driver.LogErrorMessage(string.Format(
                                "Unable to extract design results for member at {0} for profile {1}"
                                , this.MemberNo
                                , kvpInnerDict.Key));
                                // performedCodeCheck is set on any failure, not on success. It
                                // ends true when at least one load/section pair failed to produce
                                // results.
                                if (performedCodeCheck == false)
                                {
                                    performedCodeCheck = true;
                                }
                            }
                        }

                        catch (Exception ex)
                        {
                            this.NZS340497Driver.LogExceptionMessage(
                                string.Format("code checking member at {0} for profile {1}: {2}"
                                , this.MemberNo
                                , kvpInnerDict.Key
                                , ex.Message));
                            if (performedCodeCheck == false)
                            {
                                performedCodeCheck = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.NZS340497Driver.LogExceptionMessage(
                        string.Format("code checking member at {0} for profile {1}: {2}"
                        , this.MemberNo
                        , kvp.Key
                        , ex.Message));
                    if (performedCodeCheck == false)
                    {
                        performedCodeCheck = true;
                    }
                }
            }
            // The design counts as completed only when no pair failed or threw.
            if (performedCodeCheck == false)
            {
                this.IsDesignCompleted = true;
            }
            else
            {
                this.IsDesignCompleted = false;
            }
            //Requested Functionality.
            //Select the critical physical member, Refill the section results and store it.
            CollateAllPhysicalResults(profileTable, m_resultinfo);
            // Drops material, forces and torques after collation. m_PhysicalMemberList is not
            // cleared, so a later PerformDesign call reuses the existing members.
            this.ClearDesignInputObjects();
        }
        /// <summary>
        /// Perform selection or design
        /// </summary>
        private void PerformDesignSelection()
        {
            bool performedCodeCheck = false;
            int iLoadindex = 0;
            int iSectIndex = 0;
            MemberDesignInfoBase.SectionProfileTable profileTable = null;
            List<NZS3404MemberDesignResultInfo> m_resultinfo = null;
            foreach (KeyValuePair<int, MemberDesignInfoBase.SectionProfileTable> kvp in this.ProfileTables)
            {
                profileTable = kvp.Value;
            }
            m_resultinfo = new List<NZS3404MemberDesignResultInfo>();
            foreach (KeyValuePair<int, Dictionary<int, IMemberDesign97>> kvp in this.m_PhysicalMemberList)
            {
                try
                {
                    iLoadindex = kvp.Key;
                    // A load index with no forces is counted as a failure and skipped, so the
                    // remaining load indices are still designed and collated.
                    if (!this.m_ForcesPerLoadPerSection.ContainsKey(iLoadindex))
                    {
                        performedCodeCheck = true;
                        continue;
                    }
                    foreach (KeyValuePair<int, IMemberDesign97> kvpInnerDict in kvp.Value)
                    {
                        try
                        {
                            iSectIndex = kvpInnerDict.Key;
                            // An early return is made when a section of this load index has no forces.
                            if (!this.m_ForcesPerLoadPerSection[iLoadindex].ContainsKey(iSectIndex))
                            {
                                this.m_ForcesPerLoadPerSection = null;
                                return;
                            }
                            this.m_ForcesPerLoadPerSection[iLoadindex].TryGetValue(iSectIndex, out m_Forces);
                            // Selection always searches ProfileTables[1], whichever table was
                            // enumerated last above. This also becomes the table handed to the
                            // collation step.
                            profileTable = this.ProfileTables[1];
                            IReadOnlyList<ISection> SecList = profileTable.SectionList.AsReadOnly();
                            // Design receives the whole section list as a read-only view together
                            // with MaxAllowableRatio. It returns the chosen section and its
                            // results as a pair.
                            Tuple<ISection, IMemberDesignResults97> Results = kvpInnerDict.Value.Design(m_Forces, this.MaxAllowableRatio, SecList);

                            if (Results != null && Results.Item1 != null && Results.Item2 != null)
                            {
                                NZS3404MemberDesignResultInfo resultInfo = new NZS3404MemberDesignResultInfo(this, NZS340497Driver);
                                resultInfo.DesignSectionName = Results.Item1.Name;
                                resultInfo.SelectedSection = Results.Item1;
                                resultInfo.ExtractResults(Results.Item2, kvpInnerDict.Value.Criteria);
                                resultInfo.SetLoadAndSectionForPhysicalMembResult(iLoadindex, iSectIndex);
                                m_resultinfo.Add(resultInfo);
                            }
                            else
                            {
                                this.NZS340497Driver.LogErrorMessage(string.Format(
                                "Unable to extract design results for member at {0} for profile {1}"
                                , this.MemberNo
                                , kvpInnerDict.Key));
                                // As in code check, the flag marks a failure and IsDesignCompleted
                                // ends false if any pair failed.
                                if (performedCodeCheck == false)
                                {
                                    performedCodeCheck = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            this.NZS340497Driver.LogExceptionMessage(
                                string.Format("selecting member at {0} for profile {1}: {2}"
                                , this.MemberNo
                                , kvpInnerDict.Key
                                , ex.Message));
                            if (performedCodeCheck == false)
                            {
                                performedCodeCheck = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.NZS340497Driver.LogExceptionMessage(
                        string.Format("selecting member at {0} for profile {1}: {2}"
                        , this.MemberNo
                        , kvp.Key
                        , ex.Message));
                    if (performedCodeCheck == false)
                    {
                        performedCodeCheck = true;
                    }
                }
            }
            if (performedCodeCheck == false)
            {
                this.IsDesignCompleted = true;
            }
            else
            {
                this.IsDesignCompleted = false;
            }
            //Requested Functionality.
            //Select the critical physical member, Refill the section results and store it.
            CollateAllPhysicalResults(profileTable, m_resultinfo);
            this.ClearDesignInputObjects();
        }

        #endregion
        /// <summary>
        /// This fucntion extract the Critical and the most stringent corresponding physical member results and set it to 
        /// member results info to be sent to the engine to display it in the reports.
        /// All the physical member results are tabulated with its corresponding member number, section number and load number
        /// and the SectionName, SectionIndex and Ratio are set in the physical member results and the most undesirable one 
        /// is extracted and its result is updated in the member results info to send the results to the engine for display.
        /// </summary>
        /// <param name="profileTable"> Contains the selected section list</param>
        /// <param name="m_resultinfo"> Contains physical member's design result</param>
        private void CollateAllPhysicalResults(MemberDesignInfoBase.SectionProfileTable profileTable, List<NZS3404MemberDesignResultInfo> m_resultinfo)
        {
            // Starts from default load case and seismic values with the first section's name. If
            // no results were gathered, these defaults are what gets stored.
            NZS3404MemberDesignResultInfo criticalResults = new NZS3404MemberDesignResultInfo(this, NZS340497Driver);
            criticalResults.DesignSectionName = profileTable.SectionList[0].Name;
            criticalResults.InitializeDefaultLoadCaseValues();
            criticalResults.InitializeDefaultSeismicResultValues();
            NZS340497FillMemberDesignResults fillDesignResults = new NZS340497FillMemberDesignResults();
            foreach (NZS3404MemberDesignResultInfo resultinfo in m_resultinfo)
            {
                try
                {
                    // physMemberNo is the position of this result in the list, found by search, so
                    // the entry at position 0 seeds every category and every later entry can only
                    // replace categories. This assumes each result object appears in the list only
                    // once.
                    int physMemberNo = m_resultinfo.IndexOf(resultinfo);
                    int iLoadNo = 0;
                    bool isCritFlag = false;
                    bool isDesignFlag = false;
                    if (physMemberNo == 0)
                    {
                        // The critical-section value is truncated to int and passed to the fill
                        // routine as its iLoadNo argument. Each category below does the same with
                        // its own critical-section field.
                        iLoadNo = (int)resultinfo._criticalResults.CriticalSection;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        //Retain the first physicalmember's result to clubed with corresponding newly added critical member
                        fillDesignResults.FillCriticalResults(resultinfo, criticalResults, iLoadNo);
                        //Intialize the filldesign result table with section and selectedsection
                        //Retain the first physicalmember's sectionname and selected section to clubed with corresponding newly added critical member
                        criticalResults.DesignSectionName = resultinfo.DesignSectionName;
                        // In code check mode this stays null, so the section comparison below is
                        // skipped and only the ratio rule applies.
                        criticalResults.SelectedSection = resultinfo.SelectedSection;
                    }
                    //From the second member onwards this check gets activated and compare for the largest selected section and proceed further based on the selected section
                    if (resultinfo.SelectedSection != null)
                    {
                        //If the selected section is greater the selected section of the newly fetched physical member's result then replace the values of section and selected section.
                        //in the filldesign results of the critical member
                        if (this.ProfileTables[1].SectionList.IndexOf(resultinfo.SelectedSection) > this.ProfileTables[1].SectionList.IndexOf(criticalResults.SelectedSection))
                        {
                            criticalResults.DesignSectionName = resultinfo.DesignSectionName;
                            criticalResults.SelectedSection = resultinfo.SelectedSection;
                            isDesignFlag = true;
                        }
                        //If the selected section is lesser the selected section of the newly fetched physical member's result then toggle on the crit flag
                        //the section name and selected section values will no be updated in the physical members results in the filldesign members result
                        //this will retain the previous physical member's section name and selected section values.
                        if (this.ProfileTables[1].SectionList.IndexOf(resultinfo.SelectedSection) < this.ProfileTables[1].SectionList.IndexOf(criticalResults.SelectedSection))
                        {
                            isCritFlag = true;
                        }
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        if (resultinfo._criticalResults.Ratio > criticalResults._criticalResults.Ratio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalResults.CriticalSection;
                            fillDesignResults.FillCriticalResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                    // The first result seeds each compression category with its own critical
                    // section.
                    if (physMemberNo == 0)
                    {
                        iLoadNo = (int)resultinfo._criticalCompressionResults.dCompSectCapacityCriticalSect;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        fillDesignResults.FillCompSectionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalCompressionResults.dMajorCompMembCapacityCriticalSect;
                        // Compression - Major Axis Major
                        fillDesignResults.FillCompMemberMajorResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalCompressionResults.dMinorCompMembCapacityCriticalSect;
                        // // Compression - Minor Axis Minor 
                        fillDesignResults.FillCompMemberMinorResults(resultinfo, criticalResults, iLoadNo);
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        // Compression - Section Capacity
                        if (resultinfo._criticalCompressionResults.dCompSectCapacityCriticalRatio > criticalResults._criticalCompressionResults.dCompSectCapacityCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalCompressionResults.dCompSectCapacityCriticalSect;
                            fillDesignResults.FillCompSectionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Compression - Member Capacity Major Axis Major
                        if (resultinfo._criticalCompressionResults.dMajorCompMembCapacityCriticalRatio > criticalResults._criticalCompressionResults.dMajorCompMembCapacityCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalCompressionResults.dMajorCompMembCapacityCriticalSect;
                            fillDesignResults.FillCompMemberMajorResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Compression - Member Capacity Minor Axis Minor
                        if (resultinfo._criticalCompressionResults.dMinorCompMembCapacityCriticalRatio > criticalResults._criticalCompressionResults.dMinorCompMembCapacityCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalCompressionResults.dMinorCompMembCapacityCriticalSect;
                            fillDesignResults.FillCompMemberMinorResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                    if (physMemberNo == 0)
                    {
                        iLoadNo = (int)resultinfo._criticalTensionResults.dTensileCriticalSection;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        //Tension
                        fillDesignResults.FillTensionYieldingResults(resultinfo, criticalResults, iLoadNo);
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        //Tension
                        if (resultinfo._criticalTensionResults.dTensileCriticalRatio > criticalResults._criticalTensionResults.dTensileCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalTensionResults.dTensileCriticalSection;
                            fillDesignResults.FillTensionYieldingResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                    if (physMemberNo == 0)
                    {
                        iLoadNo = (int)resultinfo._criticalShearResults.ShearMajorCriticalSect;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        //Shear Major Axis Major
                        fillDesignResults.FillMajorShearResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalShearResults.ShearMinorCriticalSect;
                        //Shear Minor Axis Minor
                        fillDesignResults.FillMinorShearResults(resultinfo, criticalResults, iLoadNo);
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        //Shear
                        //Major Axis Major
                        if (resultinfo._criticalShearResults.ShearMajorCriticalRatio > criticalResults._criticalShearResults.ShearMajorCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalShearResults.ShearMajorCriticalSect;
                            fillDesignResults.FillMajorShearResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Minor Axis Minor
                        if (resultinfo._criticalShearResults.ShearMinorCriticalRatio > criticalResults._criticalShearResults.ShearMinorCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalShearResults.ShearMinorCriticalSect;
                            fillDesignResults.FillMinorShearResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                    if (physMemberNo == 0)
                    {
                        iLoadNo = (int)resultinfo._criticalBendingResults.dMajorBendSectCapacityCriticalSect;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        //Bending - Section Capacity Major Axis Major
                        fillDesignResults.FillMajorBendingSectionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalBendingResults.dMinorBendSectCapacityCriticalSect;
                        //Bending - Section Capacity Minor Axis Minor
                        fillDesignResults.FillMinorBendingSectionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalBendingResults.dBendMembCapacityCriticalSect;
                        //Bending - Member Capacity Major Axis Major
                        fillDesignResults.FillBendingMemberResults(resultinfo, criticalResults, iLoadNo);
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        //Bending - Section Capacity Major Axis Major
                        if (resultinfo._criticalBendingResults.dMajorBendSectCapacityCriticalRatio > criticalResults._criticalBendingResults.dMajorBendSectCapacityCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalBendingResults.dMajorBendSectCapacityCriticalSect;
                            fillDesignResults.FillMajorBendingSectionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Bending - Section Capacity Minor Axis Minor
                        if (resultinfo._criticalBendingResults.dMinorBendSectCapacityCriticalRatio > criticalResults._criticalBendingResults.dMinorBendSectCapacityCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalBendingResults.dMinorBendSectCapacityCriticalSect;
                            fillDesignResults.FillMinorBendingSectionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Bending - Member Capacity Major Axis Major
                        if (resultinfo._criticalBendingResults.dBendMembCapacityCriticalRatio > criticalResults._criticalBendingResults.dBendMembCapacityCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalBendingResults.dBendMembCapacityCriticalSect;
                            fillDesignResults.FillBendingMemberResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                    if (physMemberNo == 0)
                    {
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMajorSectInteractionCriticalSect;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        //Interaction - Under uniaxial bending - Major Axis
                        fillDesignResults.FillSectionUniaxialMajorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMinorSectInteractionCriticalSect;
                        //Interaction - Under uniaxial bending - Minor Axis
                        fillDesignResults.FillSectionUniaxialMinorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dBiaxialSectInteractionCriticalSect;
                        //Interaction - Under biaxial bendning
                        fillDesignResults.FillSectionBiaxialBendInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMajorMembInPlaneCriticalSect;
                        //Interaction - Flexual Members - Member in plane - Major Axis
                        fillDesignResults.FillMemberInPlaneMajorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMinorMembInPlaneCriticalSect;
                        //Interaction - Flexual Members - Member in plane - Minor Axis
                        fillDesignResults.FillMemberInPlaneMinorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMembOutOfPlaneCompCriticalSect;
                        //Interaction - Flexual Members - Member Out of plane
                        fillDesignResults.FillMemberOutOfPlaneCompInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMembOutOfPlaneTenCriticalSect;
                        //Interaction - Flexual Members - Member Out of plane
                        fillDesignResults.FillMemberOutOfPlaneTenInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMembBiaxialTenCriticalSect;
                        //Interaction - Flexual Members - Biaxial bending in tension
                        fillDesignResults.FillMemberBiaxialTenInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalInteractionResults.dMembBiaxialCompCriticalSect;
                        //Interaction - Flexual Members - Biaxial bending in compression
                        fillDesignResults.FillMemberBiaxialCompInteractionResults(resultinfo, criticalResults, iLoadNo);
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        //Interation - Under uniaxial bending - Major Axis
                        if (resultinfo._criticalInteractionResults.dMajorSectInteractionCriticalRatio > criticalResults._criticalInteractionResults.dMajorSectInteractionCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMajorSectInteractionCriticalSect;
                            fillDesignResults.FillSectionUniaxialMajorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Under uniaxial bending - Minor Axis
                        if (resultinfo._criticalInteractionResults.dMinorSectInteractionCriticalRatio > criticalResults._criticalInteractionResults.dMinorSectInteractionCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMinorSectInteractionCriticalSect;
                            fillDesignResults.FillSectionUniaxialMinorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Under biaxial bending
                        if (resultinfo._criticalInteractionResults.dBiaxialSectInteractionCriticalRatio > criticalResults._criticalInteractionResults.dBiaxialSectInteractionCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dBiaxialSectInteractionCriticalSect;
                            fillDesignResults.FillSectionBiaxialBendInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Flexual Members - Member in plane - Major Axis
                        if (resultinfo._criticalInteractionResults.dMajorMembInPlaneCriticalRatio > criticalResults._criticalInteractionResults.dMajorMembInPlaneCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMajorMembInPlaneCriticalSect;
                            fillDesignResults.FillMemberInPlaneMajorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Flexual Members - Member in plane - Minor Axis
                        if (resultinfo._criticalInteractionResults.dMinorMembInPlaneCriticalRatio > criticalResults._criticalInteractionResults.dMinorMembInPlaneCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMinorMembInPlaneCriticalSect;
                            fillDesignResults.FillMemberInPlaneMinorInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Flexual Members - Member out of plane in compression
                        if (resultinfo._criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio > criticalResults._criticalInteractionResults.dMembOutOfPlaneCompCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMembOutOfPlaneCompCriticalSect;
                            fillDesignResults.FillMemberOutOfPlaneCompInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Flexual Members - Member out of plane in tension
                        if (resultinfo._criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio > criticalResults._criticalInteractionResults.dMembOutOfPlaneTenCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMembOutOfPlaneTenCriticalSect;
                            fillDesignResults.FillMemberOutOfPlaneTenInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Flexual Members - Biaxial bending in tension
                        if (resultinfo._criticalInteractionResults.dMembBiaxialTenCriticalRatio > criticalResults._criticalInteractionResults.dMembBiaxialTenCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMembBiaxialTenCriticalSect;
                            fillDesignResults.FillMemberBiaxialTenInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Interaction - Flexual Members - Biaxial bending in compression
                        if (resultinfo._criticalInteractionResults.dMembBiaxialCompCriticalRatio > criticalResults._criticalInteractionResults.dMembBiaxialCompCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalInteractionResults.dMembBiaxialCompCriticalSect;
                            fillDesignResults.FillMemberBiaxialCompInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                    if (physMemberNo == 0)
                    {
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxFyCriticalSect;
                        //Intialize filldesign result table with corresponding loadnumber and physical member details
                        //Seismic - Testing For Yield - Max. Yield Limit Fy
                        fillDesignResults.FillSeismicMaxFyLimitResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxFyByFuCriticalSect;
                        //Seismic - Testing For Yield - Max. Yield Limit Fy/Fu
                        fillDesignResults.FillSeismicMaxFyByFuLimitResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxElemSlenZCriticalSect;
                        //Seismic - Testing For Yield - Element Slenderness - Z-Axis
                        fillDesignResults.FillSeismicElementSlendernessZResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxElemSlenYCriticalSect;
                        //Seismic - Testing For Yield - Element Slenderness - Y-Axis
                        fillDesignResults.FillSeismicElementSlendernessYResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMinWebThkCriticalSect;
                        //Seismic - Testing For Yield - Testing For Web Thickness
                        fillDesignResults.FillSeismicMinWebThkReqResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxAxialForceRatio_a_Sect;
                        //Seismic - AS3990 - Testing For Axial Load - Ratio a
                        fillDesignResults.FillSeismicMaxAxialForceRatio_a_Results(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxAxialForceRatio_b_Sect;
                        //Seismic - AS3990 - Testing For Axial Load - Ratio b
                        fillDesignResults.FillSeismicMaxAxialForceRatio_b_Results(resultinfo, criticalResults, iLoadNo);

                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxAxialForceRatio_c_Sect;
                        //Seismic - AS3990 - Testing For Axial Load - Ratio c
                        fillDesignResults.FillSeismicMaxAxialForceRatio_c_Results(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMsvzCritcalSect;
                        //Seismic - AS3990 - Ratio ( Msv, z/ 140 Zey. Fyb ) < =1
                        fillDesignResults.FillSeismicShearYBendZInteractionResults(resultinfo, criticalResults, iLoadNo);
                        iLoadNo = (int)resultinfo._criticalSeismicResults.dMsvyCritcalSect;
                        //Seismic - AS3990 - Ratio ( Msv, y/ 140 Zey. Fyb ) < =1
                        fillDesignResults.FillSeismicShearZBendYInteractionResults(resultinfo, criticalResults, iLoadNo);
                    }
                    // Runs for every result, including those skipped by isCritFlag, and outside
                    // the ratio rule. A value of 1 from any physical member is copied to the
                    // critical result, and no other value ever overwrites it.
                    if (resultinfo._criticalSeismicResults.IsFabricationPass == 1)
                    {
                        criticalResults._criticalSeismicResults.IsFabricationPass = resultinfo._criticalSeismicResults.IsFabricationPass;
                    }
                    if (resultinfo._criticalSeismicResults.IsSectionSymmetryPass == 1)
                    {
                        criticalResults._criticalSeismicResults.IsSectionSymmetryPass = resultinfo._criticalSeismicResults.IsSectionSymmetryPass;
                    }
                    //For the valid physical member result update all the results in the critical member with corresponding loadcase and physicalmember info
                    if (physMemberNo > 0 && !(isCritFlag))
                    {
                        //If the critical ratio is greater than the newly added critical member ratio values extracted for that member then update the 
                        // the results with corresponding lod number and physical flags in the filldesign result table.
                        //Seismic - Testing For Yield - Element Slenderness - Z-Axis
                        if (resultinfo._criticalSeismicResults.dMaxElemSlenZCriticalRatio > criticalResults._criticalSeismicResults.dMaxElemSlenZCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxElemSlenZCriticalSect;
                            fillDesignResults.FillSeismicElementSlendernessZResults(resultinfo, criticalResults, iLoadNo);
                        }

                        //Seismic - Testing For Yield - Element Slenderness - Y-Axis
                        if (resultinfo._criticalSeismicResults.dMaxElemSlenYCriticalRatio > criticalResults._criticalSeismicResults.dMaxElemSlenYCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxElemSlenYCriticalSect;
                            fillDesignResults.FillSeismicElementSlendernessYResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - Testing For Yield - Max. Yield Limit Fy
                        if (resultinfo._criticalSeismicResults.dMaxFyCriticalRatio > criticalResults._criticalSeismicResults.dMaxFyCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxFyCriticalSect;
                            fillDesignResults.FillSeismicMaxFyLimitResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - Testing For Yield - Max. Yield Limit Fy/Fu
                        if (resultinfo._criticalSeismicResults.dMaxFyByFuCriticalRatio > criticalResults._criticalSeismicResults.dMaxFyByFuCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxFyByFuCriticalSect;
                            fillDesignResults.FillSeismicMaxFyByFuLimitResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - Testing For Yield - Testing For Web Thickness
                        if (resultinfo._criticalSeismicResults.dMinWebThkCriticalRatio > criticalResults._criticalSeismicResults.dMinWebThkCriticalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMinWebThkCriticalSect;
                            fillDesignResults.FillSeismicMinWebThkReqResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - AS3990 - Testing For Axial Load - Ratio a
                        if (resultinfo._criticalSeismicResults.dMaxAxialForceRatio_a_Ratio > criticalResults._criticalSeismicResults.dMaxAxialForceRatio_a_Ratio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxAxialForceRatio_a_Sect;
                            fillDesignResults.FillSeismicMaxAxialForceRatio_a_Results(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - AS3990 - Testing For Axial Load - Ratio b
                        if (resultinfo._criticalSeismicResults.dMaxAxialForceRatio_b_Ratio > criticalResults._criticalSeismicResults.dMaxAxialForceRatio_b_Ratio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxAxialForceRatio_b_Sect;
                            fillDesignResults.FillSeismicMaxAxialForceRatio_b_Results(resultinfo, criticalResults, iLoadNo);
                        }

                        //Seismic - AS3990 - Testing For Axial Load - Ratio c
                        if (resultinfo._criticalSeismicResults.dMaxAxialForceRatio_c_Ratio > criticalResults._criticalSeismicResults.dMaxAxialForceRatio_c_Ratio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMaxAxialForceRatio_c_Sect;
                            fillDesignResults.FillSeismicMaxAxialForceRatio_c_Results(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - AS3990 - Ratio ( Msv, z/ 140 Zey. Fyb ) < =1
                        if (resultinfo._criticalSeismicResults.dMsvzCritcalRatio > criticalResults._criticalSeismicResults.dMsvzCritcalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMsvzCritcalSect;
                            fillDesignResults.FillSeismicShearYBendZInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                        //Seismic - AS3990 - Ratio ( Msv, y/ 140 Zey. Fyb ) < =1
                        if (resultinfo._criticalSeismicResults.dMsvyCritcalRatio > criticalResults._criticalSeismicResults.dMsvyCritcalRatio | isDesignFlag == true)
                        {
                            iLoadNo = (int)resultinfo._criticalSeismicResults.dMsvyCritcalSect;
                            fillDesignResults.FillSeismicShearZBendYInteractionResults(resultinfo, criticalResults, iLoadNo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.NZS340497Driver.LogExceptionMessage(
                       string.Format("Extracting Physical Members Results at {0} : {1}"
                       , this.MemberNo
                       , ex.Message));
                }
            }
            //Requirement set. If the critical member's selected section is empty set it to the first section in the profile table.
            if (criticalResults.SelectedSection == null)
            {
                criticalResults.SelectedSection = this.ProfileTables[1].SectionList[0];
            }
            // Stored under key 1. This is outside the per-result handler, so an exception here
            // reaches the handler in PerformDesign and ClearDesignInputObjects is then not called.
            this.MemberResultInfoList.Add(1, criticalResults);
        }
    }
}
