/*
 * Builds the writer that copies a meshed model into the open handler's model, hands the ordered
 * list of write steps to the process runner, and supplies the tolerance-based equality comparers
 * used to group model items that share properties. The constructor only stores its arguments. Run
 * passes the step methods to the runner in a fixed order and does not call them itself. Every
 * comparer returns a constant hash code, so hashed collections group keys entirely by the
 * comparer's Equals. SetMemberAxialRigidity shows the grouping pattern: members are bucketed by
 * axial specification, and each bucket gets one spec that is created once and assigned to all of
 * its beam IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.DatabaseSPro;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using General.Core;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        #region created by Constructor
        /// <summary>
        /// Stores each argument in a field as given. The list passed as ErrorMessages is kept by
        /// reference, so entries added to it later are visible to the caller.
        /// </summary>
        public StaadWriter(StaadHandler staadHandler, StaadReader geometryMap, ModelGeneralData modelGeneralData, Catalog catalog,
            MeshedModelData modelData, StdpModel stdpModel, Services.Database.IModelCatalogService spcService, Services.DatabaseSPro.IModelCatalogService sproDbService,
            List<string> ErrorMessages,
            ProcessRunner runner, string configFilePath, bool useSProDatabase, string modelFilePath)
        {
            m_openStaadHandler = staadHandler;
            m_reader = geometryMap;
            m_modelGeneralData = modelGeneralData;
            m_catalog = catalog;
            m_modelData = modelData;
            m_stdpModel = stdpModel;
            m_spcService = spcService;
            m_sproDbService = sproDbService;
            // The this qualifier is required here because the parameter has the same name as the
            // property.
            this.ErrorMessages = ErrorMessages;
            m_runner = runner;
            m_configFilePath = configFilePath;
            m_useSProDatabase = useSProDatabase;
            m_modelFilePath = modelFilePath;
        }
        #endregion

        #region created by Initialize
        /// <summary>
        /// Set from the constructor argument. The private setter stops outside code from replacing
        /// the list, but the list itself can still be modified.
        /// </summary>
        public List<string> ErrorMessages { get; private set; }
        #endregion

        #region created by Run
        /// <summary>
        /// Starts write process
        /// </summary>
        public void Run()
        {
            // Reads the project ID from the ConnectProject section, passing Guid.Empty to Get as
            // the fallback value.
            Guid connectId = m_modelGeneralData["ConnectProject"].Get("ConnectProject_ID", Guid.Empty);
            // An empty GUID means there is no project to record, so the handler is left unchanged
            // in that case.
            if (Guid.Empty != connectId)
            {
                m_openStaadHandler.SetCONNECTEDProjectID(connectId.ToString());
            }

            // Steps are handed to the runner in this fixed order. InitializeNodeIds is registered
            // first and calls GetNodeInfo for every model node, ahead of all the node, member and
            // plate steps.
            m_runner.AddAction(InitializeNodeIds);
            // AddProgressAction pairs a step with a resource message from Import. AddAction
            // registers a step with no message.
            m_runner.AddProgressAction(ResetSectionFromPMember, Import.MESSAGE_CLEARING_PMEMBER_SECTION_ASSIGNMENTS);
            m_runner.AddProgressAction(ResetSectionFromMember, Import.MESSAGE_CLEARING_MEMBER_SECTION_ASSIGNMENTS);
            m_runner.AddProgressAction(ResetMaterials, Import.MESSAGE_CLEARING_MATERIAL_ASSIGNMENTS);
            m_runner.AddAction(ResetMemberProperties);
            m_runner.AddAction(ResetPMemberProperties);
            m_runner.AddProgressAction(CreateMaterials, Import.MESSAGE_CreatingMaterials);
            m_runner.AddProgressAction(CreateSectionForPMember, Import.MESSAGE_CreatingPMemberSections);
            m_runner.AddProgressAction(CreateSectionForMember, Import.MESSAGE_CreatingMemberSections);
            m_runner.AddProgressAction(SetNodes, Import.MESSAGE_CreatingNodes);
            m_runner.AddProgressAction(DeletePhysicalMembers, Import.MESSAGE_DELETING_PHYSICAL_MEMBERS);
            m_runner.AddProgressAction(SetMembers, Import.MESSAGE_CreatingMembers);
            m_runner.AddProgressAction(SetPhysicalMembers, Import.MESSAGE_CreatingPMembers);
            m_runner.AddProgressAction(SetMemberAxialRigidity, Import.MESSAGE_ASSIGNING_MEMBER_AXIAL_RIGIDITY);
            m_runner.AddProgressAction(DeleteMemberAttributes, Import.MESSAGE_DeletingMemberAttributes);
            m_runner.AddProgressAction(SetMemberConnectionTags, Import.MESSAGE_AssigningMemberConnectionTags);
            m_runner.AddProgressAction(SetPlates, Import.MESSAGE_CreatingPlates);
            m_runner.AddProgressAction(SetPlateThickness, Import.MESSAGE_ASSIGNING_PLATES_THICKNESSES);
            m_runner.AddProgressAction(SetPlateRelease, Import.MESSAGE_ASSIGNING_PLATES_RELEASES);
            m_runner.AddProgressAction(SetParametricSurfacesWithOpenings, Import.MESSAGE_CreatingSurfaces);
            m_runner.AddProgressAction(DeleteStaadModelElements, Import.MESSAGE_DELETING_ELEMENTS);
            m_runner.AddProgressAction(AssignSectionToPMember, Import.MESSAGE_AssigningPMemberSections);
            m_runner.AddProgressAction(AssignSectionToMember, Import.MESSAGE_AssigningMemberSections);
            // Both section cleanup steps are registered after both section-assignment steps.
            m_runner.AddAction(DeleteUserTableSections);
            m_runner.AddAction(DeleteUnusedSections);
            m_runner.AddProgressAction(AssignMaterials, Import.MESSAGE_AssigningMaterials);
            m_runner.AddProgressAction(SetMemberProperties, Import.MESSAGE_ASSIGNING_MEMBER_PROPERTIES);
            m_runner.AddProgressAction(SetPhysicalMemberProperties, Import.MESSAGE_ASSIGNING_PHYSICAL_MEMBER_PROPERTIES);
            m_runner.AddProgressAction(ResetSupports, Import.MESSAGE_CLEARING_SUPPORT_ASSIGNMENTS);
            m_runner.AddProgressAction(SetSupports, Import.MESSAGE_CreatingSupports);
            m_runner.AddProgressAction(SetTensionCompressingOnlySpring, Import.MESSAGE_SettingCompressionTensionOnlySprings);
            m_runner.AddProgressAction(SetMatFoundation, Import.MESSAGE_ASSIGNING_MAT_FOUNDATIONS);
            m_runner.AddProgressAction(SetTimeHistoryDefinitions, Import.MESSAGE_CREATING_TIME_HISTORY_DEFINITIONS);
            m_runner.AddProgressAction(DeleteLoadGroups, Import.MESSAGE_DeleteLoadGroups);
            m_runner.AddProgressAction(SetLoadGroups, Import.MESSAGE_CreatingLoads);
            m_runner.AddProgressAction(SetSeismicDefinitions, Import.MESSAGE_CREATING_SEISMIC_DEFINITIONS);
            m_runner.AddProgressAction(SetWindDefinitions, Import.MESSAGE_CreatingWindDefinitions);
            m_runner.AddProgressAction(SetSnowDefinitions, Import.MESSAGE_CreatingSnowDefinitions);
            m_runner.AddProgressAction(SetLoadsToLoadGroups, Import.MESSAGE_CREATING_LOAD_GROUPS);
            m_runner.AddProgressAction(SetDampingInfo, Import.MESSAGE_CreateDampingInformation);
            m_runner.AddProgressAction(SetGroups, Import.MESSAGE_CreatingFloorGroups);
            m_runner.AddProgressAction(SetDiaphrams, Import.MESSAGE_ASSIGNING_DIAPHRAGMS);
            m_runner.AddProgressAction(SetNodeRelationships, Import.MESSAGE_ASSIGNING_NODERELATIONS);
            // Deleting load cases and load combinations is registered after all the load and
            // definition steps. Control parameters and analysis commands are the last two steps.
            m_runner.AddProgressAction(DeleteLoadCases, Import.MESSAGE_DeleteLoadCases);
            m_runner.AddProgressAction(DeleteLoadCombinations, Import.MESSAGE_DeleteLoadCombinations);
            m_runner.AddProgressAction(SetControlParameters, Import.MESSAGE_AddCommands);
            m_runner.AddProgressAction(SetAnalysisCommands1, Import.MESSAGE_CreateAnalysisCommand);
        }
        #endregion

        #region created by LocalElementHelperExtensions
        /// <summary>
        /// Reads the combination load case mode from MeshOptions, passing Linear to Get as the
        /// fallback value.
        /// </summary>
        private CombinationLoadCasesType CombinationLoadCaseType()
        {
            return m_modelGeneralData["MeshOptions"].Get("CombinationLoadCases", CombinationLoadCasesType.Linear);
        }

        /// <summary>
        /// Maps the mode to a flag: Linear gives false and Nonlinear gives true. Any other enum
        /// value throws ArgumentException.
        /// </summary>
        private bool IsNonLinear()
        {
            switch (CombinationLoadCaseType())
            {
                case CombinationLoadCasesType.Linear:
                    return false;
                case CombinationLoadCasesType.Nonlinear:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }
        #endregion

        #region created by SetNodes
        /// <summary>
        /// Visits every model node and asks the reader for its node info, pinging the runner once
        /// per node. The returned info is discarded here.
        /// </summary>
        private void InitializeNodeIds()
        {
            foreach (Node sproNode in m_modelData.Model.Nodes)
            {
                m_runner.Ping();
                m_reader.GetNodeInfo(sproNode);
            }
        }
        #endregion

        #region created by SetPhysicalMember
        /// <summary>
        /// The readonly modifier fixes which collection instance each field holds. Their contents
        /// stay mutable and persist between the step methods of this writer instance.
        /// </summary>
        private readonly HashSet<int> m_usedNodes = new HashSet<int>();
        private readonly HashSet<int> m_usedBeams = new HashSet<int>();
        private readonly HashSet<int> m_usedPlates = new HashSet<int>();
        private readonly HashSet<string> m_usedSurfaces = new HashSet<string>();
        private readonly HashSet<string> m_uptSectionNames = new HashSet<string>();
        private readonly HashSet<int> m_usedSectionRefNos = new HashSet<int>();
        private readonly HashSet<int> m_usedUserProvidedTables = new HashSet<int>();
        /// <summary>
        /// Keyed by ElementGroup using its default equality, because no comparer is passed to the
        /// dictionary.
        /// </summary>
        private readonly Dictionary<ElementGroup, string> m_floorGroupsMap = new Dictionary<ElementGroup, string>();
        #endregion

        #region created by InstanceComparers

        /// <summary>
        /// Two uniform pressures are equal when they act in the same direction and the difference
        /// of their magnitudes passes IsLessThanTolerance.
        /// </summary>
        private class SurfaceUniformPressureComparer : IEqualityComparer<SurfaceUniformPressureLoad>
        {
            public bool Equals(SurfaceUniformPressureLoad x, SurfaceUniformPressureLoad y)
            {
                return x.Direction == y.Direction && (x.Magnitude - y.Magnitude).IsLessThanTolerance();
            }

            public int GetHashCode(SurfaceUniformPressureLoad obj)
            {
                // The hash is constant, so every load lands in the same bucket and hashed
                // collections rely on Equals for each comparison. Loads that are equal within
                // tolerance can still differ in their exact values, so a hash built from those
                // values could separate loads that Equals would match.
                return 1;
            }
        }

        private class SurfaceVariablePressureComparer : IEqualityComparer<SurfaceVariablePressureLoad>
        {
            public bool Equals(SurfaceVariablePressureLoad x, SurfaceVariablePressureLoad y)
            {
                // Direction and node count are checked first, as cheap rejections, before any
                // pressures are evaluated.
                if (x.Direction != y.Direction)
                {
                    return false;
                }

                if (x.Surface.Nodes.Count != y.Surface.Nodes.Count)
                {
                    return false;
                }

                // Each load's pressures are evaluated at the points of its own surface, so the two
                // loads are compared by their values at corresponding point positions.
                IReadOnlyList<double> xPressures = x.Pressures(x.Surface.Points);
                IReadOnlyList<double> yPressures = y.Pressures(y.Surface.Points);

                for (int i = 0; i < xPressures.Count; i++)
                {
                    // Uses the stress tolerance from Utility instead of IsLessThanTolerance. Only
                    // a strictly greater difference rejects, so a difference exactly equal to the
                    // tolerance still counts as equal.
                    if (Math.Abs(xPressures[i] - yPressures[i]) > Utility.GetStressTolerance())
                    {
                        return false;
                    }
                }

                return true;
            }

            public int GetHashCode(SurfaceVariablePressureLoad obj)
            {
                return 1;
            }
        }

        private class NodalLoadComparer : IEqualityComparer<NodalLoad>
        {
            public bool Equals(NodalLoad x, NodalLoad y)
            {
                // The coordinate system must be the same object, so two separately created but
                // identical UCS instances make the loads unequal. The direction type, all three
                // forces and all three moments must also match within tolerance.
                return ReferenceEquals(x.UCS, y.UCS) &&
                    x.DirectionType == y.DirectionType &&
                    (x.Fx - y.Fx).IsLessThanTolerance() &&
                    (x.Fy - y.Fy).IsLessThanTolerance() &&
                    (x.Fz - y.Fz).IsLessThanTolerance() &&
                    (x.Mxx - y.Mxx).IsLessThanTolerance() &&
                    (x.Myy - y.Myy).IsLessThanTolerance() &&
                    (x.Mzz - y.Mzz).IsLessThanTolerance();
            }

            public int GetHashCode(NodalLoad obj)
            {
                return 1;
            }
        }

        private class MemberDistributedLoadComparer : IEqualityComparer<MemberDistributedLoad>
        {
            public bool Equals(MemberDistributedLoad x, MemberDistributedLoad y)
            {
                // Each of the two distances and each of the two magnitudes is compared separately.
                // Reversing a load's ends therefore makes it unequal unless both ends already
                // match.
                return x.Direction == y.Direction &&
                    (x.Distance1 - y.Distance1).IsLessThanTolerance() &&
                    (x.Distance2 - y.Distance2).IsLessThanTolerance() &&
                    (x.Magnitude1 - y.Magnitude1).IsLessThanTolerance() &&
                    (x.Magnitude2 - y.Magnitude2).IsLessThanTolerance();
            }

            public int GetHashCode(MemberDistributedLoad obj)
            {
                return 1;
            }
        }
        private class MemberDistributedMomentComparer : IEqualityComparer<MemberDistributedMoment>
        {
            public bool Equals(MemberDistributedMoment x, MemberDistributedMoment y)
            {
                // Same comparison as for distributed loads, but with a single magnitude.
                return x.Direction == y.Direction &&
                    (x.Distance1 - y.Distance1).IsLessThanTolerance() &&
                    (x.Distance2 - y.Distance2).IsLessThanTolerance() &&
                    (x.Magnitude - y.Magnitude).IsLessThanTolerance();
            }

            public int GetHashCode(MemberDistributedMoment obj)
            {
                return 1;
            }
        }

        private class MemberConcentratedLoadComparer : IEqualityComparer<MemberConcentratedLoad>
        {
            public bool Equals(MemberConcentratedLoad x, MemberConcentratedLoad y)
            {
                // Direction, position along the member and magnitude must all match.
                return x.Direction == y.Direction &&
                    (x.Distance - y.Distance).IsLessThanTolerance() &&
                    (x.Magnitude - y.Magnitude).IsLessThanTolerance();
            }

            public int GetHashCode(MemberConcentratedLoad obj)
            {
                return 1;
            }
        }

        private class MemberConcentratedMomentComparer : IEqualityComparer<MemberConcentratedMoment>
        {
            public bool Equals(MemberConcentratedMoment x, MemberConcentratedMoment y)
            {
                return x.Direction == y.Direction &&
                    (x.Distance - y.Distance).IsLessThanTolerance() &&
                    (x.Magnitude - y.Magnitude).IsLessThanTolerance();
            }

            public int GetHashCode(MemberConcentratedMoment obj)
            {
                return 1;
            }
        }

        /// <summary>
        /// Surfaces are compared only by their mat-foundation settings. Different surfaces with the
        /// same support direction, subgrade modulus and axial behaviour count as equal, so they can
        /// share one foundation grouping.
        /// </summary>
        private class MatFoundationComparer : IEqualityComparer<Surface>
        {
            public bool Equals(Surface x, Surface y)
            {
                return x.SupportDirection == y.SupportDirection &&
                    (x.MatSubgradeModulus - y.MatSubgradeModulus).IsLessThanTolerance() &&
                    x.MatAxialBehaviour == y.MatAxialBehaviour;
            }

            public int GetHashCode(Surface obj)
            {
                return 1;
            }
        }

        private class MemberTemperatureLoadComparer : IEqualityComparer<MemberTemperatureLoad>
        {
            public bool Equals(MemberTemperatureLoad x, MemberTemperatureLoad y)
            {
                // Compares the temperature and both temperature differences. No direction is
                // involved.
                return (x.Temperature - y.Temperature).IsLessThanTolerance()
                    && (x.VerticalYTemperatureDifference - y.VerticalYTemperatureDifference).IsLessThanTolerance()
                    && (x.LateralZTemperatureDifference - y.LateralZTemperatureDifference).IsLessThanTolerance();
            }

            public int GetHashCode(MemberTemperatureLoad obj)
            {
                return 1;
            }
        }

        private class StrainTemperatureLoadComparer : IEqualityComparer<MemberStrainLoad>
        {
            public bool Equals(MemberStrainLoad x, MemberStrainLoad y)
            {
                // Loads with different option types never match, so the switch below only has to
                // compare the one field used by the shared option.
                if (x.Options != y.Options)
                {
                    return false;
                }

                switch (x.Options)
                {
                    case TemperatureLoadType.TotalExtension:
                        return (x.TotalExtension - y.TotalExtension).IsLessThanTolerance();
                    case TemperatureLoadType.ExtensionPerUnitLength:
                        // This branch uses a strict comparison against ZERO rather than
                        // IsLessThanTolerance.
                        return Math.Abs(x.PerUnitLength - y.PerUnitLength) < ZERO;
                    default:
                        // Any other option value throws ArgumentException, which propagates out of
                        // whichever collection operation called Equals.
                        throw new ArgumentException();
                }
            }

            public int GetHashCode(MemberStrainLoad obj)
            {
                return 1;
            }
        }

        private class SurfaceTemperatureLoadComparer : IEqualityComparer<SurfaceTemperatureLoad>
        {
            public bool Equals(SurfaceTemperatureLoad x, SurfaceTemperatureLoad y)
            {
                // Compares the temperature and the vertical Z difference within tolerance.
                return (x.Temperature - y.Temperature).IsLessThanTolerance() &&
                    (x.VerticalZTemperatureDifference - y.VerticalZTemperatureDifference).IsLessThanTolerance();
            }

            public int GetHashCode(SurfaceTemperatureLoad obj)
            {
                return 1;
            }
        }

        private class QuantityComparer : IEqualityComparer<Quantity>
        {
            public bool Equals(Quantity x, Quantity y)
            {
                // Subtracts the two quantities and tests the difference with IsLessThanTolerance.
                return (x - y).IsLessThanTolerance();
            }

            public int GetHashCode(Quantity obj)
            {
                return 1;
            }
        }

        private class SectionDataComparer : IEqualityComparer<SectionData>
        {
            public bool Equals(SectionData x, SectionData y)
            {
                // Section and material must be the very same instances. Only then are the initial
                // and final depth and width compared within tolerance.
                if (!ReferenceEquals(x.Section, y.Section) ||
                    !ReferenceEquals(x.Material, y.Material))
                {
                    return false;
                }

                return (x.InitialDepth - y.InitialDepth).IsLessThanTolerance() &&
                    (x.InitialWidth - y.InitialWidth).IsLessThanTolerance() &&
                    (x.FinalDepth - y.FinalDepth).IsLessThanTolerance() &&
                    (x.FinalWidth - y.FinalWidth).IsLessThanTolerance();
            }

            public int GetHashCode(SectionData obj)
            {
                return 1;
            }
        }
        #endregion

        /// <summary>
        /// A value type with read-only properties. Default struct equality compares Thickness and
        /// MaterialId exactly, with no tolerance.
        /// </summary>
        private struct PlateThicknessMaterialInfo
        {
            public PlateThicknessMaterialInfo(double thickness, int materialId)
            {
                Thickness = thickness;
                MaterialId = materialId;
            }

            public double Thickness { get; }

            public int MaterialId { get; }
        }

        #region created by SetMemberAxialRigidity

        /// <summary>
        /// Bundles a member's axial rigidity with its cable settings and exposes them as the
        /// integer codes and single value that the handler's cable spec call takes.
        /// </summary>
        private class AxialBehaviorSpec
        {
            /// <summary>
            /// The cable specification type decides whether tension or unstressed length is the
            /// meaningful value.
            /// </summary>
            private readonly CableSpecificationType m_nCableTension;
            private readonly Quantity m_tension;
            private readonly Quantity m_unstressedLength;
            private readonly TensionEndType m_appliedEnd;

            public AxialBehaviorSpec(MemberAxialRigidity axialRigidity, CableSpecificationType nCableTension, 
                Quantity tension, Quantity unstressedLength, TensionEndType nAppliedEnd, double dFwX, double dFwY, double dFwZ)
            {
                AxialRigidity = axialRigidity;
                m_nCableTension = nCableTension;
                m_tension = tension;
                m_unstressedLength = unstressedLength;
                m_appliedEnd = nAppliedEnd;
                DFwX = dFwX;
                DFwY = dFwY;
                DFwZ = dFwZ;
            }

            public MemberAxialRigidity AxialRigidity { get; }

            /// <summary>
            /// IgnoreSelfWeight maps to 0 and CalculateSelfWeight maps to 1. Reading the property
            /// with any other value throws ArgumentException.
            /// </summary>
            public int NCableTension
            {
                get
                {
                    switch (m_nCableTension)
                    {
                        case CableSpecificationType.IgnoreSelfWeight:
                            return 0;
                        case CableSpecificationType.CalculateSelfWeight:
                            return 1;
                        default:
                            throw new ArgumentException();
                    }
                }
            }

            /// <summary>
            /// Picks the single number to pass on: tension when self weight is ignored, unstressed
            /// length when it is calculated. For example, tension 10 with IgnoreSelfWeight gives 10
            /// whatever the unstressed length is.
            /// </summary>
            public double DValue
            {
                get
                {
                    switch (m_nCableTension)
                    {
                        case CableSpecificationType.IgnoreSelfWeight:
                            return m_tension.ToDouble();
                        case CableSpecificationType.CalculateSelfWeight:
                            return m_unstressedLength.ToDouble();
                        default:
                            throw new ArgumentException();
                    }
                }
            }

            /// <summary>
            /// The applied end only matters when self weight is ignored, where Both, Start and End
            /// give 0, 1 and 2. With CalculateSelfWeight the result is 0 whatever end was stored.
            /// </summary>
            public int NAppliedEnd
            {
                get
                {
                    switch (m_nCableTension)
                    {
                        case CableSpecificationType.IgnoreSelfWeight:
                            switch (m_appliedEnd)
                            {
                                case TensionEndType.Both:
                                    return 0;
                                case TensionEndType.Start:
                                    return 1;
                                case TensionEndType.End:
                                    return 2;
                                default:
                                    throw new ArgumentException();
                            }
                        case CableSpecificationType.CalculateSelfWeight:
                            return 0;
                        default:
                            throw new ArgumentException();
                    }
                }
            }

            public double DFwX { get; }
            public double DFwY { get; }
            public double DFwZ { get ; }

            /// <summary>
            /// Compares only the field that DValue would return for this spec's cable type, so the
            /// unused field may differ. The other spec's type is not checked here; the comparer
            /// checks it separately.
            /// </summary>
            public bool IsValueEqual(AxialBehaviorSpec other)
            {
                switch (m_nCableTension)
                {
                    case CableSpecificationType.IgnoreSelfWeight:
                        return (m_tension - other.m_tension).IsLessThanTolerance();
                    case CableSpecificationType.CalculateSelfWeight:
                        return (m_unstressedLength - other.m_unstressedLength).IsLessThanTolerance();
                    default:
                        throw new ArgumentException();
                }
            }
        }

        private class AxialBehaviorSpecComparer : IEqualityComparer<AxialBehaviorSpec>
        {
            public bool Equals(AxialBehaviorSpec x, AxialBehaviorSpec y)
            {
                // NCableTension is compared before IsValueEqual, and && stops at the first
                // mismatch. So when IsValueEqual runs, both specs map to the same code and
                // therefore the same cable type. The global factors use a strict comparison
                // against ZERO rather than IsLessThanTolerance.
                return x.AxialRigidity == y.AxialRigidity &&
                    x.NCableTension == y.NCableTension &&
                    x.IsValueEqual(y) &&
                    x.NAppliedEnd == y.NAppliedEnd &&
                    Math.Abs(x.DFwX - y.DFwX) < ZERO &&
                    Math.Abs(x.DFwY - y.DFwY) < ZERO &&
                    Math.Abs(x.DFwZ - y.DFwZ) < ZERO;
            }

            /// <summary>
            /// The hash is constant, so the dictionary in SetMemberAxialRigidity groups specs
            /// purely by Equals.
            /// </summary>
            public int GetHashCode(AxialBehaviorSpec obj)
            {
                return 1;
            }
        }

        /// <summary>
        /// Groups every member by axial spec, then creates one spec per group and assigns it to
        /// that group's beam IDs. For example, two cable members with IDs 4 and 9,
        /// IgnoreSelfWeight, tension 10, end Start and matching factors match one key. That gives
        /// one CreateMemberCableSpecEx(0, 10, 1, ...) call followed by AssignMemberSpecToBeam with
        /// 4 and 9.
        /// </summary>
        private void SetMemberAxialRigidity()
        {
            // The tolerance comparer lets specs that are equal within tolerance share one key.
            Dictionary<AxialBehaviorSpec, HashSet<int>> axialSpecsMap =
                new Dictionary<AxialBehaviorSpec, HashSet<int>>(new AxialBehaviorSpecComparer());

            #region created by Initialize Map
            foreach (Member member in m_modelData.Model.Members)
            {
                m_runner.Ping();
                // The key is built from the member's own properties, and the element ID comes from
                // the reader's beam lookup for that member.
                axialSpecsMap.AddElementId(new AxialBehaviorSpec(member.AxialRigidity, member.CableSpecification, member.Tension,
                    member.UnstressedLength, member.InitialTensionEnd, member.GlobalXFactor, member.GlobalYFactor, member.GlobalZFactor),
                    m_reader.GetBeamInfo(member).ID);
            }
            #endregion

            foreach (KeyValuePair<AxialBehaviorSpec, HashSet<int>> pair in axialSpecsMap)
            {
                m_runner.Ping();
                int[] membersToAssign = pair.Value.ToArray();
                // A value of -1 means no spec has been created for this group.
                int specNumber = -1;
                switch (pair.Key.AxialRigidity)
                {
                    case MemberAxialRigidity.Compression:
                        specNumber = m_openStaadHandler.CreateMemberCompressionSpec();
                        break;
                    case MemberAxialRigidity.Tension:
                        specNumber = m_openStaadHandler.CreateMemberTensionSpec();
                        break;
                    case MemberAxialRigidity.Truss:
                        specNumber = m_openStaadHandler.CreateMemberTrussSpec();
                        break;
                    case MemberAxialRigidity.Cable:
                        specNumber = m_openStaadHandler.CreateMemberCableSpecEx(pair.Key.NCableTension, pair.Key.DValue, pair.Key.NAppliedEnd,
                            pair.Key.DFwX, pair.Key.DFwY, pair.Key.DFwZ);
                        break;
                    // Stiffness creates no spec, so specNumber stays -1 and those members get no
                    // assignment. An AxialRigidity value not listed in the switch behaves the same
                    // way.
                    case MemberAxialRigidity.Stiffness:
                        break;
                }
                if (specNumber != -1)
                {
                    m_openStaadHandler.AssignMemberSpecToBeam(membersToAssign, specNumber);
                }
            }
        }
        #endregion
    }
}
