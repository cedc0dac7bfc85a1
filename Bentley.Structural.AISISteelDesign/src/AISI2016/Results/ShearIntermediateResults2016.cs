/*
 * Names the slots of a shear intermediate-result table: one constant index per quantity, a count
 * handed to the base class, and one property per slot that reads the base indexer. Callers fill
 * and read results through these properties, so each index constant and its property must stay
 * paired.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    /// <summary>
    /// Shear intermediate results of the 2016 edition: the 2004 slots (0 to 9, same order) and the
    /// yield shear, the elastic shear buckling force and the reinforced-web strength.
    /// </summary>
    internal class ShearIntermediateResults2016 : CIntermediateResults, IShearIntermediateResults2016
    {
        private const int VNT = 0;
        private const int VNR = 1;
        private const int KVT = 2;
        private const int KVR = 3;
        private const int FVT = 4;
        private const int FVR = 5;
        private const int DEPTHOFFLATPORTIONOFWEBR = 6;
        private const int DEPTHOFFLATPORTIONOFWEBT = 7;
        private const int AWR = 8;
        private const int AWT = 9;
        private const int VY = 10;
        private const int VCRU = 11;
        private const int VNT_REINFORCED = 12;
        /// <summary>
        /// Must stay one past the highest index; adding a slot means a new constant below it,
        /// raising this count, and a matching property.
        /// </summary>
        private const int SHEAR_COUNT = 13;

        public ShearIntermediateResults2016(int forceCount)
            : base(forceCount, SHEAR_COUNT)
        {
        }

        /// <summary>
        /// Each property reads its slot through the base indexer, so a wrong constant here returns
        /// another quantity's list.
        /// </summary>
        public CIntermediateResultList Vnt => this[VNT];
        public CIntermediateResultList Vnr => this[VNR];
        public CIntermediateResultList kvt => this[KVT];
        public CIntermediateResultList kvr => this[KVR];
        public CIntermediateResultList Fvt => this[FVT];
        public CIntermediateResultList Fvr => this[FVR];
        public CIntermediateResultList DepthOfFlatPortionOfWeb_hr => this[DEPTHOFFLATPORTIONOFWEBR];
        public CIntermediateResultList DepthOfFlatPortionOfWeb_ht => this[DEPTHOFFLATPORTIONOFWEBT];
        public CIntermediateResultList ShearArear => this[AWR];
        public CIntermediateResultList ShearAreat => this[AWT];
        public CIntermediateResultList Vy => this[VY];
        public CIntermediateResultList Vcru => this[VCRU];
        public CIntermediateResultList VntReinforced => this[VNT_REINFORCED];
    }
}
