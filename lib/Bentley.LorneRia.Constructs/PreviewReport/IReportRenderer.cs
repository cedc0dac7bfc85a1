using System;
using System.Drawing;

namespace Bentley.LorneRia.Constructs.PreviewReport
{
    /// <summary>
    /// What a report's data service renders its elements through; each call returns the
    /// position reached.
    /// </summary>
    public interface IReportRenderer
    {
        int AddTable(ReportGeneralTableEntity table);

        int CreateHeaderLabel(Guid id, string header, ISxTextStyle headerStyleName);

        int AddImage(Guid id, string header, Image img, int wd, int ht, ItemAlignment align, int indent, bool hasFooter);

        void EnterSpace(int unit);

        void ForcePageBreak();
    }
}
