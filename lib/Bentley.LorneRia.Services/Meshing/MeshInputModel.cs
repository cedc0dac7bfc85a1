/*
 * Holds the physical model that is handed to meshing as a set of named collections. Each
 * collection is created once in the constructor and exposed through a get-only property, so the
 * instances are never replaced, only filled. The four catalogue collections (sections, materials,
 * base isolators, uniaxial elements) are tied to the catalogue manager passed in; the rest are
 * plain element collections. Unlike MeshedModel, it also carries polygonal and circular openings,
 * surface modifiers, and edge supports of surfaces and openings.
 */
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    /// <summary>
    /// The physical model handed to meshing: its catalogue data, its geometry (nodes, members,
    /// surfaces with their openings, modifiers and edge supports), its masses and its loads. The
    /// host fills it from its model.
    /// </summary>
    public class MeshInputModel : CollectionsPersistence
    {
        /// <summary>
        /// Every collection is created here and nowhere else, so this constructor fixes the set of
        /// collections a MeshInputModel has.
        /// </summary>
        public MeshInputModel(ICatalogManager manager) : base("MeshInputModel")
        {
            Sections = Builder.CreateInstance<Sections, Section>("Sections");
            // Connected right after creation, so the collection is tied to the catalogue manager
            // before any property returns it.
            Sections.ConnectManagerToSections(manager);
            Materials = Builder.CreateInstance<Materials, Material>("Materials");
            Materials.ConnectManagerToMaterials(manager);
            BaseIsolators = Builder.CreateInstance<BaseIsolators, BaseIsolator>("BaseIsolators");
            BaseIsolators.ConnectManagerToBaseIsolators(manager);
            UniaxialElements = Builder.CreateInstance<UniaxialElements, UniaxialElement>("UniaxialElements");
            UniaxialElements.ConnectManagerToUniaxialElements(manager);
            // The stored name differs from the property name here, as it does for UCS (UCSs) and
            // SurfacePolygonalOpenings (SurfaceOpenings); code that works by collection name sees
            // the string, not the property.
            TimeHistoryDefinitions = Builder.CreateInstance<TimeHistoryLoadDefinitions, TimeHistoryLoadDefinition>("TimeHistoryLoadDefinitions");
            UCS = Builder.CreateInstance<UserCoordinateSystems, UserCoordinateSystem>("UCSs");
            Diaphragms = Builder.CreateInstance<Diaphragms, Diaphragm>("Diaphragms");
            // The other geometry collections refer to these nodes: members by their two end nodes,
            // and surfaces, openings and modifiers by node lists.
            Nodes = Builder.CreateInstance<Nodes, Node>("Nodes");
            Members = Builder.CreateInstance<Members, Member>("Members");
            Surfaces = Builder.CreateInstance<Surfaces, Surface>("Surfaces");
            // Polygonal openings are held by their node lists, while the circular openings below
            // are held by centre and radius quantities instead, as the unique creators for each
            // show.
            SurfacePolygonalOpenings = Builder.CreateInstance<SurfaceOpenings, SurfaceOpening>("SurfaceOpenings");
            SurfaceCircularOpenings = Builder.CreateInstance<SurfaceCircularOpenings, SurfaceCircularOpening>("SurfaceCircularOpenings");
            SurfaceModifiers = Builder.CreateInstance<SurfaceModifiers, SurfaceModifier>("SurfaceModifiers");
            LineModifiers = Builder.CreateInstance<LineModifiers, LineModifier>("LineModifiers");
            // Edge supports are kept separately for surface edges and for opening edges, and
            // neither collection has a counterpart in MeshedModel.
            SurfaceEdgeSupports = Builder.CreateInstance<SurfaceEdgeSupports, SurfaceEdgeSupport>("SurfaceEdgeSupports");
            SurfaceOpeningEdgeSupports = Builder.CreateInstance<SurfaceOpeningEdgeSupports, SurfaceOpeningEdgeSupport>("SurfaceOpeningEdgeSupports");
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

        public Nodes Nodes { get; }

        public Members Members { get; }

        public Surfaces Surfaces { get; }

        public SurfaceOpenings SurfacePolygonalOpenings { get; }

        public SurfaceCircularOpenings SurfaceCircularOpenings { get; }

        public SurfaceModifiers SurfaceModifiers { get; }

        public LineModifiers LineModifiers { get; }

        public SurfaceEdgeSupports SurfaceEdgeSupports { get; }

        public SurfaceOpeningEdgeSupports SurfaceOpeningEdgeSupports { get; }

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
