/*
 * Holds the compression results of the 2005 check in two classes: a capacity class over
 * CCapacities with three slots, and an intermediate class over CIntermediateResults with 42 slots.
 * Both map getter-only properties to base-indexer slots through private constants. Names ending in
 * r and t read constants ending in X and Y. Unlike the capacity class, the intermediate class also
 * keeps its own state: in its constructor it creates two classification arrays, one for
 * unstiffened and one for stiffened elements, each sized to ForceCount.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    // Implementation of compression capacities.
    internal class CCompressionCapacities2005 : CCapacities, ICompressionCapacities2005
    {
        /// <summary>
        /// ForceCount and COMPRESSION_COUNT go straight to the base, with no checks here.
        /// </summary>
        public CCompressionCapacities2005(int ForceCount)
            : base(ForceCount, COMPRESSION_COUNT)
        {
        }

        /// <summary>
        /// Indexes 0 and 1 are the per-axis flexural buckling slots, and index 2 is read by
        /// PhiPnTorsionalOrFlexuralTorsionalBuckling. That property's name covers more than its
        /// constant's name suggests.
        /// </summary>
        private const int COMPRESSION_PHIPN_FLEXURAL_BUCKLINGX = 0;
        private const int COMPRESSION_PHIPN_FLEXURAL_BUCKLINGY = 1;
        private const int COMPRESSION_PHIPN_FLEXURAL_TORSIONAL_BUCKLING = 2;
        /// <summary>
        /// This is one past the highest capacity index. Adding a capacity means taking index 3 and
        /// raising this value.
        /// </summary>
        private const int COMPRESSION_COUNT = 3;

        public CCapacityList PhiPnFlexuralBucklingr { get { return base[COMPRESSION_PHIPN_FLEXURAL_BUCKLINGX]; } }
        public CCapacityList PhiPnFlexuralBucklingt { get { return base[COMPRESSION_PHIPN_FLEXURAL_BUCKLINGY]; } }
        public CCapacityList PhiPnTorsionalOrFlexuralTorsionalBuckling { get { return base[COMPRESSION_PHIPN_FLEXURAL_TORSIONAL_BUCKLING]; } }
    }

    // Implementation for intermediate results.
    internal class CCompressionIntermediateResults2005 : CIntermediateResults, ICompressionIntermediateResults2005
    {
        /// <summary>
        /// The base constructor runs first, and then both arrays are sized to the same ForceCount.
        /// With ForceCount 3, each array has entries 0 to 2. With 0, both arrays are empty. If the
        /// base accepts a negative value, allocating the arrays throws OverflowException.
        /// </summary>
        public CCompressionIntermediateResults2005(int ForceCount)
            : base(ForceCount, COMPRESSION_COUNT)
        {
            // Every entry starts at the enum's default value. Nothing in this class assigns a
            // classification afterwards.
            mUnstiffenedElementClassification = new ECompressionSlendernessClassification[ForceCount];
            mStiffenedElementClassification = new ECompressionSlendernessClassification[ForceCount];
        }

        /// <summary>
        /// Slots 0 to 3 hold the width-to-thickness ratio followed by its limit, first for
        /// unstiffened and then for stiffened elements. They sit alongside the two classification
        /// arrays, which are stored outside the base.
        /// </summary>
        private const int COMPRESSION_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO = 0;
        private const int COMPRESSION_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT = 1;
        private const int COMPRESSION_STIFFENED_WIDTH_TO_THICKNESS_RATIO = 2;
        private const int COMPRESSION_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT = 3;
        /// <summary>
        /// From slot 4 onward, X and Y constants come in adjacent pairs. The Z entries for K and
        /// unbraced length are placed right after their pairs, at 12 and 15.
        /// </summary>
        private const int COMPRESSION_PN_FLEXURAL_BUCKLINGX = 4;
        private const int COMPRESSION_PN_FLEXURAL_BUCKLINGY = 5;
        private const int COMPRESSION_FCRX = 6;
        private const int COMPRESSION_FCRY = 7;
        private const int COMPRESSION_FEX = 8;
        private const int COMPRESSION_FEY = 9;
        private const int COMPRESSION_KX = 10;
        private const int COMPRESSION_KY = 11;
        private const int COMPRESSION_KZ = 12;
        private const int COMPRESSION_UNBRACED_LENGTHX = 13;
        private const int COMPRESSION_UNBRACED_LENGTHY = 14;
        private const int COMPRESSION_UNBRACED_LENGTHZ = 15;
        private const int COMPRESSION_EFFECTIVE_SLENDERNESSX = 16;
        private const int COMPRESSION_EFFECTIVE_SLENDERNESSY = 17;
        /// <summary>
        /// The Q-related slots come in blocks of four per buckling mode: 18 to 21 for X, 22 to 25
        /// for Y, and 32 to 35 for flexural-torsional. Each block runs Q, AE, QS, QA.
        /// </summary>
        private const int COMPRESSION_Q_FLEXURAL_BUCKLINGX = 18;
        private const int COMPRESSION_AE_FLEXURAL_BUCKLINGX = 19;
        private const int COMPRESSION_QS_FLEXURAL_BUCKLINGX = 20;
        private const int COMPRESSION_QA_FLEXURAL_BUCKLINGX = 21;
        private const int COMPRESSION_Q_FLEXURAL_BUCKLINGY = 22;
        private const int COMPRESSION_AE_FLEXURAL_BUCKLINGY = 23;
        private const int COMPRESSION_QS_FLEXURAL_BUCKLINGY = 24;
        private const int COMPRESSION_QA_FLEXURAL_BUCKLINGY = 25;
        /// <summary>
        /// Slots 26 to 31 belong to the flexural-torsional mode. The order is PN, FCR, FCRZ, FE, H
        /// and then FEZ, which differs from the order in which their properties are declared.
        /// </summary>
        private const int COMPRESSION_PN_FLEXURAL_TORSIONAL_BUCKLING = 26;
        private const int COMPRESSION_FCR_FLEXURAL_TORSIONAL_BUCKLING = 27;
        private const int COMPRESSION_FCRZ = 28;
        private const int COMPRESSION_FE = 29;
        private const int COMPRESSION_H = 30;
        private const int COMPRESSION_FEZ = 31;
        private const int COMPRESSION_Q_FLEXURAL_TORSIONAL_BUCKLING = 32;
        private const int COMPRESSION_AE_FLEXURAL_TORSIONAL_BUCKLING = 33;
        private const int COMPRESSION_QS_FLEXURAL_TORSIONAL_BUCKLING = 34;
        private const int COMPRESSION_QA_FLEXURAL_TORSIONAL_BUCKLING = 35;
        /// <summary>
        /// Slots 36 to 41 pair each mode's PE value with its multiplier. The IN_PLANE constant
        /// feeds MultiplierFlexuralBucklingr and the OUT_OF_PLANE constant feeds
        /// MultiplierFlexuralBucklingt.
        /// </summary>
        private const int COMPRESSION_PEX = 36;
        private const int COMPRESSION_MULTIPLIER_IN_PLANE_FLEXURAL_BUCKLING = 37;
        private const int COMPRESSION_PEY = 38;
        private const int COMPRESSION_MULTIPLIER_OUT_OF_PLANE_FLEXURAL_BUCKLING = 39;
        private const int COMPRESSION_PE_FLEXURAL_TORSIONAL_BUCKLING = 40;
        private const int COMPRESSION_MULTIPLIER_FLEXURAL_TORSIONAL_BUCKLING = 41;
        /// <summary>
        /// This is one past the highest index and is passed to the base as the slot count. A new
        /// slot needs index 42 and a matching increase here.
        /// </summary>
        private const int COMPRESSION_COUNT = 42;

        /// <summary>
        /// These fields are assigned only in the constructor, so each property below always returns
        /// the same array instance for the life of the object.
        /// </summary>
        private ECompressionSlendernessClassification[] mUnstiffenedElementClassification;
        private ECompressionSlendernessClassification[] mStiffenedElementClassification;

        /// <summary>
        /// The property hands out the array itself rather than a copy, so a caller who writes an
        /// element changes the classification this object stores.
        /// </summary>
        public ECompressionSlendernessClassification[] UnstiffenedElementClassification { get { return mUnstiffenedElementClassification; } }
        public ECompressionSlendernessClassification[] StiffenedElementClassification { get { return mStiffenedElementClassification; } }

        /// <summary>
        /// Each ratio is followed by its limit one slot later (0 and 1, then 2 and 3).
        /// </summary>
        public CIntermediateResultList UnstiffenedElementLambda { get { return base[COMPRESSION_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList UnstiffenedElementLambdar { get { return base[COMPRESSION_UNSTIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }
        public CIntermediateResultList StiffenedElementLambda { get { return base[COMPRESSION_STIFFENED_WIDTH_TO_THICKNESS_RATIO]; } }
        public CIntermediateResultList StiffenedElementLambdar { get { return base[COMPRESSION_STIFFENED_WIDTH_TO_THICKNESS_RATIO_LIMIT]; } }

        /// <summary>
        /// These r properties read the X constants, for example PnFlexuralBucklingr reads
        /// COMPRESSION_PN_FLEXURAL_BUCKLINGX (4). The t block below reads the matching Y constants.
        /// </summary>
        public CIntermediateResultList PnFlexuralBucklingr { get { return base[COMPRESSION_PN_FLEXURAL_BUCKLINGX]; } }
        public CIntermediateResultList FcrFlexuralBucklingr { get { return base[COMPRESSION_FCRX]; } }
        public CIntermediateResultList Fer { get { return base[COMPRESSION_FEX]; } }
        public CIntermediateResultList Kr { get { return base[COMPRESSION_KX]; } }
        public CIntermediateResultList UnbracedLengthr { get { return base[COMPRESSION_UNBRACED_LENGTHX]; } }
        public CIntermediateResultList EffectiveSlendernessr { get { return base[COMPRESSION_EFFECTIVE_SLENDERNESSX]; } }
        public CIntermediateResultList QFlexuralBucklingr { get { return base[COMPRESSION_Q_FLEXURAL_BUCKLINGX]; } }
        public CIntermediateResultList AeFlexuralBucklingr { get { return base[COMPRESSION_AE_FLEXURAL_BUCKLINGX]; } }
        public CIntermediateResultList QsFlexuralBucklingr { get { return base[COMPRESSION_QS_FLEXURAL_BUCKLINGX]; } }
        public CIntermediateResultList QaFlexuralBucklingr { get { return base[COMPRESSION_QA_FLEXURAL_BUCKLINGX]; } }
        public CIntermediateResultList PnFlexuralBucklingt { get { return base[COMPRESSION_PN_FLEXURAL_BUCKLINGY]; } }
        public CIntermediateResultList FcrFlexuralBucklingt { get { return base[COMPRESSION_FCRY]; } }
        public CIntermediateResultList Fet { get { return base[COMPRESSION_FEY]; } }
        public CIntermediateResultList Kt { get { return base[COMPRESSION_KY]; } }
        public CIntermediateResultList UnbracedLengtht { get { return base[COMPRESSION_UNBRACED_LENGTHY]; } }
        public CIntermediateResultList EffectiveSlendernesst { get { return base[COMPRESSION_EFFECTIVE_SLENDERNESSY]; } }
        public CIntermediateResultList QFlexuralBucklingt { get { return base[COMPRESSION_Q_FLEXURAL_BUCKLINGY]; } }
        public CIntermediateResultList AeFlexuralBucklingt { get { return base[COMPRESSION_AE_FLEXURAL_BUCKLINGY]; } }
        public CIntermediateResultList QsFlexuralBucklingt { get { return base[COMPRESSION_QS_FLEXURAL_BUCKLINGY]; } }
        public CIntermediateResultList QaFlexuralBucklingt { get { return base[COMPRESSION_QA_FLEXURAL_BUCKLINGY]; } }
        public CIntermediateResultList PnFlexuralTorsionalBuckling { get { return base[COMPRESSION_PN_FLEXURAL_TORSIONAL_BUCKLING]; } }
        public CIntermediateResultList FcrFlexuralTorsionalBuckling { get { return base[COMPRESSION_FCR_FLEXURAL_TORSIONAL_BUCKLING]; } }
        /// <summary>
        /// Fcrz reads slot 28 and Fe reads slot 29. Fez (31) is declared here before H (30), even
        /// though the slot order puts H first.
        /// </summary>
        public CIntermediateResultList Fcrz { get { return base[COMPRESSION_FCRZ]; } }
        public CIntermediateResultList Fe { get { return base[COMPRESSION_FE]; } }
        public CIntermediateResultList Fez { get { return base[COMPRESSION_FEZ]; } }
        public CIntermediateResultList H { get { return base[COMPRESSION_H]; } }
        /// <summary>
        /// Kz and UnbracedLengthz read slots 12 and 15, which lie inside the per-axis block,
        /// although they are declared with the flexural-torsional properties.
        /// </summary>
        public CIntermediateResultList Kz { get { return base[COMPRESSION_KZ]; } }
        public CIntermediateResultList UnbracedLengthz { get { return base[COMPRESSION_UNBRACED_LENGTHZ]; } }
        public CIntermediateResultList QFlexuralTorsionalBuckling { get { return base[COMPRESSION_Q_FLEXURAL_TORSIONAL_BUCKLING]; } }
        public CIntermediateResultList AeFlexuralTorsionalBuckling { get { return base[COMPRESSION_AE_FLEXURAL_TORSIONAL_BUCKLING]; } }
        public CIntermediateResultList QsFlexuralTorsionalBuckling { get { return base[COMPRESSION_QS_FLEXURAL_TORSIONAL_BUCKLING]; } }
        public CIntermediateResultList QaFlexuralTorsionalBuckling { get { return base[COMPRESSION_QA_FLEXURAL_TORSIONAL_BUCKLING]; } }
        /// <summary>
        /// Per reads COMPRESSION_PEX (36) and Pet reads COMPRESSION_PEY (38). Each is paired with
        /// the multiplier slot directly after it.
        /// </summary>
        public CIntermediateResultList Per { get { return base[COMPRESSION_PEX]; } }
        public CIntermediateResultList MultiplierFlexuralBucklingr { get { return base[COMPRESSION_MULTIPLIER_IN_PLANE_FLEXURAL_BUCKLING]; } }
        public CIntermediateResultList Pet { get { return base[COMPRESSION_PEY]; } }
        public CIntermediateResultList MultiplierFlexuralBucklingt { get { return base[COMPRESSION_MULTIPLIER_OUT_OF_PLANE_FLEXURAL_BUCKLING]; } }
        /// <summary>
        /// The flexural-torsional PE and multiplier occupy the last two slots, 40 and 41.
        /// </summary>
        public CIntermediateResultList PeFlexuralTorsionalBuckling { get { return base[COMPRESSION_PE_FLEXURAL_TORSIONAL_BUCKLING]; } }
        public CIntermediateResultList MultiplierFlexuralTorsionalBuckling { get { return base[COMPRESSION_MULTIPLIER_FLEXURAL_TORSIONAL_BUCKLING]; } }
    }
}
