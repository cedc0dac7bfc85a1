/*
 * Worksheet over IRowData rows that also carries heading groups, column configurations and a
 * comments setting. The heading and column delegates are called once, in the constructor, so their
 * arrays stay fixed even when records are invalidated; a null delegate leaves the matching
 * property null. Record handling is inherited from WorksheetRecords, and the constructor marks the
 * instance dynamic.
 */
using Bentley.LorneRia.Constructs.Worksheet;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public class WorksheetDynamicRecords : WorksheetRecords<IRowData>, IDynamicWorksheet
    {
        private CommentsConfiguration m_commentConfiguration;
        private readonly HeadingGroupData[] m_headingGroupData;
        private readonly ColumnConfiguration[] m_columnConfiguration;
        /// <summary>
        /// Chains to the full constructor with no selected-records delegate, so SelectedRecords
        /// yields null.
        /// </summary>
        public WorksheetDynamicRecords(CollectRecordsDelegate<IRowData> collectRecords, DeleteRecordsDelegate<IRowData> deleteRecords,
                                       NewRecordDelegate<IRowData> newRecord, CollectHeadingGroupDataDelegate headingGroupData,
            CollectColumnConfigurationDelegate columnConfiguration, SelectionRecordsDelegate selectionRecords) :
            this(collectRecords,null, deleteRecords, newRecord, headingGroupData, columnConfiguration, selectionRecords)
        {
        }
        public WorksheetDynamicRecords(CollectRecordsDelegate<IRowData> collectRecords,CollectSelectedRecordsDelegate collectSelectedRecords,  DeleteRecordsDelegate<IRowData> deleteRecords,
            NewRecordDelegate<IRowData> newRecord, CollectHeadingGroupDataDelegate headingGroupData,
            CollectColumnConfigurationDelegate columnConfiguration, SelectionRecordsDelegate selectionRecords) :
            base(collectRecords,collectSelectedRecords, deleteRecords, newRecord, selectionRecords)
        {
            // Runs after the base constructor has stored the record delegates; the returned arrays
            // are kept as they are.
            if (headingGroupData != null) m_headingGroupData = headingGroupData();
            if (columnConfiguration != null) m_columnConfiguration = columnConfiguration();
            // Without this, IsDynamic would read false as for a plain WorksheetRecords.
            SetIsDynamic(true);
        }
        /// <summary>
        /// No constructor sets this; it stays null until a caller assigns it.
        /// </summary>
        public CommentsConfiguration Comments
        {
            get { return m_commentConfiguration; }
            set { m_commentConfiguration = value; }
        }
        public HeadingGroupData[] Headings
        {
            get { return m_headingGroupData; }
        }
        public ColumnConfiguration[] Columns
        {
            get { return m_columnConfiguration; }
        }

    }
}
