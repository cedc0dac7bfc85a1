/*
 * Holds six intermediate stability values in the CIntermediateResults base, sized by the caller's
 * ForceCount and STABILITY_COUNT. Each getter returns the inherited indexer's list for one slot
 * constant.
 */
using Bentley.Structural.SteelDesign;
using System;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results {
  class StabilityIntermediateResults2004 : CIntermediateResults, IStabilityIntermediateResults2004 {
    /// <summary>
    /// Mrr and Mrt read the X and Y slots 0 and 1, and MrrLocal and MrtLocal read the local X and Y
    /// slots 4 and 5. The compression and tension Pr values sit between them at 2 and 3.
    /// </summary>
    private const Int32 STABILITY_MRX = 0;
    private const Int32 STABILITY_MRY = 1;
    private const Int32 STABILITY_PR_COMPRESSION = 2;
    private const Int32 STABILITY_PR_TENSION = 3;
    private const Int32 STABILITY_MRX_LOCAL = 4;
    private const Int32 STABILITY_MRY_LOCAL = 5;
    private const Int32 STABILITY_COUNT = 6;
        public StabilityIntermediateResults2004(Int32 ForceCount) : 
                base(ForceCount, STABILITY_COUNT)
        {
        }
        public CIntermediateResultList Mrr
        {
            get { return this[STABILITY_MRX]; }
        }
        public CIntermediateResultList Mrt
        {
            get { return this[STABILITY_MRY]; }
        }
        public CIntermediateResultList PrCompression
        {
            get { return this[STABILITY_PR_COMPRESSION]; }
        }
        public CIntermediateResultList PrTension
        {
            get { return this[STABILITY_PR_TENSION]; }
        }
        public CIntermediateResultList MrrLocal
        {
            get { return this[STABILITY_MRX_LOCAL]; }
        }
        public CIntermediateResultList MrtLocal
        {
            get { return this[STABILITY_MRY_LOCAL]; }
        }
  }
}
