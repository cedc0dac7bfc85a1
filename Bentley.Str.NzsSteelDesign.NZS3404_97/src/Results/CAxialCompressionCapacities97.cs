/*
 * Holds three axial compression capacity lists per force case in a CCapacities base, and each
 * property returns one fixed slot by index. The count passed to the base must stay above every
 * index constant. PhiNcr reads the X-named slot and PhiNct the Y-named one.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
	internal class CAxialCompressionCapacities97: CCapacities,IAxialCompressionCapacities97
	{
        private const int AXIAL_COMPRESSION_PHINS = 0;
        private const int AXIAL_COMPRESSION_PHINCX = 1;
        private const int AXIAL_COMPRESSION_PHINCY = 2;
	    private const int AXIAL_COMPRESSION_COUNT = 3;

		#region Constructors & Destructor
		public CAxialCompressionCapacities97(int ForceCount)
            :base(ForceCount, AXIAL_COMPRESSION_COUNT)
		{}
		#endregion
		
		#region Properties -  Public
        public CCapacityList PhiNs
        {
            get { return this[AXIAL_COMPRESSION_PHINS]; }
        }

        public CCapacityList PhiNcr
        {
            get { return this[AXIAL_COMPRESSION_PHINCX]; }
        }

        public CCapacityList PhiNct
        {
            get { return this[AXIAL_COMPRESSION_PHINCY]; }
        } 
		#endregion
	}
}
