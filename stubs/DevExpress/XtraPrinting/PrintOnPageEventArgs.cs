// Stand-in for DevExpress XtraPrinting's PrintOnPageEventArgs, which is not served: the page a control is printed
// on.
using System;

namespace DevExpress.XtraPrinting
{
    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
        }

        public int PageIndex { get; private set; }

        public int PageCount { get; private set; }

        public bool Cancel { get; set; }
    }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);
}
