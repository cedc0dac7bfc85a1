/*
 * Declares two axial load queries, one for compression, one for tension.
 */
namespace GBConnectionDesign.Loads
{
    public interface IDesignLoads
    {
        double MaxAxialCompression();
        double MaxAxialTension();
    }
}
