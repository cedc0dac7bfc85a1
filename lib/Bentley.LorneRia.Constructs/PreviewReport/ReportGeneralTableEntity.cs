using System;
using System.Collections;

namespace Bentley.LorneRia.Constructs.PreviewReport
{
    /// <summary>
    /// A table of a report: its layout and its rows (each an object whose properties the columns
    /// name).
    /// </summary>
    public class ReportGeneralTableEntity : ReportEntity
    {
        public ReportGeneralTableEntity(Guid guid, string title, ReportTableLayout layout, ArrayList dataSource)
            : base(guid, title)
        {
            Layout = layout;
            DataSource = dataSource;
        }

        public ReportTableLayout Layout { get; private set; }

        public ArrayList DataSource { get; private set; }
    }
}
