/*
 * Internal read-only view exposing a single value, the tension capacity PhiNt.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal interface ICombinedForcesAxialTensionCapacities97
    {
        CCapacity PhiNt { get; }
    }
}
