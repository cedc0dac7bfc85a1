/*
 * Stores intermediate dimensional-limit results for the 2012 checks as six indexed result lists on
 * top of the shared intermediate-results base. The base is sized with the force count and the slot
 * count. Each property returns one slot through the base indexer, pairing a ratio with its limit
 * for flange width, web depth and bend radius.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Results
{
    internal class DimensionalLimitsIntermediateResults2012 : CIntermediateResults, IDimensionalLimitsIntermediateResults2012
    {
        /// <summary>
        /// Slots are chained from 0, so RADIUS_TO_THICKNESS_LIMIT is 5 and the count is 6. A new
        /// slot inserted into the chain shifts later indices and the count automatically.
        /// </summary>
        private const int FLANGE_WIDTH_TO_THICKNESS_RATIO = 0;
        private const int FLANGE_WIDTH_TO_THICKNESS_LIMIT = FLANGE_WIDTH_TO_THICKNESS_RATIO + 1;
        private const int WEB_DEPTH_TO_THICKNESS_RATIO = FLANGE_WIDTH_TO_THICKNESS_LIMIT + 1;
        private const int WEB_DEPTH_TO_THICKNESS_LIMIT = WEB_DEPTH_TO_THICKNESS_RATIO + 1;
        private const int RADIUS_TO_THICKNESS_RATIO = WEB_DEPTH_TO_THICKNESS_LIMIT + 1;
        private const int RADIUS_TO_THICKNESS_LIMIT = RADIUS_TO_THICKNESS_RATIO + 1;
        private const int DIMENSIONAL_LIMITS_COUNT = RADIUS_TO_THICKNESS_LIMIT + 1;

        /// <summary>
        /// forceCount sizes each list by the number of force cases; the slot count is fixed at six.
        /// </summary>
        public DimensionalLimitsIntermediateResults2012(int forceCount)
            : base(forceCount, DIMENSIONAL_LIMITS_COUNT)
        { }

        /// <summary>
        /// Reads the flange slot: despite the shorter property name it maps to
        /// FLANGE_WIDTH_TO_THICKNESS_RATIO.
        /// </summary>
        public CIntermediateResultList WidthToThicknessRatio
        {
            get { return this[FLANGE_WIDTH_TO_THICKNESS_RATIO]; }
        }

        public CIntermediateResultList WidthToThicknessLimit
        {
            get { return this[FLANGE_WIDTH_TO_THICKNESS_LIMIT]; }
        }

        public CIntermediateResultList WebDepthToThicknessRatio
        {
            get { return this[WEB_DEPTH_TO_THICKNESS_RATIO]; }
        }

        public CIntermediateResultList WebDepthToThicknessLimit
        {
            get { return this[WEB_DEPTH_TO_THICKNESS_LIMIT]; }
        }

        public CIntermediateResultList RadiusToThicknessRatio
        {
            get { return this[RADIUS_TO_THICKNESS_RATIO]; }
        }

        public CIntermediateResultList RadiusToThicknessLimit
        {
            get { return this[RADIUS_TO_THICKNESS_LIMIT]; }
        }
    }
}
