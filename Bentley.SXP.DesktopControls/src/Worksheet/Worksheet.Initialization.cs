/*
 * Declares the worksheet's shared state and its constructor. The constructor builds the text
 * measurer, the column splitter, the highlight set and the data change handler, clips drawing to
 * bounds with aliased display-mode text, hooks Loaded so focus and the drag timer are set up once
 * the control is in the tree, and turns block selection on.
 */
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.LorneRia.DesktopControls.Worksheet.Columns;
using Bentley.LorneRia.DesktopControls.Worksheet.Drawing;
using Bentley.LorneRia.DesktopControls.Worksheet.Headings;
using General.Core;
using Bentley.LorneRia.Core.Resources;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    public partial class Worksheet
    {
        #region  Members
        /// <summary>
        /// Tracks a new-item session on the empty rows: begin-edit starts it, AddingNewItem
        /// supplies its object, and commit or cancel ends it with Terminate.
        /// </summary>
        ItemAddingHandler m_addingItemInfo = new ItemAddingHandler();

        private readonly ColumnWidthSplitterPointer mSplitterPointer;
        private CellInfo mCurrentCellInfo;
        private BlockArea mBlockArea;
        private BlockSections m_blockSections;
        private MultipleHighlighting m_multipleHighlighting;
        private ListCollectionView mCollectionView;
        private ColumnsCollection mColumns;
        private VisualCellsGeometry mCellsGeometry;
        private HeadingDrawingInfo mHeadingDrawingInfo;
        private DisplayedRows mDisplayedRows;
        private DisplayedColumns mDisplayedColumns;
        private readonly GlyphRunBuilder mGlyphRun;
        private DispatcherTimer mTimer;
        private Brush mDisabledCursorBrush;
        private Brush mDisabledHeadingForegroundBrush;
        private bool m_isMouseDragging;
        private bool m_isMouseOverHeaders;
        private DataChangeHandler m_dataChangeHandler;
        private bool mHasInputError;
        /// <summary>
        /// Cursor cell in global coordinates; X -1 is the ID column and Y may reach into the empty
        /// rows below the data.
        /// </summary>
        private CellPoint mCursor = new CellPoint(0, 0);
        private HeadingGroupCollection mHeadingGroups = new HeadingGroupCollection();
        #endregion

        #region Constructor

        /// <summary>
        /// The data change handler receives BeforeDataChangeHandler and DataChangedHandler, which
        /// raise BeforeDataChange and DataChanged.
        /// </summary>
        public Worksheet()
        {
            mGlyphRun = new GlyphRunBuilder(this);
            ClipToBounds = true;
            TextOptions.SetTextFormattingMode(this, TextFormattingMode.Display);
            TextOptions.SetTextRenderingMode(this, TextRenderingMode.Aliased);
            mSplitterPointer = new ColumnWidthSplitterPointer(this);
            m_multipleHighlighting = new MultipleHighlighting();
            InitializeTransactions();
            Loaded += Spreadsheet_Loaded;
            AllowBlockSelection = true;
        }

        #endregion

        /// <summary>
        /// True once a render with columns has built mDisplayedColumns; HighlightItems moves the
        /// cursor only after that.
        /// </summary>
        public bool HasRendered
        {
            get { return mDisplayedColumns != null; }
        }

        public double CalculateWidthText(string inputValue)
        {
            return mGlyphRun.CalculateTextWidth(inputValue);
        }

        #region Transactional Methods

        private void InitializeTransactions()
        {
            m_dataChangeHandler = new DataChangeHandler(BeforeDataChangeHandler, DataChangedHandler);
        }

        #endregion Transactional Methods
    }
}
