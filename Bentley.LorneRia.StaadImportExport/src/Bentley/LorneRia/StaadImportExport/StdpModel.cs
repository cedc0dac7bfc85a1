using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Model which represents a Std document.
    /// </summary>
    public class StdpModel : CollectionsPersistence
    {
        #region Constructors
        /// <summary>
        /// Model and its collections for Builder
        /// </summary>
        /// <param name="name">Name of Model</param>
        /// <param name="catalogBuildInfo">link Build number of catalog file</param>
        /// <param name="linkedInfo">link Build number of StdPlusFile</param>
        /// <param name="parent">Parent model name</param>
        public StdpModel(string name, IBuildInfo catalogBuildInfo, IBuildInfo linkedInfo, string parent) : base(name, null, catalogBuildInfo, linkedInfo)
        {
            // Parent is only stored here. Its internal setter lets other code in the assembly
            // change it later.
            Parent = parent;
            // Every collection is created here, so none of these properties is null after
            // construction, and a new model starts with empty collections. AnalysisOptions is the
            // only property left unset, and it stays null until assigned.
            UCS = Builder.CreateInstance<UserCoordinateSystems, UserCoordinateSystem>("UCSs");
            Diaphragms = Builder.CreateInstance<Diaphragms, Diaphragm>("Diaphragms");
            Nodes = Builder.CreateInstance<Nodes, Node>("Nodes");
            Members = Builder.CreateInstance<Members, Member>("Members");
            Surfaces = Builder.CreateInstance<Surfaces, Surface>("Surfaces");
            SurfaceOpenings = Builder.CreateInstance<SurfaceOpenings, SurfaceOpening>("SurfaceOpenings");
            LineModifiers = Builder.CreateInstance<LineModifiers, LineModifier>("LineModifiers");
            SurfaceModifiers = Builder.CreateInstance<SurfaceModifiers, SurfaceModifier>("SurfaceModifiers");
            Areas = Builder.CreateInstance<Areas, Area>("Areas");
            LoadGroups = Builder.CreateInstance<LoadGroups, LoadGroup>("LoadGroups");
            LoadCases = Builder.CreateInstance<LoadCases, LoadCase>("LoadCases");
            LoadCombinations = Builder.CreateInstance<LoadCombinations, LoadCombination>("LoadCombinations");
            // AnalysisSets has no setter, so this is the only place it is assigned.
            AnalysisSets = Builder.CreateInstance<AnalysisSets, AnalysisSet>("AnalysisSets");
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// User coordinate systems
        /// </summary>
        public UserCoordinateSystems UCS { get; private set; }

        /// <summary>
        /// Nodes
        /// </summary>
        public Nodes Nodes { get; private set; }

        /// <summary>
        /// Members
        /// </summary>
        public Members Members { get; private set; }

        /// <summary>
        /// Surfaces
        /// </summary>
        public Surfaces Surfaces { get; private set; }

        /// <summary>
        /// Surface Openings
        /// </summary>
        public SurfaceOpenings SurfaceOpenings { get; private set; }

        /// <summary>
        /// Line modifiers
        /// </summary>
        public LineModifiers LineModifiers { get; private set; }

        /// <summary>
        /// Surface modifiers
        /// </summary>
        public SurfaceModifiers SurfaceModifiers { get; private set; }

        /// <summary>
        /// Load groups
        /// </summary>
        public LoadGroups LoadGroups { get; private set; }

        /// <summary>
        /// Load cases
        /// </summary>
        public LoadCases LoadCases { get; private set; }

        /// <summary>
        /// Load combinations
        /// </summary>
        public LoadCombinations LoadCombinations { get; private set; }

        /// <summary>
        /// Analysis sets.
        /// </summary>
        public AnalysisSets AnalysisSets { get; }

        /// <summary>
        /// Parent model
        /// </summary>
        public string Parent { get; internal set; }

        /// <summary>
        /// Diaphragms
        /// </summary>
        public Diaphragms Diaphragms { get; private set; }

        /// <summary>
        /// Areas
        /// </summary>
        public Areas Areas { get; private set; }

        /// <summary>
        /// Analysis Options
        /// </summary>
        public IPropertySet AnalysisOptions { get; set; }

        #endregion
    }
}
