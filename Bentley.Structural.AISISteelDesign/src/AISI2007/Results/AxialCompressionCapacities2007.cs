/*
 * Stores two capacity lists for axial compression, each sized to the force count: index 0 backs
 * PhiPnAxialCompression and index 1 backs PhiPnDistortionalbuckling, and the count is one past the
 * last index. The same lists serve both the 2004 and the 2007 compression capacity interfaces.
 */
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.Threading;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
    internal class AxialCompressionCapacities2007 : CCapacities, Bentley.Structural.AISISteelDesign.AISI2004.Results.IAxialCompressionCapacities2004, IAxialCompressionCapacities2007
    {
        private const int AXIAL_COMPRESSION_PHIPN = 0;
        private const int AXIAL_COMPRESSION_PHIPN_DISTORTIONAL_BUCKLING = 1;
        private const int AXIAL_COMPRESSION_COUNT = AXIAL_COMPRESSION_PHIPN_DISTORTIONAL_BUCKLING + 1;

        public AxialCompressionCapacities2007(int forceCount) : base(forceCount, AXIAL_COMPRESSION_COUNT)
        {

        }

        public CCapacityList PhiPnAxialCompression => this[AXIAL_COMPRESSION_PHIPN];
        public CCapacityList PhiPnDistortionalbuckling => this[AXIAL_COMPRESSION_PHIPN_DISTORTIONAL_BUCKLING];
    }
}
