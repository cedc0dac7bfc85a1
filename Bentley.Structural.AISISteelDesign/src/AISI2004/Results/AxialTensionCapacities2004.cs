/*
 * Holds two axial tension capacity lists in the CCapacities base: yielding at slot 0 and fracture
 * at slot 1. The constructor sizes the base with the caller's forceCount and a fixed count of 2.
 */
using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    class AxialTensionCapacities2004 : CCapacities, IAxialTensionCapacities2004
    {
        private const Int32 AXIAL_TENSION_PHITN_YIELDING = 0;
        private const Int32 AXIAL_TENSION_PHITN_FRACTURE = 1;
        private const Int32 AXIAL_TENSION_COUNT = 2;

        public AxialTensionCapacities2004(Int32 forceCount) :
                base(forceCount, AXIAL_TENSION_COUNT)
        {
        }

        public CCapacityList PhiTnYielding
        {
            get { return this[AXIAL_TENSION_PHITN_YIELDING]; }
        }
        public CCapacityList PhiTnFracture
        {
            get { return this[AXIAL_TENSION_PHITN_FRACTURE]; }
        }
    }
}
