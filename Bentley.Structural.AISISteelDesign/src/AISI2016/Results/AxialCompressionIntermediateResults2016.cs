/*
 * Holds the per-force intermediate values of the axial compression check in 42 indexed slots of
 * the CIntermediateResults base. Each slot index is a private constant. Each property returns the
 * list at its constant's index through the base indexer. The constructor only forwards forceCount
 * and the slot count to the base, so all storage and list creation live there. This class keeps no
 * fields or state of its own, and the getters can be called in any order.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
    class AxialCompressionIntermediateResults2016 : CIntermediateResults, 
        IAxialCompressionIntermediateResults2016
    {
		/// <summary>
		/// Slot indices run from 0 to 41 with no gaps or repeats. Each property below reads exactly
		/// one of them. If two constants shared a value, two properties would return the same slot.
		/// </summary>
		const int AXIAL_COMPRESSION_AF = 0;
		const int AXIAL_COMPRESSION_IXF = 1;
		const int AXIAL_COMPRESSION_IYF = 2;
		const int AXIAL_COMPRESSION_IXYF = 3;
		const int AXIAL_COMPRESSION_XOF = 4;
		const int AXIAL_COMPRESSION_YOF = 5;
		const int AXIAL_COMPRESSION_HX = 6;
		const int AXIAL_COMPRESSION_AO = 7;
		const int AXIAL_COMPRESSION_R = 8;
		const int AXIAL_COMPRESSION_AE = 9;
		const int AXIAL_COMPRESSION_KX = 10;
		const int AXIAL_COMPRESSION_LX = 11;
		const int AXIAL_COMPRESSION_KL_R_X = 12;
		const int AXIAL_COMPRESSION_FEX = 13;
		const int AXIAL_COMPRESSION_KY = 14;
		const int AXIAL_COMPRESSION_LY = 15;
		const int AXIAL_COMPRESSION_KL_R_Y = 16;
		const int AXIAL_COMPRESSION_FEY = 17;
		const int AXIAL_COMPRESSION_KZ = 18;
		const int AXIAL_COMPRESSION_LZ = 19;
		const int AXIAL_COMPRESSION_SIGMAEX = 20;
		const int AXIAL_COMPRESSION_BETA = 21;
		const int AXIAL_COMPRESSION_SIGMAT = 22;
		const int AXIAL_COMPRESSION_FEXYZ = 23;
		const int AXIAL_COMPRESSION_FE = 24;
		const int AXIAL_COMPRESSION_LAMBDAC = 25;
		const int AXIAL_COMPRESSION_FN = 26;
		const int AXIAL_COMPRESSION_PN = 27;
		const int AXIAL_COMPRESSION_PY = 28;
		const int AXIAL_COMPRESSION_KPHI = 29;
		const int AXIAL_COMPRESSION_LCR = 30;
		const int AXIAL_COMPRESSION_LM = 31;
		const int AXIAL_COMPRESSION_LMIN = 32;
		const int AXIAL_COMPRESSION_KPHIFE = 33;
		const int AXIAL_COMPRESSION_KPHIWE = 34;
		const int AXIAL_COMPRESSION_KPHIFG = 35;
		const int AXIAL_COMPRESSION_KPHIWG = 36;
		const int AXIAL_COMPRESSION_FD = 37;
        /// <summary>
        /// The distortional and local buckling entries take the last slots, 37 to 41, after the
        /// rotational stiffness group at 29 to 36.
        /// </summary>
        const int AXIAL_COMPRESSION_PCRD = 38;
        const int AXIAL_COMPRESSION_LAMBDAD = 39;
        const int AXIAL_COMPRESSION_PN_DISTORTIONAL_BUCKLING = 40;
        const int AXIAL_COMPRESSION_PN_LOCAL_BUCKLING = 41;
        /// <summary>
        /// This count is handed to the base constructor as the number of slots. It equals the
        /// highest index (41) plus one. To add a slot, give the new constant the old count (42) and
        /// raise this to 43, so that every index stays below the count.
        /// </summary>
        const int AXIAL_COMPRESSION_COUNT = 42;

        /// <summary>
        /// The constructor does no work beyond the base call. forceCount and the slot count go to
        /// CIntermediateResults unchanged, so any checking of forceCount happens there.
        /// </summary>
        public AxialCompressionIntermediateResults2016(int forceCount)
            : base(forceCount, AXIAL_COMPRESSION_COUNT)
        { }

		/// <summary>
		/// Each getter holds nothing itself and returns this[constant] on every call. Only the
		/// constant decides which slot a caller sees, not the property's name or position.
		/// </summary>
		public CIntermediateResultList Af { get { return this[AXIAL_COMPRESSION_AF]; } }
		public CIntermediateResultList Ixf { get { return this[AXIAL_COMPRESSION_IXF]; } }
		public CIntermediateResultList Iyf { get { return this[AXIAL_COMPRESSION_IYF]; } }
		public CIntermediateResultList Ixyf { get { return this[AXIAL_COMPRESSION_IXYF]; } }
		public CIntermediateResultList xof { get { return this[AXIAL_COMPRESSION_XOF]; } }
		public CIntermediateResultList yof { get { return this[AXIAL_COMPRESSION_YOF]; } }
		public CIntermediateResultList hx { get { return this[AXIAL_COMPRESSION_HX]; } }
		public CIntermediateResultList Ao { get { return this[AXIAL_COMPRESSION_AO]; } }
		public CIntermediateResultList R { get { return this[AXIAL_COMPRESSION_R]; } }
		public CIntermediateResultList Ae { get { return this[AXIAL_COMPRESSION_AE]; } }
		/// <summary>
		/// Properties are declared in a different order from the slots. Kx, Ky and Kz read slots
		/// 10, 14 and 18, and Lx, Ly and Lz read 11, 15 and 19. Moving a declaration changes
		/// nothing, but editing a constant does.
		/// </summary>
		public CIntermediateResultList Kx { get { return this[AXIAL_COMPRESSION_KX]; } }
		public CIntermediateResultList Ky { get { return this[AXIAL_COMPRESSION_KY]; } }
		public CIntermediateResultList Kz { get { return this[AXIAL_COMPRESSION_KZ]; } }
		public CIntermediateResultList Lx { get { return this[AXIAL_COMPRESSION_LX]; } }
		public CIntermediateResultList Ly { get { return this[AXIAL_COMPRESSION_LY]; } }
		public CIntermediateResultList Lz { get { return this[AXIAL_COMPRESSION_LZ]; } }
		/// <summary>
		/// The slenderness getters read slots 12 and 16. Each sits between its axis's length slot
		/// (11 or 15) and its axis's FEX or FEY slot (13 or 17).
		/// </summary>
		public CIntermediateResultList effectiveSlendernessx { get { return this[AXIAL_COMPRESSION_KL_R_X]; } }
		public CIntermediateResultList effectiveSlendernessy { get { return this[AXIAL_COMPRESSION_KL_R_Y]; } }
		/// <summary>
		/// FeFlexuralBucklingX and FeFlexuralBucklingY read slots 13 and 17.
		/// FeTorsionalOrFlexuralTorsionalBuckling reads slot 23, the FEXYZ constant.
		/// </summary>
		public CIntermediateResultList FeFlexuralBucklingX { get { return this[AXIAL_COMPRESSION_FEX]; } }
		public CIntermediateResultList FeFlexuralBucklingY { get { return this[AXIAL_COMPRESSION_FEY]; } }
		public CIntermediateResultList FeTorsionalOrFlexuralTorsionalBuckling { get { return this[AXIAL_COMPRESSION_FEXYZ]; } }
		/// <summary>
		/// SigmaEx, SigmaT and Beta read slots 20, 22 and 21, so Beta's slot lies between the other
		/// two despite being declared last.
		/// </summary>
		public CIntermediateResultList SigmaEx { get { return this[AXIAL_COMPRESSION_SIGMAEX]; } }
		public CIntermediateResultList SigmaT { get { return this[AXIAL_COMPRESSION_SIGMAT]; } }
		public CIntermediateResultList Beta { get { return this[AXIAL_COMPRESSION_BETA]; } }
		public CIntermediateResultList LambdaC { get { return this[AXIAL_COMPRESSION_LAMBDAC]; } }
		/// <summary>
		/// These four read slots 24 to 27 in order, with Py next at 28.
		/// </summary>
		public CIntermediateResultList FeElasticBuckling { get { return this[AXIAL_COMPRESSION_FE]; } }
		public CIntermediateResultList FnNominalBuckling { get { return this[AXIAL_COMPRESSION_FN]; } }
		public CIntermediateResultList PnNominalCompression { get { return this[AXIAL_COMPRESSION_PN]; } }
		public CIntermediateResultList Py { get { return this[AXIAL_COMPRESSION_PY]; } }
		/// <summary>
		/// The kPhi group reads slots 29 to 36. kPhi, Lcr, Lm and Lmin take 29 to 32, then the four
		/// kPhi variants take 33 to 36.
		/// </summary>
		public CIntermediateResultList kPhi { get { return this[AXIAL_COMPRESSION_KPHI]; } }
		public CIntermediateResultList Lcr { get { return this[AXIAL_COMPRESSION_LCR]; } }
		public CIntermediateResultList Lm { get { return this[AXIAL_COMPRESSION_LM]; } }
		public CIntermediateResultList Lmin { get { return this[AXIAL_COMPRESSION_LMIN]; } }
		public CIntermediateResultList kPhife { get { return this[AXIAL_COMPRESSION_KPHIFE]; } }
		public CIntermediateResultList kPhiwe { get { return this[AXIAL_COMPRESSION_KPHIWE]; } }
		public CIntermediateResultList kPhifg { get { return this[AXIAL_COMPRESSION_KPHIFG]; } }
		public CIntermediateResultList kPhiwg { get { return this[AXIAL_COMPRESSION_KPHIWG]; } }
		public CIntermediateResultList Fd { get { return this[AXIAL_COMPRESSION_FD]; } }
		public CIntermediateResultList Pcrd { get { return this[AXIAL_COMPRESSION_PCRD]; } }
		public CIntermediateResultList Lambdad { get { return this[AXIAL_COMPRESSION_LAMBDAD]; } }
		/// <summary>
		/// These two read slots 40 and 41, the last two. This matches the two extra capacity lists
		/// that AxialCompressionCapacities2016 holds alongside its main one.
		/// </summary>
		public CIntermediateResultList PnNominalDistortionalBuckling { get { return this[AXIAL_COMPRESSION_PN_DISTORTIONAL_BUCKLING]; } }
		public CIntermediateResultList PnNominalLocalBuckling { get { return this[AXIAL_COMPRESSION_PN_LOCAL_BUCKLING]; } }
    }
}
