/*
 * One checked result: a value and an actual figure measured against optional minimum and maximum
 * limits, each with a display name. It also carries a demand/capacity ratio, the governing
 * criterion and force name, and equation text.
 */
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciAnalysisResult : IAnalysisResult
    {
        double Value { get; }
        double Actual { get; }
        double MinLimit { get; }
        double MaxLimit { get; }
        string ValueName { get; }
        string MinLimitName { get; }
        string MaxLimitName { get; }
        bool HasMinLimit { get; }
        bool HasMaxLimit { get; }
        bool HasLimits { get; }
        AciCriterion Criterion { get; }
        double DemandCapacityRatio { get; }
        string ForceName { get; }
        string Equation { get; }
        string ReplacedEquation { get; }
        /// <summary>
        /// Nullable, so a result may refer to no rebar section component at all.
        /// </summary>
        int? RebarSectionComponentIndex { get; }
    }
}
