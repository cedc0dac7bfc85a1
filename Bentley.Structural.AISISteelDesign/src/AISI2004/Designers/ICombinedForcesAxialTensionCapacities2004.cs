/*
 * Read-only access to one axial tension capacity, PhiTn.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.Designers
{
    internal interface ICombinedForcesAxialTensionCapacities2004
    {
        SteelDesign.CCapacity PhiTn { get; }
    }
}
