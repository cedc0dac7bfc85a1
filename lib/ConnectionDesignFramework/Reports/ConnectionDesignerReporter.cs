/*
 * Forwards a reported design's text to an IDesignReporterCallback as ConnectionDesigner raises it,
 * and each override passes its arguments to the matching callback method. A capacity is the one
 * case with work of its own. A fresh EquationLog replaces the static EqEquation.Log, and the
 * capacity and demand delegates run again at the capacity's load position. The earlier log is then
 * put back, and the gathered entries, without repeats, go to WriteCapacity.
 */
using System.Linq;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// The designer of a design that is reported: besides collecting the results it writes the
    /// report's text to the callback. A capacity is written with the equations logged while its
    /// capacity and demand are evaluated again at the governing load case.
    /// </summary>
    public class ConnectionDesignerReporter : ConnectionDesigner
    {
        /// <summary>
        /// Set once by the constructor; every override writes to it.
        /// </summary>
        private readonly IDesignReporterCallback mReporter;

        public ConnectionDesignerReporter(IDesignResultsCollector Collector, CapacitySolicitationCalculator Calculator, IDesignReporterCallback Reporter)
            : base(Collector, Calculator)
        {
            mReporter = Reporter;
        }

        protected override void OnBegin(EParagraphType Type, string Text)
        {
            mReporter.BeginParagraph(Type, Text);
        }

        protected override void OnEnd()
        {
            mReporter.EndParagraph();
        }

        protected override void OnText(string Text)
        {
            mReporter.WriteText(Text);
        }

        protected override void OnTitle(string Text, ETitleType Type)
        {
            mReporter.WriteTitle(Text, Type);
        }

        protected override void OnDataTable(string Text, IDataTable Table)
        {
            mReporter.WriteDataTable(Text, Table);
        }

        protected override void OnCapacity(RCapacity Capacity, CapacityValueDelegate CapacityFunction, SimpleFunctionDelegate Solicitation)
        {
            // The current log is kept so that a capacity reported inside another logging scope
            // still feeds it; restoring it in the finally block keeps EqEquation.Log right even
            // when a delegate throws.
            EquationLog outer = EqEquation.Log;
            EquationLog log = new EquationLog();
            EqEquation.Log = log;
            try
            {
                // Both delegates run inside one call, so the log holds the equations of both the
                // capacity and the demand at Capacity.LoadPosition.
                ExecuteMethodAt(() => { CapacityFunction(); Solicitation(); }, Capacity.LoadPosition);
            }
            finally
            {
                EqEquation.Log = outer;
            }
            // Entries are copied up so the outer log holds them too; with no outer log they go
            // only to the report.
            if (outer != null)
            {
                foreach (EquationLogEntry entry in log.Entries)
                {
                    outer.Add(entry);
                }
            }
            // Entries sharing the same Text keep only the first, in first-seen order: texts A, B,
            // A give A, B.
            mReporter.WriteCapacity(Capacity, log.Entries.GroupBy(e => e.Text).Select(g => g.First()).ToArray());
        }

        protected override void OnCheck(RCheck Check)
        {
            mReporter.WriteCheck(Check);
        }

        protected override void OnRatio(string Heading, RCapacity Critical)
        {
            mReporter.WriteRatio(Heading, Critical);
        }

        protected override void OnWarning(int Warning, WarningTypes Type)
        {
            mReporter.WriteWarning(Warning, Type);
        }
    }
}
