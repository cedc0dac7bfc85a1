namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Where a design's results go: every capacity and check as it is reported (a capacity or
    /// check reported again, e.g. while optimizing, comes again), and its warnings and notes. The
    /// program that runs the design implements it and hands it in through DesignConfiguration.
    /// </summary>
    public interface IDesignResultsCollector
    {
        void AddCapacity(RCapacity Capacity);

        void AddCheck(RCheck Check);

        /// <summary>
        /// Warning is a number of the component's text table (ITextProvider.WarningMessage); a
        /// critical warning fails the design.
        /// </summary>
        void AddWarning(int Warning, WarningTypes Type, bool Critical);

        void AddNote(string Note);
    }
}
