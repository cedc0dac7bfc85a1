/*
 * Read-only access to two axial compression capacities, PhiPn and PhiPno.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    internal interface ICombinedForcesAxialCompressionCapacities2004
    {
        SteelDesign.CCapacity PhiPn { get; }

        SteelDesign.CCapacity PhiPno { get; }
    }
}
