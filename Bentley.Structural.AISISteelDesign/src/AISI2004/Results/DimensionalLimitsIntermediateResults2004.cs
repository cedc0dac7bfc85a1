/*
 * Holds four intermediate lists for the dimensional limit checks in the CIntermediateResults base,
 * sized by the caller's forceCount and DIMENSIONAL_LIMITS_COUNT. Each getter passes one slot
 * constant to the inherited indexer.
 */
using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    class DimensionalLimitsIntermediateResults2004 : CIntermediateResults, IDimensionalLimitsIntermediateResults2004
    {
        /// <summary>
        /// Each ratio slot is followed by its limit: flange width-to-thickness at 0 and 1, and web
        /// depth-to-thickness at 2 and 3. The flange getters leave the word Flange out of their
        /// names.
        /// </summary>
        private const Int32 FLANGE_WIDTH_TO_THICKNESS_RATIO = 0;
        private const Int32 FLANGE_WIDTH_TO_THICKNESS_LIMIT = 1;
        private const Int32 WEB_DEPTH_TO_THICKNESS_RATIO = 2;
        private const Int32 WEB_DEPTH_TO_THICKNESS_LIMIT = 3;
        private const Int32 DIMENSIONAL_LIMITS_COUNT = 4;

        public DimensionalLimitsIntermediateResults2004(Int32 forceCount) :
                base(forceCount, DIMENSIONAL_LIMITS_COUNT)
        {
        }

        public CIntermediateResultList WidthToThicknessRatio
        { 
            get { return this[FLANGE_WIDTH_TO_THICKNESS_RATIO]; }
        }

        public CIntermediateResultList WidthToThicknessLimit
        {
            get { return this[FLANGE_WIDTH_TO_THICKNESS_LIMIT];}
        }

        public CIntermediateResultList WebDepthToThicknessRatio
        {
            get { return this[WEB_DEPTH_TO_THICKNESS_RATIO]; }
        }

        public CIntermediateResultList WebDepthToThicknessLimit
        {
            get { return this[WEB_DEPTH_TO_THICKNESS_LIMIT]; }
        }
    }    
}
