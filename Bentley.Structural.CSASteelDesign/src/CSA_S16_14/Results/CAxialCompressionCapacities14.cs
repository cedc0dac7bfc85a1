using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// Holds three capacity lists, each with one entry per force. AXIAL_COMPRESSION_COUNT must be
    /// one more than the highest index constant.
    /// </summary>
    internal class CAxialCompressionCapacities14 : CCapacities, IAxialCompressionCapacities14
    {
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGR = 0;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGT = 1;
        /// <summary>
        /// Constant to access the corresponding index in the results
        /// </summary>
        private const int AXIAL_COMPRESSION_CR_FLEXURAL_TORSIONAL_BUCKLING = 2;
        
        /// <summary>
        /// Constant to access the results of count
        /// </summary>
        private const int AXIAL_COMPRESSION_COUNT = 3;

        /// <summary>
        /// Reserves AXIAL_COMPRESSION_COUNT lists of ForceCount entries each.
        /// </summary>
        public CAxialCompressionCapacities14(int ForceCount)
            : base(ForceCount, AXIAL_COMPRESSION_COUNT)
        {
       
        }

        public CCapacityList CrFlexuralBucklingr
        {
            get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGR]; }
        }

        public CCapacityList CrFlexuralBucklingt
        {
            get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_BUCKLINGT]; }
        }

        public CCapacityList CrFlexuralTorsionalBuckling
        {
            get { return this[AXIAL_COMPRESSION_CR_FLEXURAL_TORSIONAL_BUCKLING]; }
        }
    }
}
