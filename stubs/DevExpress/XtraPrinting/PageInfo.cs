// Stand-in for DevExpress XtraPrinting's PageInfo, which is not served: what a page-info label prints.
namespace DevExpress.XtraPrinting
{
    public enum PageInfo
    {
        None,
        Number,
        NumberOfTotal,
        DateTime,
        UserName
    }
}
