// Stand-in for DevExpress XtraReports' bands, which are not served: the horizontal sections of a report (headers,
// details, footers, margins), each holding controls; a detail report band holds bands of its own.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand
    }

    public enum GroupUnion
    {
        None,
        WholePage,
        WithFirstDetail
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }

        public bool RepeatEveryPage { get; set; }

        public GroupUnion GroupUnion { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XRControl m_owner;

        public BandCollection(XRControl owner)
        {
            m_owner = owner;
        }

        protected override void InsertItem(int index, Band item)
        {
            item.Parent = m_owner;
            base.InsertItem(index, item);
        }

        public void AddRange(Band[] bands)
        {
            foreach (var band in bands)
            {
                Add(band);
            }
        }

        public Band GetBandByType(Type bandType)
        {
            return this.FirstOrDefault(band => band.GetType() == bandType);
        }
    }

    public class DetailBand : Band
    {
    }

    public class DetailReportBand : Band
    {
        public DetailReportBand()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; private set; }

        public object DataSource { get; set; }

        public int Level { get; set; }
    }

    public class GroupHeaderBand : Band
    {
    }

    public class GroupFooterBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }
}
