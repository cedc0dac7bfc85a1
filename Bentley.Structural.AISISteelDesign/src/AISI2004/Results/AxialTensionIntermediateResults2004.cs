/*
 * Holds three intermediate axial tension lists in the CIntermediateResults base, sized by the
 * caller's forceCount and a fixed count of 3. Each getter passes its slot constant to the
 * inherited indexer.
 */
using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    class AxialTensionIntermediateResults2004 : CIntermediateResults, IAxialTensionIntermediateResults2004
    {
        private const Int32 AXIAL_TENSION_TN_YIELDING = 0;
        private const Int32 AXIAL_TENSION_AN = 1;
        /// <summary>
        /// TnFracture is slot 2, after An at slot 1, so the two Tn entries do not sit side by side.
        /// </summary>
        private const Int32 AXIAL_TENSION_TN_FRACTURE = 2;
        private const Int32 AXIAL_TENSION_COUNT = 3;

        public AxialTensionIntermediateResults2004(Int32 forceCount) :
                base(forceCount, AXIAL_TENSION_COUNT)
        {
        }

        public CIntermediateResultList TnYielding
        {
            get { return this[AXIAL_TENSION_TN_YIELDING]; }
        }
        public CIntermediateResultList An
        {
            get { return this[AXIAL_TENSION_AN]; }
        }
        public CIntermediateResultList TnFracture
        {
            get { return this[AXIAL_TENSION_TN_FRACTURE]; }
        }
    }
}
