/*
 * Stores two per-force capacity lists for the local combined actions check in a CCapacities base
 * sized by force count and COMBINEDACTIONS_COUNT: flexure with compression at slot 0 and flexure
 * with tension at slot 1.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    class CCombinedActionsCapacitiesLocal2005 : CCapacities, ICombinedActionsCapacitiesLocal2005
    {

        const int FLEXURE_COMPRESSION_INTERACTION = 0;
        const int FLEXURE_TENSION_INTERACTION = 1;
        const int COMBINEDACTIONS_COUNT = 2;

        public CCombinedActionsCapacitiesLocal2005(int ForceCount)
            : base(ForceCount, COMBINEDACTIONS_COUNT)
        {
        }

        public CCapacityList FlexureAndCompressionInteraction
        {
            get { return this[FLEXURE_COMPRESSION_INTERACTION]; }
        }

        public CCapacityList FlexureAndTensionInteraction
        {
            get { return this[FLEXURE_TENSION_INTERACTION]; }
        }
    }
}
