using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The Combined Actions Capacities are those used for evaluating member Strength(Position, LRFD) and
    /// Stability(Relative, LRFD) ratios. There may be as many as four capacities corresponding to the 4
    /// Strength/Stability ratios available in Member Design. Each capacity is a CCapacity enumeration comprising
    /// of name, value, reference, status, and description.
    /// </summary>
    public interface ICombinedActionsCapacitiesLocal2005 : ICapacities
    {
        /// <summary>
        /// Flexure with compression and flexure with tension are separate lists here. The full
        /// interface adds the single-axis, torsion and stress interactions.
        /// </summary>
        CCapacityList FlexureAndCompressionInteraction { get; }

        CCapacityList FlexureAndTensionInteraction { get; }
    }
}
