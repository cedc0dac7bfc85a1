using ConnectionDesignFramework.Reports;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// How the program runs a design: whether the design optimizes the joint, where its results
    /// go and, when the design is reported, where the report's text goes (null: not reported).
    /// </summary>
    public class DesignConfiguration
    {
        public bool Optimization { get; set; }

        public IDesignResultsCollector ResultsCollector { get; set; }

        public IDesignReporterCallback DesignReporter { get; set; }
    }
}
