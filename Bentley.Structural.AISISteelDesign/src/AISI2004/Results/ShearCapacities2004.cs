/*
 * Holds two shear capacity lists in the CCapacities base, sized by forceCount and SHEAR_COUNT.
 * PhiVnt reads slot 0 and PhiVnr slot 1, so t comes before r here.
 */
using System;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    class ShearCapacities2004 : CCapacities, IShearCapacities2004
    {
        private const Int32 PHIVNT = 0;
        private const Int32 PHIVNR = 1;
        private const Int32 SHEAR_COUNT = 2;
        public ShearCapacities2004(Int32 forceCount) :
                base(forceCount, SHEAR_COUNT)
        {
        }
        public CCapacityList PhiVnt
        {
            get { return this[PHIVNT]; }

        }

        public CCapacityList PhiVnr
        {
            get { return this[PHIVNR]; }

        }
    }
}
