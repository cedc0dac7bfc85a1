/*
 * Holds three shear capacity lists in the CCapacities base, each returned by a property that reads
 * the base indexer at a fixed slot.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    class ShearCapacities2016 : CCapacities,
        IShearCapacities2016
    {
        const int PHIVNT = 0;
        const int PHIVNR = 1;
        const int PHIVNTR = 2;
        /// <summary>
        /// This count is passed to the base and is one past the highest index (2).
        /// </summary>
        const int SHEAR_COUNT = 3;

		public ShearCapacities2016(int forceCount)
			: base(forceCount, SHEAR_COUNT)
        { }

        public CCapacityList PhiVnt { get { return this[PHIVNT]; } }
        public CCapacityList PhiVnr { get { return this[PHIVNR]; } }
        public CCapacityList PhiVntReinforced { get { return this[PHIVNTR]; } }
	}
}
