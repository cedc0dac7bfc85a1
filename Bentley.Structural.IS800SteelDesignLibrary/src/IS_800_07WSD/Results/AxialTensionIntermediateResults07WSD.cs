using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// IS-800 2007 intermediate results sub module for axial tension
    /// </summary>
    internal class AxialTensionIntermediateResults07WSD : CIntermediateResults, IAxialTensionIntermediateResults07WSD
    {
        #region Constructor
        /// <summary>
        /// forceCount sets the length of each of the seven lists, giving one entry per force.
        /// </summary>
        public AxialTensionIntermediateResults07WSD(int forceCount)
            : 
            base(forceCount, AXIAL_TENSION_COUNT)
        {
        }
        #endregion

        #region Interface implementation
        /// <summary>
        /// Net Effective Area of Bolted Tension Member
        /// </summary>
        public CIntermediateResultList An => this[AXIAL_TENSION_AN];

        /// <summary>
        /// Nominal Axial Tensile Strength : Yielding in gross section
        /// </summary>
        public CIntermediateResultList Tdn => this[AXIAL_TENSION_TDN];

        /// <summary>
        /// Nominal Axial Tensile Strength : Block Shear
        /// </summary>
        public CIntermediateResultList Tdb => this[AXIAL_TENSION_TDB];

        /// <summary>
        /// Effective Lengths KL/r
        /// </summary>
        public CIntermediateResultList Kr => this[AXIAL_TENSION_KR];
        /// <summary>
        /// Effective Lengths KL/r
        /// </summary>
        public CIntermediateResultList Kt => this[AXIAL_TENSION_KT];
        /// <summary>
        /// Effective Lengths KL/r
        /// </summary>
        public CIntermediateResultList UnbracedLengthr => this[AXIAL_TENSION_LR];
        /// <summary>
        /// Effective Lengths KL/r
        /// </summary>
        public CIntermediateResultList UnbracedLengtht => this[AXIAL_TENSION_LT];
        #endregion

        #region Fields
        /// <summary>
        /// Rows 0 to 6 each back one property, so no two properties may share an index.
        /// </summary>
        private const int AXIAL_TENSION_AN = 0;
        private const int AXIAL_TENSION_TDN = 1;
        private const int AXIAL_TENSION_TDB = 2;
        private const int AXIAL_TENSION_KR = 3;
        private const int AXIAL_TENSION_KT = 4;
        private const int AXIAL_TENSION_LR = 5;
        private const int AXIAL_TENSION_LT = 6;
        /// <summary>
        /// Must equal the highest index plus one, 6 + 1 = 7, because the base allocates exactly
        /// this many lists.
        /// </summary>
        private const int AXIAL_TENSION_COUNT = 7;
        #endregion
    }


}
