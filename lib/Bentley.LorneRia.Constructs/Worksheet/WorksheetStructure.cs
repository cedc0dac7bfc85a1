using System.Collections;
using System.Collections.Generic;

namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// A worksheet the program describes: its records (CollectionData), its columns, optional
    /// heading groups over the columns and an optional comments column.
    /// </summary>
    public class WorksheetStructure
    {
        public WorksheetStructure(string sourceName, IEnumerable collectionData, IReadOnlyCollection<ColumnData> columns)
        {
            SourceName = sourceName;
            CollectionData = collectionData;
            Columns = columns;
        }

        public string SourceName { get; private set; }

        public IEnumerable CollectionData { get; private set; }

        public IReadOnlyCollection<ColumnData> Columns { get; private set; }

        public HeadingGroupData[] HeadingGroups { get; set; }

        public CommentsConfiguration CommentsConfiguration { get; set; }

        public bool IsReadOnly { get; set; }

        public bool HasCommentConfig()
        {
            return CommentsConfiguration != null;
        }
    }
}
