using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Describes what union operator used between a two sections.
    /// </summary>
    internal enum RebarCombinationType
    {
        /// <summary>
        /// Incorporation is zero, so an uninitialized value means incorporation, not addition.
        /// </summary>
        Incorporation

    , AdditionWithoutMerging

    , AdditionWithMerging
    }
}
