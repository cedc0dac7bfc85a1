/*
 * Holds the analytical model that meshing produces, as named collections created once in the
 * constructor behind get-only properties, with the same catalogue collections tied to the
 * catalogue manager as in MeshInputModel. It has no openings, surface modifiers or edge supports.
 * MeshingMap records which of its nodes, members, surfaces and line modifiers came from each
 * physical element, and MeshedModelData links that map to it. MeshedModelReader fills these
 * collections from files by matching table names to each collection's CollectionName.
 */
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// The analytical model meshing makes: the physical model's nodes and members split into nodes,
    /// beams and shells, with the catalogue data, the loads and the masses transferred onto them.
    /// </summary>
    public class MeshedModel : CollectionsPersistence
    {
        public MeshedModel(ICatalogManager manager) : base("MeshedModel")
        {
            Sections = Builder.CreateInstance<Sections, Section>("Sections");
            // Catalogue collections are connected to the manager right after creation, before any
            // property hands them out.
            Sections.ConnectManagerToSections(manager);
            Materials = Builder.CreateInstance<Materials, Material>("Materials");
            Materials.ConnectManagerToMaterials(manager);
            BaseIsolators = Builder.CreateInstance<BaseIsolators, BaseIsolator>("BaseIsolators");
            BaseIsolators.ConnectManagerToBaseIsolators(manager);
            UniaxialElements = Builder.CreateInstance<UniaxialElements, UniaxialElement>("UniaxialElements");
            UniaxialElements.ConnectManagerToUniaxialElements(manager);
            // Stored under the name TimeHistoryLoadDefinitions rather than the property name;
            // likewise, UCS below is named UCSs.
            TimeHistoryDefinitions = Builder.CreateInstance<TimeHistoryLoadDefinitions, TimeHistoryLoadDefinition>("TimeHistoryLoadDefinitions");
            UCS = Builder.CreateInstance<UserCoordinateSystems, UserCoordinateSystem>("UCSs");
            Diaphragms = Builder.CreateInstance<Diaphragms, Diaphragm>("Diaphragms");
            Nodes = Builder.CreateInstance<Nodes, Node>("Nodes");
            // Members here hold the beams and Surfaces hold the shells, since MemberMap.Beams and
            // SurfaceMap.Shells are lists of these Member and Surface items.
            Members = Builder.CreateInstance<Members, Member>("Members");
            Surfaces = Builder.CreateInstance<Surfaces, Surface>("Surfaces");
            // Holds the segments each physical reference line was split into, as recorded by
            // LineModifierMap.Segments.
            LineModifiers = Builder.CreateInstance<LineModifiers, LineModifier>("LineModifiers");
            NodalMasses = Builder.CreateInstance<NodalMasses, NodalMass>("NodalMasses");
            MemberConcentratedMasses = Builder.CreateInstance<MemberConcentratedMasses, MemberConcentratedMass>("MemberConcentratedMasses");
            MemberDistributedMasses = Builder.CreateInstance<MemberDistributedMasses, MemberDistributedMass>("MemberDistributedMasses");
            SurfaceConcentratedMasses = Builder.CreateInstance<SurfaceConcentratedMasses, SurfaceConcentratedMass>("SurfaceConcentratedMasses");
            SurfaceUniformDistributedMasses = Builder.CreateInstance<SurfaceUniformDistributedMasses, SurfaceUniformDistributedMass>("SurfaceUniformDistributedMasses");
            LoadGroups = Builder.CreateInstance<LoadGroups, LoadGroup>("LoadGroups");
            LoadCases = Builder.CreateInstance<LoadCases, LoadCase>("LoadCases");
            LoadCombinations = Builder.CreateInstance<LoadCombinations, LoadCombination>("LoadCombinations");
        }

        public Sections Sections { get; }

        public Materials Materials { get; }

        public BaseIsolators BaseIsolators { get; }

        public UniaxialElements UniaxialElements { get; }

        public TimeHistoryLoadDefinitions TimeHistoryDefinitions { get; }

        public UserCoordinateSystems UCS { get; }

        public Diaphragms Diaphragms { get; }

        /// <summary>
        /// Nodes of the meshed model; NodeMap.AnalyticalNode points at one of these for each
        /// physical node guid.
        /// </summary>
        public Nodes Nodes { get; }

        public Members Members { get; }

        public Surfaces Surfaces { get; }

        public LineModifiers LineModifiers { get; }

        public NodalMasses NodalMasses { get; }

        public MemberConcentratedMasses MemberConcentratedMasses { get; }

        public MemberDistributedMasses MemberDistributedMasses { get; }

        public SurfaceConcentratedMasses SurfaceConcentratedMasses { get; }

        public SurfaceUniformDistributedMasses SurfaceUniformDistributedMasses { get; }

        public LoadGroups LoadGroups { get; }

        public LoadCases LoadCases { get; }

        public LoadCombinations LoadCombinations { get; }
    }
}
