using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// IS-800 2007 capacity module for Working Stress Design code extension
    /// </summary>
    internal class AxialTensionCapacities07WSD : CCapacities, IAxialTensionCapacities07WSD
    {

        #region Constructor

        /// <summary>
        /// Constructor made in a way to match force and result collection lengths
        /// </summary>
        /// <param name="forceCount">Tension Capcity collection length</param>
        public AxialTensionCapacities07WSD(int forceCount)
            : 
            base(forceCount, AXIAL_TENSION_COUNT)
        {
        }
        #endregion

        #region interface implementation

        /// <summary>
        /// Allowable tensile stress for yielding
        /// </summary>
        public CCapacityList AllowTensileStressYielding => this[AXIAL_TENSION_ALLOW_STRESS_YLD];

        /// <summary>
        /// Allowable tensile stress for Rupture
        /// </summary>
        public CCapacityList AllowTensileStressRupture => this[AXIAL_TENSION_ALLOW_STRESS_RPT];

        /// <summary>
        /// Allowable tensile stress block shear
        /// </summary>
        public CCapacityList AllowTensileStressBlockShear => this[AXIAL_TENSION_ALLOW_STRESS_BLK_SHR];

        /// <summary>
        /// The slenderness value takes row 3, after the three allowable stresses in rows 0 to 2.
        /// </summary>
        public CCapacityList allowTensionSlenderness => this[AXIAL_TENSION_ALLOW_SLENDERNESS];

        #endregion

        #region Fields
        /// <summary>
        /// Indices must be unique and below AXIAL_TENSION_COUNT, which the constructor passes to
        /// the base to size the table.
        /// </summary>
        private const int AXIAL_TENSION_ALLOW_STRESS_YLD = 0;
        private const int AXIAL_TENSION_ALLOW_STRESS_RPT = 1;
        private const int AXIAL_TENSION_ALLOW_STRESS_BLK_SHR = 2;
        private const int AXIAL_TENSION_ALLOW_SLENDERNESS = 3;
        /// <summary>
        /// One more than the highest index, 3 + 1 = 4. Raise it together with any new row.
        /// </summary>
        private const int AXIAL_TENSION_COUNT = 4;
        #endregion
    }
}
