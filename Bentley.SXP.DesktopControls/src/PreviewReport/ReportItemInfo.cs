using System;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// Tags a band with the report element it renders (Key) and the position reached in it.
    /// </summary>
    internal class ReportItemInfo
    {
        public Guid Key { get; set; }

        public int CurPos { get; set; }
    }
}
