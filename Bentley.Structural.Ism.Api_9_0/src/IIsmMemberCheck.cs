/*
 * One design check within member design results, with a kind, a name, a critical clause, a
 * critical load case and a utilization ratio. Its demand, capacity and value quantity are set
 * through a single method.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMemberCheck : IIsmSubObject
    {
        IsmDesignCheckKind CheckKind { get; }
        IsmDesignCheckName CheckName { get; }
        IIsmMemberDesignResults DesignResults { get; }
        string CriticalClause { get; set; }
        IsmQuantityKind? ValueQuantity { get; }
        double? Capacity { get; }
        double? Demand { get; }
        /// <summary>
        /// Demand, capacity and quantity have no setters, so this call is the only way to set them;
        /// it sets all three at once, and each may be null.
        /// </summary>
        void SetUtilizationRatioParameters(double? demand, double? capacity, IsmQuantityKind? valueQuantity);
        double? UtilizationRatio { get; }
        IIsmLoadCase CriticalLoadCase { get; set; }
    }
}
