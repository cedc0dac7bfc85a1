/*
 * Declares the two persisted containers of a project, a catalogue and a model. Each creates its
 * typed collections through the base class's Builder in its constructor and exposes them as
 * read-only properties. The string passed with each collection is the name it is kept under, and
 * the model receives the catalogue's build information.
 */
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace ModelHost
{
    /// <summary>
    /// The catalogue of a project, as the desktop program keeps it: the sections and materials
    /// its models use.
    /// </summary>
    public class HostCatalog : CollectionsPersistence
    {
        /// <summary>
        /// "Catalog" is the container name given to the base class. Both collections are created in
        /// the constructor, before either property can be read.
        /// </summary>
        public HostCatalog() : base("Catalog")
        {
            Sections = Builder.CreateInstance<Sections, Section>("Sections");
            Materials = Builder.CreateInstance<Materials, Material>("Materials");
        }

        public Sections Sections { get; }

        public Materials Materials { get; }
    }

    /// <summary>
    /// One model of a project, as the desktop program keeps it: its collections under the names
    /// their tables have in the project file. Its items may refer to the catalogue's.
    /// </summary>
    public class HostModel : CollectionsPersistence
    {
        /// <summary>
        /// The model's own name and the catalogue's build information go to the base class; the two
        /// other base arguments are passed as null.
        /// </summary>
        public HostModel(string name, IBuildInfo catalogInfo) : base(name, null, catalogInfo, null)
        {
            // The UCS property is kept under the name "UCSs"; every other collection here uses its
            // property name.
            UCS = Builder.CreateInstance<UserCoordinateSystems, UserCoordinateSystem>("UCSs");
            Diaphragms = Builder.CreateInstance<Diaphragms, Diaphragm>("Diaphragms");
            Nodes = Builder.CreateInstance<Nodes, Node>("Nodes");
            Members = Builder.CreateInstance<Members, Member>("Members");
            Surfaces = Builder.CreateInstance<Surfaces, Surface>("Surfaces");
            SurfaceOpenings = Builder.CreateInstance<SurfaceOpenings, SurfaceOpening>("SurfaceOpenings");
            SurfaceCircularOpenings = Builder.CreateInstance<SurfaceCircularOpenings, SurfaceCircularOpening>("SurfaceCircularOpenings");
            LineModifiers = Builder.CreateInstance<LineModifiers, LineModifier>("LineModifiers");
            SurfaceModifiers = Builder.CreateInstance<SurfaceModifiers, SurfaceModifier>("SurfaceModifiers");
            Areas = Builder.CreateInstance<Areas, Area>("Areas");
            LoadGroups = Builder.CreateInstance<LoadGroups, LoadGroup>("LoadGroups");
            LoadCases = Builder.CreateInstance<LoadCases, LoadCase>("LoadCases");
            LoadCombinations = Builder.CreateInstance<LoadCombinations, LoadCombination>("LoadCombinations");
            AnalysisSets = Builder.CreateInstance<AnalysisSets, AnalysisSet>("AnalysisSets");
        }

        public UserCoordinateSystems UCS { get; }

        public Diaphragms Diaphragms { get; }

        public Nodes Nodes { get; }

        public Members Members { get; }

        public Surfaces Surfaces { get; }

        public SurfaceOpenings SurfaceOpenings { get; }

        public SurfaceCircularOpenings SurfaceCircularOpenings { get; }

        public LineModifiers LineModifiers { get; }

        public SurfaceModifiers SurfaceModifiers { get; }

        public Areas Areas { get; }

        public LoadGroups LoadGroups { get; }

        public LoadCases LoadCases { get; }

        public LoadCombinations LoadCombinations { get; }

        public AnalysisSets AnalysisSets { get; }
    }
}
