/*
 * Stores the intermediate values of an axial tension check as five named lists over the base
 * CIntermediateResults store, which is built from forceCount and the slot count. Callers read and
 * write the lists through the base indexer. Nothing in this class computes a value.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    internal class AxialTensionIntermediateResults07LSD : CIntermediateResults, IAxialTensionIntermediateResults07LSD
    {
        /// <summary>
        /// Indices 0 to 4 match AXIAL_TENSION_COUNT of 5. The r and t constants pair up, and LR and
        /// LT back the two UnbracedLength properties.
        /// </summary>
        const int AXIAL_TENSION_AN = 0;
        const int AXIAL_TENSION_KR = 1;
        const int AXIAL_TENSION_KT = 2;
        const int AXIAL_TENSION_LR = 3;
        const int AXIAL_TENSION_LT = 4;

        const int AXIAL_TENSION_COUNT = 5;

        public AxialTensionIntermediateResults07LSD(int forceCount) :
            base(forceCount, AXIAL_TENSION_COUNT)
        {
        }
        public CIntermediateResultList An { get { return this[AXIAL_TENSION_AN]; } }
        public CIntermediateResultList Kr { get { return this[AXIAL_TENSION_KR]; } }
        public CIntermediateResultList Kt  { get { return this[AXIAL_TENSION_KT]; } }
        public CIntermediateResultList UnbracedLengthr { get { return this[AXIAL_TENSION_LR]; } }
        public CIntermediateResultList UnbracedLengtht { get { return this[AXIAL_TENSION_LT]; } }
    }
}
