using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// The report preview: a print control showing the report a driver renders. Render runs one
    /// report: the page header, the elements the caller renders, the page footer and the
    /// document with its map.
    /// </summary>
    public class PreviewReportControl : UserControl
    {
        private readonly PrintControl m_printControl = new PrintControl { Dock = DockStyle.Fill };

        public PreviewReportControl()
        {
            Controls.Add(m_printControl);
        }

        internal Report Report { get; private set; }

        public PrintControl PrintControl
        {
            get { return m_printControl; }
        }

        public PrintingSystemBase PrintSystem
        {
            get { return Report.PrintingSystem; }
        }

        public IReportCommands Commands { get; private set; }

        internal void CreateReport()
        {
            Report = new Report();
            Report.SetReportStyles();
            m_printControl.PrintingSystem = Report.PrintingSystem;
        }

        public void Render(ReportConfiguration configuration, Action<PreviewReportRenderer> renderElements)
        {
            var driver = new ReportDriver(this, configuration);
            driver.Begin();
            renderElements(driver.Renderer);
            driver.End();
            Commands = driver.Commands;
        }
    }
}
