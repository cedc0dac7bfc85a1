using System;

namespace Bentley.LorneRia.Constructs.PreviewReport
{
    /// <summary>
    /// An element of a report, found again by its title and id (e.g. to jump to its bookmark).
    /// </summary>
    public class ReportEntity
    {
        public ReportEntity(Guid guid, string title)
        {
            Guid = guid;
            Title = title;
        }

        public Guid Guid { get; private set; }

        public string Title { get; private set; }
    }
}
