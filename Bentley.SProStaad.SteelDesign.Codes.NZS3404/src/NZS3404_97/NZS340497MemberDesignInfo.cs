/*
 * Turns one member's design input, received as unmanaged pointers, into NZS 3404:1997 code-library
 * objects, then runs either a code check or a section selection and stores the results.
 * SetMaterialProperty and SetSectionProperty fill the material and the base profile tables. The
 * first SetDesignCriteria or PerformDesign call then builds one code member per profile table, so
 * material and sections must arrive before either. Forces for every load case build up in one
 * shared CForces object. Torque records are grouped per load case. Every public entry point
 * catches its exceptions and logs them through the driver instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using SteelSectionsLibrary;
using Bentley.Str.NzsSteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97;
using DesignCode = Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using MemberDesignInputStructs = Bentley.SProStaad.SteelDesign.Common.MemberDesignInputStructs;
using NZS3404_97DesignInputDataStructs = Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97.NZS340497DesignInputDataStructs;

namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    public class NZS340497MemberDesignInfo : Common.MemberDesignInfoBase
    {
        /// <summary>
        /// One forces container shared by every profile. It is created on the first force record,
        /// passed to each Check or Design call, and dropped after design.
        /// </summary>
        private CForces m_Forces;
        /// <summary>
        /// Torque records gathered for the load case in progress, until SetTorqueDataByLoadCase
        /// files them under a load case number.
        /// </summary>
        private List<MemberDesignInputStructs.MemberTorqueDataSTRUCT> m_Torque;
        /// <summary>
        /// Filed torque lists keyed by load case number; a value can be null when no torque arrived
        /// for that case.
        /// </summary>
        private Dictionary<int, List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>> m_Torques;
        /// <summary>
        /// Material handed to CreateMember. Members are built only once, so a material set after
        /// they exist does not reach them.
        /// </summary>
        private CMaterial m_Material;
        /// <summary>
        /// Code-library members keyed by the same keys as ProfileTables. ClearDesignInputObjects
        /// does not touch this list, so members survive between design runs.
        /// </summary>
        private readonly Dictionary<int, IMemberDesign97> m_MemberList;

        #region Constructor

        public NZS340497MemberDesignInfo(long memberNo, NZS340497MemberDesignDriver ownerDriver)
            : base(memberNo, ownerDriver)
        {
            m_MemberList = new Dictionary<int, IMemberDesign97>();
        }
        
        /// <summary>
        /// Get a reference to the NZS340 design driver object
        /// </summary>
        private NZS340497MemberDesignDriver NZS340497Driver => DesignDriver as NZS340497MemberDesignDriver;

        /// <summary>
        /// Releases material, forces and torque after a design run. The member list and the profile
        /// tables are kept, so forces must be sent again before another design.
        /// </summary>
        private void ClearDesignInputObjects()
        {
            m_Material = null;
            m_Forces = null;
            m_Torque = null;
            m_Torques = null;
        }

        #endregion

        #region Designoverrides

        public override void SetMaterialProperty(IntPtr materialData)
        {
            try
            {
                // If the lookup throws, the failure is logged with the member number and
                // m_Material keeps its previous value.
                m_Material = NZS340497Driver.GetMaterialObjectFromTable(materialData);
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"setting material for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetSectionProperty(IntPtr sectionData)
        {
            try
            {
                // A null section is skipped without logging, so the profile tables get no entry
                // for it.
                var section = NZS340497Driver.GetSectionObjectFromTable(sectionData);

                if (section != null)
                {
                    AddSectionToProfileTable(section);
                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"setting section property for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetDesignCriteria(IntPtr criteriaData)
        {
            try
            {
                //FIRST ALWAYS POPULATE THE CODE LIBRARY MEMBER OBJECT
                PopulateInternalMemberObjectList();

                // PtrToStructure copies the criteria from unmanaged memory, so the managed struct
                // layout must match the caller's layout exactly.
                var criteriaStruct = (NZS3404_97DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT)Marshal.PtrToStructure(criteriaData, typeof(NZS3404_97DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT));

                //NOW UPDATE DESIGN CRITERIA PARAMETERS FOR ALL SECTION PROFILES AND MAP TO INTERNAL CODE OBJECTS
                foreach (var member in m_MemberList)
                {
                    var memberObj = member.Value;

                    // CreateMember can give null; such profiles get no criteria and are later
                    // dereferenced directly by the design routines.
                    if (memberObj == null) continue;

                    // The profile table is looked up under the same key that created the member.
                    // If any member throws, the outer catch ends the loop and later profiles keep
                    // their previous criteria.
                    SetDesignCriteriaForMember(criteriaStruct, ProfileTables[member.Key], memberObj);
                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"setting design criteria for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetSectionForceByLoadCase(IntPtr forceData)
        {
            try
            {
                //MARSHAL THE DATA
                var forceStruct = (NZS3404_97DesignInputDataStructs.NZS_SectionForceDataSTRUCT)Marshal.PtrToStructure(forceData, 
                                                        typeof(NZS3404_97DesignInputDataStructs.NZS_SectionForceDataSTRUCT));

                //CREATE INTERNAL FORCE OBJECTS TO ADD DESIGN INPUTS
                if (m_Forces == null)
                {
                    // Created lazily on the first force of the run; later load cases and sections
                    // add to the same object.
                    m_Forces = CreateForcesObject();
                }

                //ADD FORCE TO CASE INTERNAL DICTIONALY
                AddForceIndexDataToTable(forceStruct.index, forceStruct.iLoadCaseNo, forceStruct.iSectionNo);

                // The index has already been recorded in the base table at this point. If Add
                // gives null, the method returns, so the index stays registered but has no mapped
                // force values.
                var codeForce = m_Forces.Add(forceStruct.index);

                if (codeForce == null) return;

                //MAP FORCE INPUTS TO INTERNAL CODE OBJECTS
                codeForce.Ps = forceStruct.dPs; // Axial Force
                codeForce.Vt = forceStruct.dVt; // Minor Shear Force
                codeForce.Vr = forceStruct.dVr; // Major Shear Force
                codeForce.Ms = forceStruct.dMs; // Axial Moment
                codeForce.Mt = forceStruct.dMt; // Minor Moment
                codeForce.Mr = forceStruct.dMr; // Major Moment
                // Boolean flags become the code enum: true gives WithTransverseLoad and false
                // gives WithoutTransverseLoad, separately for each axis.
                codeForce.TransverseLoadr = forceStruct.bIsTransverseLoadr ? ETransverseLoad.WithTransverseLoad : ETransverseLoad.WithoutTransverseLoad;
                codeForce.TransverseLoadt = forceStruct.bIsTransverseLoadt ? ETransverseLoad.WithTransverseLoad : ETransverseLoad.WithoutTransverseLoad;

                // M1 is the start moment and M5 the end moment. Both are given for the major (r)
                // and minor (t) axes.
                codeForce.M1r = forceStruct.dMajorStartMom;
                codeForce.M1t = forceStruct.dMinorStartMom;

                // The intermediate moments M2 to M4 are given for the major axis only, taken in
                // order from dMomA, dMomB and dMomC.
                codeForce.M2r = forceStruct.dMomA;
                codeForce.M3r = forceStruct.dMomB;
                codeForce.M4r = forceStruct.dMomC;

                codeForce.M5r = forceStruct.dMajorEndMom;
                codeForce.M5t = forceStruct.dMinorEndMom;
                codeForce.Mmax = forceStruct.dMMaxr;

                codeForce.Ng = forceStruct.dNg;
                // Uplift is always set to false here, whatever the incoming struct holds.
                codeForce.IsUplift = false;
                codeForce.IsSeismicProvisionApply = forceStruct.bIsSeismicProvisionApply;
                codeForce.Alpham = forceStruct.dAlpham;
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"setting section force for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
            try
            {
                var torqueStruct = (MemberDesignInputStructs.MemberTorqueDataSTRUCT)Marshal.PtrToStructure(torqueData, 
                                                                                typeof(MemberDesignInputStructs.MemberTorqueDataSTRUCT));
                // The list is created lazily, so the first torque record after a filing starts a
                // fresh list.
                if (m_Torque == null)
                {
                    m_Torque = new List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>();
                }

                // Records are kept in arrival order. They are grouped only when
                // SetTorqueDataByLoadCase is called.
                m_Torque.Add(torqueStruct);
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"setting torque data for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
            try
            {
                if (m_Torques == null)
                {
                    m_Torques =
                    new Dictionary<int, List<MemberDesignInputStructs.MemberTorqueDataSTRUCT>>();
                }

                // Dictionary.Add throws ArgumentException for a load case number already filed.
                // That is logged, and the reset below is skipped, so the pending records carry
                // into the next case.
                m_Torques.Add(LoadCaseNo, m_Torque);

                // The list object now belongs to the dictionary. Clearing the field makes the next
                // load case start a new list instead of adding to the filed one.
                m_Torque = null;
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"setting torque data for member at {MemberNo} : {ex.Message}");
            }
        }

        public override void PerformDesign()
        {
            try
            {
                ResetCurrentProfileTable();

                //FIRST ALWAYS POPULATE THE CODE LIBRARY MEMBER OBJECT
                PopulateInternalMemberObjectList();

                // With no members (no profiles, or creation failed), the method logs and returns
                // without touching IsDesignCompleted.
                if (m_MemberList.Count <= 0)
                {
                    NZS340497Driver.LogErrorMessage("No members in the list. Unable to perform design.");
                    NZS340497Driver.LogStatusMessage("No members in the list. Unable to perform design.");
                    return;
                }

                // Any design mode other than code check or selection does nothing and leaves the
                // design state unchanged.
                switch (NZS340497Driver.DesignMode)
                {
                    case Common.MemberDesignEnums.DesignModeTypes.CodeCheckMode:
                        PerformDesignCodeCheck();
                        break;
                    case Common.MemberDesignEnums.DesignModeTypes.SelectionMode:
                        PerformDesignSelection();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                NZS340497Driver.LogExceptionMessage($"designing member at {MemberNo} : {ex.Message}");
                NZS340497Driver.LogStatusMessage($"Exception occurred designing member at {MemberNo} : {ex.Message}");
            }
        }

        public override int PermanentBytesPerMember()
        {
            // No per-member or per-load-case scratch storage is requested from the caller.
            return 0;
        }

        public override int TaskBytesPerLoadCase()
        {
            return 0;
        }

        private CForces CreateForcesObject()
        {
            return NZS340497Driver.GetDesignCodeObject().CreateForces();
        }

        /// <summary>
        /// Builds one code member per profile table from the table's first section, the current
        /// m_Material and MemberLength. It runs only once, because it returns as soon as the list
        /// has members.
        /// </summary>
        private void PopulateInternalMemberObjectList()
        {
            //return if code library member objects are already populated

            if (m_MemberList.Count > 0)
            {
                return;
            }

            try
            {
                foreach (var profileTable in ProfileTables)
                {
                    var profile = profileTable.Value;

                    // An empty SectionList throws here. The catch clears the list, so no partial
                    // set remains. For example, with three tables where the second is empty, the
                    // first member is added, then removed, and PerformDesign later reports no
                    // members.
                    IMemberDesign97 member = NZS340497Driver.GetDesignCodeObject().CreateMember(profile.SectionList[0], m_Material, MemberLength);

                    m_MemberList.Add(profileTable.Key, member);
                }
            }
            catch (Exception)
            {
                m_MemberList.Clear();
                NZS340497Driver.LogExceptionMessage("No section in profiletable. Add a section first");
            }
        }

        /// <summary>
        /// Copies the criteria onto one code member. The r axis takes the Z inputs and the t axis
        /// the Y inputs, except where channel handling changes that below.
        /// </summary>
        private static void SetDesignCriteriaForMember(
                NZS3404_97DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT criteriaStruct,
                SectionProfileTable profileTable,
                IMemberDesign97 memberObj)
        {
            // Members without a criteria object are left unchanged.
            if (memberObj.Criteria == null) return;

            //Common
            memberObj.Criteria.RestraintArrangementTop = (DesignCode.ERestraintArrangement)criteriaStruct.TopFlangeRestArrangement;
            // These enum values are converted by number, so the integer codes in the struct must
            // match the code library's enum ordering.
            memberObj.Criteria.RestraintArrangementBottom = (DesignCode.ERestraintArrangement)criteriaStruct.BottomFlangeRestArrangement;
            memberObj.Criteria.LoadLongitudinalPosition = (DesignCode.ELoadLongitudinalPosition)criteriaStruct.LoadLongitudinalPosition;
            memberObj.Criteria.EndsWithLateralRotationRestraintsTop = (DesignCode.EEndsWithLateralRotationRestraints)criteriaStruct.EndsWithLateralRotationalRestraintsAtTop;
            memberObj.Criteria.EndsWithLateralRotationRestraintsBottom = (DesignCode.EEndsWithLateralRotationRestraints)criteriaStruct.EndsWithLateralRotationalRestraintsAtBottom;
            memberObj.Criteria.LoadHeightPosition = (DesignCode.ELoadHeightPosition)criteriaStruct.LoadHeightPosition;
            memberObj.Criteria.FrameTyper = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeZ;
            memberObj.Criteria.FrameTypet = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeY;
            memberObj.Criteria.FrameShaper = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeZ;
            memberObj.Criteria.FrameShapet = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeY;
            memberObj.Criteria.CompressionRestraintArrangementr = (DesignCode.ECompressionRestraintArrangement)criteriaStruct.CompressionEndConditionsZ;
            memberObj.Criteria.CompressionRestraintArrangementt = (DesignCode.ECompressionRestraintArrangement)criteriaStruct.CompressionEndConditionsY;
            // This category is converted by name rather than by number. A name with no match
            // throws ArgumentException, which the caller's catch logs before it stops the criteria
            // loop.
            memberObj.Criteria.ResidualStressCategory = (DesignCode.EResidualStressCategory)Enum.Parse(typeof(DesignCode.EResidualStressCategory), criteriaStruct.ResidualStressCategory.ToString());
            memberObj.Criteria.AnalysisType = (DesignCode.EAnalysisType)criteriaStruct.AnalysisType;

            //user defined parameters
            if (criteriaStruct.SpacingBetweenStiffeners > 0.0)
            {
                // Factors and spacings are copied only when positive. Zero or a negative value
                // leaves whatever the code member already holds.
                memberObj.Criteria.SpacingBetweenStiffeners = criteriaStruct.SpacingBetweenStiffeners;
            }
            if (criteriaStruct.KteAxialTension > 0.0)
            {
                memberObj.Criteria.KteAxialTension = criteriaStruct.KteAxialTension;
            }

            // These lengths and hs are copied unconditionally, so zero values from the struct
            // replace existing ones.
            memberObj.Criteria.hs = criteriaStruct.hs;
            memberObj.Criteria.Lz = criteriaStruct.Ltor;
            memberObj.Criteria.UnbracedLengthBendingTop = criteriaStruct.UNT;
            memberObj.Criteria.UnbracedLengthBendingBot = criteriaStruct.UNB;
            memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLenthCompZ;
            memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLenthCompY;

            // General mapping: ker comes from Kez and ket from Key, each only when positive.
            if (criteriaStruct.Kez > 0.0)
            {
                memberObj.Criteria.ker = criteriaStruct.Kez;
            }
            if (criteriaStruct.Key > 0.0)
            {
                memberObj.Criteria.ket = criteriaStruct.Key;
            }

            memberObj.Criteria.FullLateralRestraint = criteriaStruct.IsFullLateralRestrained;

            if (criteriaStruct.KtBending > 0.0)
            {
                memberObj.Criteria.ktBending = criteriaStruct.KtBending;
            }
            if (criteriaStruct.KlBending > 0.0)
            {
                memberObj.Criteria.klBending = criteriaStruct.KlBending;
            }
            if (criteriaStruct.KrBending > 0.0)
            {
                memberObj.Criteria.krBending = criteriaStruct.KrBending;
            }

            // The ductility category and the net section factors are also copied unconditionally,
            // with no positive-only guard.
            memberObj.Criteria.MemberDuctileCategory = (DesignCode.EMemberDuctileCategory)criteriaStruct.MemberDuctileCategory;
            memberObj.Criteria.NetSectionFactorTension = criteriaStruct.NetSectionFactorTension;
            memberObj.Criteria.NetSectionFactorCompression = criteriaStruct.NetSectionFactorCompression;

            //shape specific parameters
            //SET DESIGN CRITERIA FOR CHANNEL SECTION (INDEX 6)
            if (profileTable.SectionList[0].Shape == EShape.Channel)
            {
                //Channel specific parameters
                if (criteriaStruct.Key > 0.0)
                {
                    // Channels swap the Z and Y inputs. For example, with Kez=0.85 and Key=1.0,
                    // ker becomes 1.0 and ket 0.85. With Key=0, ker keeps the 0.85 set above, and
                    // ket also becomes 0.85.
                    memberObj.Criteria.ker = criteriaStruct.Key;
                }
                if (criteriaStruct.Kez > 0.0)
                {
                    memberObj.Criteria.ket = criteriaStruct.Kez;
                }
                //swapping of parameters occur for channel, read documentation for more details
                memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLenthCompY;
                // Compression lengths, frame types and frame shapes are swapped the same way as
                // the effective length factors.
                memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLenthCompZ;
                memberObj.Criteria.FrameTyper = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeY;
                memberObj.Criteria.FrameTypet = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeZ;
                memberObj.Criteria.FrameShaper = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeY;
                memberObj.Criteria.FrameShapet = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeZ;

                // If axis of symmetry is y-axis (IrrP < IttP), swap the Kef and Klf value
                if (profileTable.SectionList[0].IrrP < profileTable.SectionList[0].IttP)
                {
                    // When IrrP < IttP (for example 100 against 400), this block restores the
                    // general Z-to-r and Y-to-t mapping. Only channels with IrrP >= IttP keep the
                    // swap.
                    if (criteriaStruct.Kez > 0.0)
                    {
                        memberObj.Criteria.ker = criteriaStruct.Kez;
                    }
                    if (criteriaStruct.Key > 0.0)
                    {
                        memberObj.Criteria.ket = criteriaStruct.Key;
                    }
                    memberObj.Criteria.UnbracedLengthCompressionr = criteriaStruct.UnbracedLenthCompZ;
                    memberObj.Criteria.UnbracedLengthCompressiont = criteriaStruct.UnbracedLenthCompY;
                    memberObj.Criteria.FrameTyper = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeZ;
                    memberObj.Criteria.FrameTypet = (DesignCode.EFrameType)criteriaStruct.MemberFrameTypeY;
                    memberObj.Criteria.FrameShaper = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeZ;
                    memberObj.Criteria.FrameShapet = (DesignCode.EFrameShape)criteriaStruct.MemberFrameShapeY;
                }
            }
        }

        /// <summary>
        /// Checks each profile's first section against the shared forces and stores a result per
        /// profile key. A failure in one profile is logged, and the loop goes on to the next.
        /// </summary>
        private void PerformDesignCodeCheck()
        {
            var designError = false;

            //PERFORM MEMBER CODE CHECK FOR ALL PROFILES
            foreach (var member in m_MemberList)
            {
                try
                {
                    var profileTable = ProfileTables[member.Key];

                    // A null check result is treated as a failure, just like an exception.
                    var memberDesignRslt = member.Value.Check(m_Forces);

                    if (memberDesignRslt != null)
                    {
                        //EXTRACT DATA FROM DESIGN RESULTS
                        var memberResultInfo = new NZS3404MemberDesignResultInfo(this, NZS340497Driver)
                        {
                            DesignSectionName = profileTable.SectionList[0].Name,
                            SelectedSection = profileTable.SectionList[0]
                        };

                        memberResultInfo.ExtractResults(memberDesignRslt, member.Value.Criteria);
                        // Results are keyed by profile key, the same key used for m_MemberList and
                        // ProfileTables.
                        MemberResultInfoList.Add(member.Key, memberResultInfo);
                    }
                    else
                    {
                        NZS340497Driver.LogErrorMessage($"Unable to extract design results for member at {MemberNo} for profile {member.Key}");
                        // Once set, the error flag stays set. A single failing profile makes the
                        // whole design incomplete, even though the other profiles' results are
                        // still stored.
                        if (!designError)
                        {
                            designError = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    NZS340497Driver.LogExceptionMessage($"code checking member at {MemberNo} for profile {member.Key}: {ex.Message}");
                    if (!designError)
                    {
                        designError = true;
                    }
                }
            }

            // Completion is true only when every profile produced a result. The inputs are cleared
            // afterwards either way.
            if (designError == false)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            //FREE OUT INPUT OBJECTS HELD IN MEMORY
            ClearDesignInputObjects();
        }

        /// <summary>
        /// For each profile, asks the code member to choose a section from all of that table's
        /// sections, within MaxAllowableRatio, and stores the chosen section with its result.
        /// </summary>
        private void PerformDesignSelection()
        {
            var designError = false;

            foreach (var member in m_MemberList)
            {
                try
                {
                    var profileTable = ProfileTables[member.Key];

                    // A read-only view of the table's whole section list is passed, not just the
                    // first section used to build the member.
                    ReadOnlyCollection<ISection> designSections = profileTable.SectionList.AsReadOnly();

                    // Item1 of the returned pair is the chosen section and Item2 its design
                    // result; the design result is combined with the member's criteria to build
                    // the stored result.
                    var memberSelectRslt = member.Value.Design(m_Forces, MaxAllowableRatio, designSections);

                    // A selection result with a missing section or missing result is skipped
                    // and marks an error, so IsDesignCompleted stays false.
                    if (memberSelectRslt != null && memberSelectRslt.Item1 != null && memberSelectRslt.Item2 != null)
                    {
                        //EXTRACT DATA FROM DESIGN RESULTS
                        var memberResultInfo = new NZS3404MemberDesignResultInfo(this, NZS340497Driver)
                        {
                            DesignSectionName = memberSelectRslt.Item1.Name,
                            SelectedSection = memberSelectRslt.Item1
                        };
                        // Results are extracted with the same criteria the member was designed
                        // with, as in the code check.
                        memberResultInfo.ExtractResults(memberSelectRslt.Item2, member.Value.Criteria);
                        MemberResultInfoList.Add(member.Key, memberResultInfo);
                    }
                    else
                    {
                        NZS340497Driver.LogErrorMessage($"Unable to extract design results for member at {MemberNo} for profile {member.Key}");
                        if (!designError)
                        {
                            designError = true;
                        }
                    }
                    
                }
                catch(Exception ex)
                {
                    NZS340497Driver.LogExceptionMessage($"selecting member at {MemberNo} for profile {member.Key}: {ex.Message}");
                    if (!designError)
                    {
                        designError = true;
                    }
                }
            }

            // As in the code check, a single failing profile makes the whole selection incomplete.
            if (designError == false)
            {
                IsDesignCompleted = true;
            }
            else
            {
                IsDesignCompleted = false;
            }

            //FREE OUT INPUT OBJECTS HELD IN MEMORY
            ClearDesignInputObjects();
        }

        #endregion
    }
}
