/*
 * Holds three axial compression capacity lists in the CCapacities base and exposes each one
 * through a read-only property that reads the base indexer at a fixed slot index.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    class AxialCompressionCapacities2016 : CCapacities,
        IAxialCompressionCapacities2016
    {
        const int AXIAL_COMPRESSION_PHIPN = 0;
        const int AXIAL_COMPRESSION_PHIPN_DISTORTIONAL_BUCKLING = 1;
		const int AXIAL_COMPRESSION_PHIPN_LOCAL_BUCKLING = 2;
		/// <summary>
		/// This count is passed to the base as the number of slots. It is one past the highest
		/// index (2), so a new slot needs a new constant equal to 3 and this raised to 4.
		/// </summary>
		const int AXIAL_COMPRESSION_COUNT = 3;

		public AxialCompressionCapacities2016(int forceCount)
			: base(forceCount, AXIAL_COMPRESSION_COUNT)
        { }

        public CCapacityList PhiPnAxialCompression { get { return this[AXIAL_COMPRESSION_PHIPN]; } }
        public CCapacityList PhiPnDistortionalbuckling { get { return this[AXIAL_COMPRESSION_PHIPN_DISTORTIONAL_BUCKLING]; } }
		public CCapacityList PhiPnLocalBuckling { get { return this[AXIAL_COMPRESSION_PHIPN_LOCAL_BUCKLING]; } }
	}
}
