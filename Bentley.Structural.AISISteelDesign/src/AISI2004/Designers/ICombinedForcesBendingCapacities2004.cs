/*
 * Read-only bending capacities as three CCapacity pairs for x and y, plus Mnxo held as an
 * intermediate result rather than a capacity.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    internal interface ICombinedForcesBendingCapacities2004
    {
        Bentley.Structural.SteelDesign.CIntermediateResult Mnxo { get; }

        SteelDesign.CCapacity PhiMnxo { get; }

        SteelDesign.CCapacity PhiMnyo { get; }

        SteelDesign.CCapacity PhiMnx { get; }

        SteelDesign.CCapacity PhiMny { get; }

        SteelDesign.CCapacity PhiMnxt { get; }

        SteelDesign.CCapacity PhiMnyt { get; }
    }
}
