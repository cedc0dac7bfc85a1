namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Stores the governing values for one criterion at one frame ratio
    /// </summary>
    public interface IAnalysisResult
    {
        /// <summary>
        /// Governing value to be compared to the capacity value
        /// </summary>
        double Value { get; }

        double MinLimit { get; }

        double MaxLimit { get; }

        bool HasLimits { get; }

        /// <summary>
        /// Demand/Capacity ratio at this location
        /// </summary>
        double DemandCapacityRatio { get; }
        /// <summary>
        /// Criterion is an int id, the same kind ICriteria.CriterionList holds.
        /// </summary>
        int Criterion { get; }
        string ForceName { get; }
    }
}
