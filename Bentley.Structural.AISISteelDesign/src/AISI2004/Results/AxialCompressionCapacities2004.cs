/*
 * Holds one list of axial compression capacities, created with the given force count.
 * PhiPnAxialCompression reads index 0 of the base collection.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
  internal class AxialCompressionCapacities2004 : 
    SteelDesign.CCapacities,
    IAxialCompressionCapacities2004,
    SteelDesign.ICapacities
  {
    private const int AXIAL_COMPRESSION_PHIPN = 0;
    private const int AXIAL_COMPRESSION_COUNT = 1;

    public AxialCompressionCapacities2004(int forceCount)
      : base(forceCount, 1)
    {
    }

    public SteelDesign.CCapacityList PhiPnAxialCompression =>
      this[0];
  }
}
