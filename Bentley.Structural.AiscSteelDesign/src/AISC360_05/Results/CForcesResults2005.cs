using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>Results returned by Force class</summary>
    /// <remarks>internal class</remarks>
    internal class CForcesResults2005 : CIntermediateResults, IForcesResult2005
    {
        #region Constatns
        /// <summary>
        /// Slot indices for the two moment modification factors, one for suffix r and one for t.
        /// FORCE_COUNT sizes the base and must stay one above the largest index.
        /// </summary>
        private const int FORCE_CM_R = 0;
        private const int FORCE_CM_T = 1;
        private const int FORCE_COUNT = 2;
        #endregion

        #region Class methods
        /// <summary>Constructor</summary>
        public CForcesResults2005( int ForcesCount ) : base( ForcesCount, FORCE_COUNT )
        {
        }
        #endregion Class methods
      
        #region  IForcesResult2005 Members
        /// <summary>Modification factor for first - order sway moments</summary>
        public CIntermediateResultList Cmr
        {
            get
            {
                return this[ FORCE_CM_R ];
            }
        }

        /// <summary>Modification factor for first - order sway moments</summary>
        public CIntermediateResultList Cmt
        {
            get
            {
                return this[ FORCE_CM_T ];
            }
        }
        #endregion
    }
}
