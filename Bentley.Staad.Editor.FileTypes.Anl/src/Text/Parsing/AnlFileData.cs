namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing
{
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Outlining;
    using Bentley.Staad.Editor.Shared.FileTypes;
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Parsing;

    /// <summary>
    /// ANL File Data
    /// </summary>
    public class AnlFileData : IParseData, IDocumentMap
    {
        #region Fields

        /// <summary>
        /// Parse Data Tree
        /// </summary>
        private readonly AnlFileDataTree _mFileDataTree = new AnlFileDataTree();

        /// <summary>
        /// Outlining Source
        /// </summary>
        private readonly AnlFileOutliningSource _mOutliningSource;

        /// <summary>
        /// Document map tree
        /// </summary>
        private readonly AnlFileDocumentMapTree _mDocumentMapTree = new AnlFileDocumentMapTree();
        
        /// <summary>
        /// Current Text Buffer Snapshot
        /// </summary>
        private readonly ITextSnapshot _mCurrentSnapshot;

        #endregion

        #region Constructors

        /// <summary>
        /// ANL File Data constructor
        /// </summary>
        /// <param name="snapshot">Snapshot</param>
        public AnlFileData(ITextSnapshot snapshot)
        {
            // The snapshot is kept so these results stay tied to the text version they were built
            // from.
            this._mCurrentSnapshot = snapshot;
            // The outlining source is built from the same snapshot. The data tree and document map
            // tree start empty.
            this._mOutliningSource = new AnlFileOutliningSource(snapshot);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Parse data tree
        /// </summary>
        public AnlFileDataTree FileDataTree => this._mFileDataTree;

        /// <summary>
        /// Outlining Source
        /// </summary>
        public AnlFileOutliningSource OutliningSource => this._mOutliningSource;

        /// <summary>
        /// Document map tree
        /// </summary>
        public IDocumentMapTree DocumentMapTree => this._mDocumentMapTree;

        /// <summary>
        /// Text Buffer Snapshot
        /// </summary>
        public ITextSnapshot CurrentSnapshot => this._mCurrentSnapshot;

        #endregion
    }
}
