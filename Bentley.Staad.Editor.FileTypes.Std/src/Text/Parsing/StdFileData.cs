using ActiproSoftware.Text;
using ActiproSoftware.Text.Parsing;
using Bentley.Staad.Editor.FileTypes.Std.Text.Outlining;
using Bentley.Staad.Editor.Shared.FileTypes;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// Represents the root parse data for an Std file.
    /// </summary>
    public sealed class StdFileData : IParseData, IDocumentMap
    {
        #region Fields

        /// <summary>
        /// Both trees and the outlining source are created with the instance, and the fields are
        /// readonly, so each parse result keeps the same objects for its whole lifetime.
        /// </summary>
        private readonly StdFileDataTree _mCommandTree = new StdFileDataTree();
        private readonly StdFileDocumentMapTree _mDocumentMapTree = new StdFileDocumentMapTree();
        private readonly StdFileOutliningSource _mOutliningSource;
        private readonly ITextSnapshot _mCurrentSnapshot;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StdFileData"/> class.
        /// </summary>
        /// <param name="snapshot">The snapshot on which the parse is based.</param>
        public StdFileData(ITextSnapshot snapshot)
        {
            // The outlining source is built from the same snapshot, so outlining and
            // CurrentSnapshot always describe one version of the text.
            _mCurrentSnapshot = snapshot;
            _mOutliningSource = new StdFileOutliningSource(snapshot);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the tree of actual data.
        /// </summary>
        public StdFileDataTree CommandTree
        {
            get { return _mCommandTree; }
        }

        /// <summary>
        /// Gets the tree of document map information.
        /// </summary>
        public IDocumentMapTree DocumentMapTree
        {
            get { return _mDocumentMapTree; }
        }

        /// <summary>
        /// Gets the StdFileOutliningSource
        /// </summary>
        public StdFileOutliningSource OutliningSource
        {
            get { return _mOutliningSource; }
        }

        /// <summary>
        /// Gets the CurrentSnapshot.
        /// </summary>
        public ITextSnapshot CurrentSnapshot
        {
            get{ return _mCurrentSnapshot;}
        }
        #endregion Properties
    }
}
