using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    /// <summary>
    /// Capacity values for axial compression, kept in one indexed slot per quantity below, with
    /// entries for each of the forceCount load cases.
    /// </summary>
    internal class AxialCompressionCapacities07LSD : CCapacities, IAxialCompressionCapacities07LSD
    {
        /// <summary>
        /// Slot indices into the base storage. Each must be distinct and below
        /// AXIAL_COMPRESSION_COUNT.
        /// </summary>
        const int AXIAL_COMPRESSION_PDR = 0;
        const int AXIAL_COMPRESSION_PDT = 1;
        const int AXIAL_COMPRESSION_PD_FLXTORBUCK = 2;
        const int AXIAL_COMPRESSION_ALLOW_STRESS_R = 3;
        const int AXIAL_COMPRESSION_ALLOW_STRESS_T = 4;
        const int AXIAL_COMPRESSION_ALLOW_STRESS_FLXTORBUCK = 5;
        const int AXIAL_COMPRESSION_SLENDERNESS_R = 6;
        const int AXIAL_COMPRESSION_SLENDERNESS_T = 7;

        /// <summary>
        /// Passed to the base as the number of slots. Here 8 covers slots 0 to 7, so it must be
        /// raised whenever a slot is added.
        /// </summary>
        const int AXIAL_COMPRESSION_COUNT = 8;

        public AxialCompressionCapacities07LSD(int forceCount) :
            base(forceCount, AXIAL_COMPRESSION_COUNT)
        {
        }

        /// <summary>
        /// it should be Design Resistance -Major axis.
        /// </summary>
        public CCapacityList Pdr { get { return this[AXIAL_COMPRESSION_PDR]; } }
        /// <summary>
        /// it should be Design Resistance-Minor axis;
        /// </summary>
        public CCapacityList Pdt { get { return this[AXIAL_COMPRESSION_PDT]; } }

        /// <summary>
        /// Design Resistance in case of Flctaional torsioanl buckling.
        /// </summary>
        public CCapacityList PdFTB { get { return this[AXIAL_COMPRESSION_PD_FLXTORBUCK]; } }

        /// <summary>
        /// it should be unbracedLength by minor Radus of gyration
        /// </summary>
        public CCapacityList compressionSlendernessR { get { return this[AXIAL_COMPRESSION_SLENDERNESS_R]; } }
        /// <summary>
        /// it should be unbracedLength by major Radus of gyration
        /// </summary>
        public CCapacityList compressionSlendernessT { get { return this[AXIAL_COMPRESSION_SLENDERNESS_T]; } }
       
        /// <summary>
        /// Gets the Axial Compression Allowable Stress
        /// </summary>
        public CCapacityList AllowCompStressR { get { return this[AXIAL_COMPRESSION_ALLOW_STRESS_R]; } }
        /// <summary>
        /// Property order differs from slot order. The constants, not the order of declaration,
        /// decide which slot each property reads.
        /// </summary>
        public CCapacityList AllowCompStressT { get { return this[AXIAL_COMPRESSION_ALLOW_STRESS_T]; } }
        public CCapacityList AllowCompStress_FlxTorBuck { get { return this[AXIAL_COMPRESSION_ALLOW_STRESS_FLXTORBUCK]; } }
    }
}
