/*
 * Gives named, read-only access to the axial compression intermediate values kept by the
 * CIntermediateResults base class. Each constant below is a slot index, and the constructor hands
 * the base class the total slot count. Every property returns the base indexer's entry for one
 * slot as a CIntermediateResultList. The class computes nothing and keeps no state of its own.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
	/// <summary>
	/// The interface is met by index lookups alone, so adding a member to
	/// IAxialCompressionIntermediateResults2007 also means adding a constant and a getter here.
	/// </summary>
	class AxialCompressionIntermediateResults2007 : CIntermediateResults, IAxialCompressionIntermediateResults2007
	{
		/// <summary>
		/// Slot indices run from 0 to 40 with no gaps or repeats, and each one is read by exactly
		/// one property. The properties do not follow index order: here the X quantities are
		/// interleaved (KX 10, LX 11, KL_R_X 12, FEX 13), while the getters list Kx, Ky, Kz
		/// together. Find a slot by its constant, not by where its getter appears.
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
		/// <summary>
		/// FEXYZ (23) and FE (24) are separate slots from the per-axis FEX (13) and FEY (17).
		/// </summary>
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
		/// <summary>
		/// KPHI (29) is its own slot, apart from the four KPHI* slots at 33 to 36, and each has its
		/// own getter.
		/// </summary>
		const int AXIAL_COMPRESSION_KPHI = 29;
		const int AXIAL_COMPRESSION_LCR = 30;
		const int AXIAL_COMPRESSION_LM = 31;
		const int AXIAL_COMPRESSION_LMIN = 32;
		const int AXIAL_COMPRESSION_KPHIFE = 33;
		const int AXIAL_COMPRESSION_KPHIWE = 34;
		const int AXIAL_COMPRESSION_KPHIFG = 35;
		const int AXIAL_COMPRESSION_KPHIWG = 36;
		const int AXIAL_COMPRESSION_FD = 37;
		const int AXIAL_COMPRESSION_PCRD = 38;
		const int AXIAL_COMPRESSION_LAMBDAD = 39;
		/// <summary>
		/// This is the highest index. A new slot takes the next number, 41, and the count below
		/// must rise with it.
		/// </summary>
		const int AXIAL_COMPRESSION_PN_DISTORTIONAL_BUCKLING = 40;

		/// <summary>
		/// The count is one past the highest index, so it equals the number of slots. The
		/// constructor passes it to the base class as the slot count, so every constant above must
		/// stay below it.
		/// </summary>
		const int AXIAL_COMPRESSION_COUNT = 41;

		/// <summary>
		/// forceCount is passed to the base class unchanged; this class never reads it itself.
		/// </summary>
		public AxialCompressionIntermediateResults2007(int forceCount): base(forceCount, AXIAL_COMPRESSION_COUNT) {}
		/// <summary>
		/// Each property is a get-only wrapper over the base indexer with no setter, so a slot's
		/// list cannot be replaced through this type.
		/// </summary>
		public CIntermediateResultList Af
		{
			get { return this[AXIAL_COMPRESSION_AF]; }
		}
		public CIntermediateResultList Ixf
		{
			get { return this[AXIAL_COMPRESSION_IXF]; }
		}
		public CIntermediateResultList Iyf
		{
			get { return this[AXIAL_COMPRESSION_IYF]; }
		}
		public CIntermediateResultList Ixyf
		{
			get { return this[AXIAL_COMPRESSION_IXYF]; }
		}
		public CIntermediateResultList xof
		{
			get { return this[AXIAL_COMPRESSION_XOF]; }
		}
		public CIntermediateResultList yof
		{
			get { return this[AXIAL_COMPRESSION_YOF]; }
		}
		public CIntermediateResultList hx
		{
			get { return this[AXIAL_COMPRESSION_HX]; }
		}
		public CIntermediateResultList Ao
		{
			get { return this[AXIAL_COMPRESSION_AO]; }
		}
		public CIntermediateResultList R
		{
			get { return this[AXIAL_COMPRESSION_R]; }
		}
		public CIntermediateResultList Ae
		{
			get { return this[AXIAL_COMPRESSION_AE]; }
		}

		public CIntermediateResultList Kx
		{
			get { return this[AXIAL_COMPRESSION_KX]; }
		}
		public CIntermediateResultList Ky
		{
			get { return this[AXIAL_COMPRESSION_KY]; }
		}
		public CIntermediateResultList Kz
		{
			get { return this[AXIAL_COMPRESSION_KZ]; }
		}

		public CIntermediateResultList Lx
		{
			get { return this[AXIAL_COMPRESSION_LX]; }
		}
		public CIntermediateResultList Ly
		{
			get { return this[AXIAL_COMPRESSION_LY]; }
		}
		public CIntermediateResultList Lz
		{
			get { return this[AXIAL_COMPRESSION_LZ]; }
		}

		/// <summary>
		/// The two effective slenderness getters read KL_R_X (12) and KL_R_Y (16), not the Kx/Lx or
		/// Ky/Ly slots.
		/// </summary>
		public CIntermediateResultList effectiveSlendernessx
		{
			get { return this[AXIAL_COMPRESSION_KL_R_X]; }
		}
		public CIntermediateResultList effectiveSlendernessy
		{
			get { return this[AXIAL_COMPRESSION_KL_R_Y]; }
		}
		public CIntermediateResultList FeFlexuralBucklingX
		{
			get { return this[AXIAL_COMPRESSION_FEX]; }
		}
		public CIntermediateResultList FeFlexuralBucklingY
		{
			get { return this[AXIAL_COMPRESSION_FEY]; }
		}
		/// <summary>
		/// This getter reads the combined FEXYZ slot (23), not FEX or FEY.
		/// </summary>
		public CIntermediateResultList FeTorsionalOrFlexuralTorsionalBuckling
		{
			get { return this[AXIAL_COMPRESSION_FEXYZ]; }
		}
		public CIntermediateResultList SigmaEx
		{
			get { return this[AXIAL_COMPRESSION_SIGMAEX]; }
		}
		public CIntermediateResultList SigmaT
		{
			get { return this[AXIAL_COMPRESSION_SIGMAT]; }
		}
		public CIntermediateResultList Beta
		{
			get { return this[AXIAL_COMPRESSION_BETA]; }
		}
		public CIntermediateResultList LambdaC
		{
			get { return this[AXIAL_COMPRESSION_LAMBDAC]; }
		}
		/// <summary>
		/// This getter reads FE (24), which is distinct from all three Fe slots above it.
		/// </summary>
		public CIntermediateResultList FeElasticBuckling
		{
			get { return this[AXIAL_COMPRESSION_FE]; }
		}
		public CIntermediateResultList FnNominalBuckling
		{
			get { return this[AXIAL_COMPRESSION_FN]; }
		}
		public CIntermediateResultList PnNominalCompression
		{
			get { return this[AXIAL_COMPRESSION_PN]; }
		}
		public CIntermediateResultList Py
		{
			get { return this[AXIAL_COMPRESSION_PY]; }
		}
		/// <summary>
		/// This getter reads the single KPHI slot (29); the four suffixed kPhi getters below read
		/// 33 to 36.
		/// </summary>
		public CIntermediateResultList kPhi
		{
			get { return this[AXIAL_COMPRESSION_KPHI]; }
		}
		public CIntermediateResultList Lcr
		{
			get { return this[AXIAL_COMPRESSION_LCR]; }
		}
		public CIntermediateResultList Lm
		{
			get { return this[AXIAL_COMPRESSION_LM]; }
		}
		public CIntermediateResultList Lmin
		{
			get { return this[AXIAL_COMPRESSION_LMIN]; }
		}
		public CIntermediateResultList kPhife
		{
			get { return this[AXIAL_COMPRESSION_KPHIFE]; }
		}
		public CIntermediateResultList kPhiwe
		{
			get { return this[AXIAL_COMPRESSION_KPHIWE]; }
		}
		public CIntermediateResultList kPhifg
		{
			get { return this[AXIAL_COMPRESSION_KPHIFG]; }
		}
		public CIntermediateResultList kPhiwg
		{
			get { return this[AXIAL_COMPRESSION_KPHIWG]; }
		}
		public CIntermediateResultList Fd
		{
			get { return this[AXIAL_COMPRESSION_FD]; }
		}
		public CIntermediateResultList Pcrd
		{
			get { return this[AXIAL_COMPRESSION_PCRD]; }
		}
		public CIntermediateResultList Lambdad
		{
			get { return this[AXIAL_COMPRESSION_LAMBDAD]; }
		}
		/// <summary>
		/// This getter reads slot 40, the highest index, which is separate from
		/// PnNominalCompression at 27.
		/// </summary>
		public CIntermediateResultList PnNominalDistortionalBuckling
		{
			get { return this[AXIAL_COMPRESSION_PN_DISTORTIONAL_BUCKLING]; }
		}

	}
}
