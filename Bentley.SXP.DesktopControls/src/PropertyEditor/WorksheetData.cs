/*
 * Immutable pairing of a worksheet title with the WorksheetRouter that loads and writes its rows.
 * HasValue is true only when a router is present, so a default instance reports false.
 */
namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public struct WorksheetData
    {
        private readonly string mWorksheetTitle;
        private readonly WorksheetRouter mWorksheetRouter;

        public WorksheetData(string WorksheetTitle, WorksheetRouter WorksheetRouter)
        {
            mWorksheetTitle = WorksheetTitle;
            mWorksheetRouter = WorksheetRouter;
        }

        public string WorksheetTitle { get { return mWorksheetTitle; } }

        public WorksheetRouter WorksheetRouter { get { return mWorksheetRouter; } }

        public bool HasValue { get { return mWorksheetRouter != null; } }
    }
}
