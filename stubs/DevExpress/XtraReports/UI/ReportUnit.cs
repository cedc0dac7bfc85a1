// Stand-in for DevExpress XtraReports' ReportUnit, which is not served: the unit of a report's measures.
namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter,
        Pixels
    }
}
