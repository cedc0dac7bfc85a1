/*
 * Names the 55 bending intermediate-value slots held by the CIntermediateResults base class and
 * exposes each one as a get-only CIntermediateResultList. The constants are slot indices, and the
 * constructor passes their count to the base class. Each getter returns the base indexer's entry
 * for one constant. The class computes and stores nothing itself, so correctness rests on each
 * getter naming the right constant.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
	class BendingIntermediateResults2007 : CIntermediateResults, IBendingIntermediateResults2007
	{
		/// <summary>
		/// Indices run from 0 to 54 with no gaps, and each one is read by exactly one getter. A
		/// getter ending in r reads an X or MAJOR_AXIS slot, and one ending in t reads a Y or
		/// MINOR_AXIS slot. For example, SePosr reads SE_POSX (0) and Cbt reads CB_MINOR_AXIS (9).
		/// </summary>
		const int BENDING_SE_POSX = 0;
		const int BENDING_SE_NEGX = 1;
		const int BENDING_SE_POSY = 2;
		const int BENDING_SE_NEGY = 3;
		/// <summary>
		/// SEX and SEY are not adjacent. The matching section strength slot sits after each one:
		/// SEX 4, then MN X 5, then SEY 6, then MN Y 7.
		/// </summary>
		const int BENDING_SEX = 4;
		const int BENDING_MN_SECTION_STRENGTHX = 5;
		const int BENDING_SEY = 6;
		const int BENDING_MN_SECTION_STRENGTHY = 7;
		const int BENDING_CB_MAJOR_AXIS = 8;
		const int BENDING_CB_MINOR_AXIS = 9;
		const int BENDING_RO = 10;
		const int BENDING_KX = 11;
		const int BENDING_LX = 12;
		const int BENDING_KY = 13;
		const int BENDING_LY = 14;
		const int BENDING_SIGMAEX = 15;
		const int BENDING_SIGMAEY = 16;
		/// <summary>
		/// KZ, LZ and SIGMAZ have no X/Y pair, so their getters carry a z suffix instead of r or t.
		/// </summary>
		const int BENDING_KZ = 17;
		const int BENDING_LZ = 18;
		const int BENDING_SIGMAZ = 19;
		const int BENDING_SFX = 20;
		const int BENDING_SFY = 21;
		const int BENDING_FEX = 22;
		const int BENDING_FEY = 23;
		const int BENDING_CTFX = 24;
		const int BENDING_CTFY = 25;
		const int BENDING_CSX = 26;
		const int BENDING_CSY = 27;
		const int BENDING_FCX = 28;
		const int BENDING_FCY = 29;
		const int BENDING_SCX = 30;
		const int BENDING_SCY = 31;
		const int BENDING_MN_LTB_STRENGTHX = 32;
		const int BENDING_MN_LTB_STRENGTHY = 33;
		const int BENDING_LU_MAJOR_AXIS = 34;
		const int BENDING_LU_MINOR_AXIS = 35;
		const int BENDING_MN_LB_STRENGTHX = 36;
		const int BENDING_MN_LB_STRENGTHY = 37;
		const int BENDING_R_REDUCTION_FACTOR = 38;
		const int BENDING_MN_WITH_REDUCTION_FACTOR = 39;
		/// <summary>
		/// S_FIRST_YIELD (40) is a separate slot from SFX (20), SFY (21) and SF (42).
		/// </summary>
		const int BENDING_S_FIRST_YIELD = 40;
		const int BENDING_MY = 41;
		const int BENDING_SF = 42;
		/// <summary>
		/// LCR, LM, BETA, FD and LAMBDAD share names with slots in the axial compression table but
		/// have different numbers. For example, LCR is 43 here and 30 there, so an index means
		/// something only inside the class that declares it.
		/// </summary>
		const int BENDING_LCR = 43;
		const int BENDING_LM = 44;
		const int BENDING_BETA = 45;
		const int BENDING_KPHIFE = 46;
		const int BENDING_KPHIWE = 47;
		/// <summary>
		/// KPHI (48) sits between KPHIWE and KPHIFG, whereas the axial compression table puts KPHI
		/// before all four suffixed slots.
		/// </summary>
		const int BENDING_KPHI = 48;
		const int BENDING_KPHIFG = 49;
		const int BENDING_KPHIWG = 50;
		const int BENDING_FD = 51;
		const int BENDING_MCRD = 52;
		const int BENDING_LAMBDAD = 53;
		const int BENDING_MN_DISTORTIONAL_BUCKLING = 54;
		/// <summary>
		/// The count is one past the highest index. A new slot takes 55 and raises this count to
		/// 56.
		/// </summary>
		const int BENDING_COUNT = 55;

		/// <summary>
		/// forceCount goes to the base class unchanged, together with the slot count.
		/// </summary>
		public BendingIntermediateResults2007(int forceCount): base(forceCount, BENDING_COUNT) {}

		/// <summary>
		/// Every getter below follows one pattern: a single indexer read on its own constant, with
		/// no setter.
		/// </summary>
		public CIntermediateResultList SePosr
		{
			get { return this[BENDING_SE_POSX]; }
		}
		public CIntermediateResultList SeNegr
		{
			get { return this[BENDING_SE_NEGX]; }
		}
		public CIntermediateResultList SePost
		{
			get { return this[BENDING_SE_POSY]; }
		}
		public CIntermediateResultList SeNegt
		{
			get { return this[BENDING_SE_NEGY]; }
		}
		public CIntermediateResultList Ser
		{
			get { return this[BENDING_SEX]; }
		}
		public CIntermediateResultList MnSectionStrengthr
		{
			get { return this[BENDING_MN_SECTION_STRENGTHX]; }
		}
		public CIntermediateResultList Set
		{
			get { return this[BENDING_SEY]; }
		}
		public CIntermediateResultList MnSectionStrengtht
		{
			get { return this[BENDING_MN_SECTION_STRENGTHY]; }
		}
		public CIntermediateResultList Cbr
		{
			get { return this[BENDING_CB_MAJOR_AXIS]; }
		}
		public CIntermediateResultList Cbt
		{
			get { return this[BENDING_CB_MINOR_AXIS]; }
		}
		/// <summary>
		/// ro reads RO (10), which sits between the CB pair and the X/Y effective-length slots.
		/// </summary>
		public CIntermediateResultList ro
		{
			get { return this[BENDING_RO]; }
		}
		public CIntermediateResultList Kr
		{
			get { return this[BENDING_KX]; }
		}
		public CIntermediateResultList Lr
		{
			get { return this[BENDING_LX]; }
		}
		public CIntermediateResultList Kt
		{
			get { return this[BENDING_KY]; }
		}
		public CIntermediateResultList Lt
		{
			get { return this[BENDING_LY]; }
		}
		public CIntermediateResultList Sigmaer
		{
			get { return this[BENDING_SIGMAEX]; }
		}
		public CIntermediateResultList Sigmaet
		{
			get { return this[BENDING_SIGMAEY]; }
		}
		public CIntermediateResultList Kz
		{
			get { return this[BENDING_KZ]; }
		}
		public CIntermediateResultList Lz
		{
			get { return this[BENDING_LZ]; }
		}
		public CIntermediateResultList Sigmaz
		{
			get { return this[BENDING_SIGMAZ]; }
		}
		public CIntermediateResultList Sfr
		{
			get { return this[BENDING_SFX]; }
		}
		public CIntermediateResultList Sft
		{
			get { return this[BENDING_SFY]; }
		}
		public CIntermediateResultList Fer
		{
			get { return this[BENDING_FEX]; }
		}
		public CIntermediateResultList Fet
		{
			get { return this[BENDING_FEY]; }
		}
		public CIntermediateResultList CTFr
		{
			get { return this[BENDING_CTFX]; }
		}
		public CIntermediateResultList CTFt
		{
			get { return this[BENDING_CTFY]; }
		}
		public CIntermediateResultList Csr
		{
			get { return this[BENDING_CSX]; }
		}
		public CIntermediateResultList Cst
		{
			get { return this[BENDING_CSY]; }
		}
		public CIntermediateResultList Fcr
		{
			get { return this[BENDING_FCX]; }
		}
		public CIntermediateResultList Fct
		{
			get { return this[BENDING_FCY]; }
		}
		public CIntermediateResultList Scr
		{
			get { return this[BENDING_SCX]; }
		}
		public CIntermediateResultList Sct
		{
			get { return this[BENDING_SCY]; }
		}
		public CIntermediateResultList MnLateralTorsionalBucklingStrengthr
		{
			get { return this[BENDING_MN_LTB_STRENGTHX]; }
		}
		public CIntermediateResultList MnLateralTorsionalBucklingStrengtht
		{
			get { return this[BENDING_MN_LTB_STRENGTHY]; }
		}
		public CIntermediateResultList Lur
		{
			get { return this[BENDING_LU_MAJOR_AXIS]; }
		}
		public CIntermediateResultList Lut
		{
			get { return this[BENDING_LU_MINOR_AXIS]; }
		}
		public CIntermediateResultList MnClosedCyllindricalTubularStrengthr
		{
			get { return this[BENDING_MN_LB_STRENGTHX]; }
		}
		public CIntermediateResultList MnClosedCyllindricalTubularStrengtht
		{
			get { return this[BENDING_MN_LB_STRENGTHY]; }
		}
		/// <summary>
		/// RBendingReductionFactor reads R_REDUCTION_FACTOR (38), and
		/// MnReducedByRotationalStiffness reads the slot right after it (39).
		/// </summary>
		public CIntermediateResultList RBendingReductionFactor
		{
			get { return this[BENDING_R_REDUCTION_FACTOR]; }
		}
		public CIntermediateResultList MnReducedByRotationalStiffness
		{
			get { return this[BENDING_MN_WITH_REDUCTION_FACTOR]; }
		}
		/// <summary>
		/// Despite the trailing y, Sfy reads S_FIRST_YIELD (40). The Y counterpart of Sfr is Sft,
		/// which reads SFY (21).
		/// </summary>
		public CIntermediateResultList Sfy
		{
			get { return this[BENDING_S_FIRST_YIELD]; }
		}
		public CIntermediateResultList My
		{
			get { return this[BENDING_MY]; }
		}
		/// <summary>
		/// Sf reads the unsuffixed SF slot (42), not either axis slot.
		/// </summary>
		public CIntermediateResultList Sf
		{
			get { return this[BENDING_SF]; }
		}
		public CIntermediateResultList Lcr
		{
			get { return this[BENDING_LCR]; }
		}
		public CIntermediateResultList Lm
		{
			get { return this[BENDING_LM]; }
		}
		public CIntermediateResultList Beta
		{
			get { return this[BENDING_BETA]; }
		}
		public CIntermediateResultList kphife
		{
			get { return this[BENDING_KPHIFE]; }
		}
		public CIntermediateResultList kphiwe
		{
			get { return this[BENDING_KPHIWE]; }
		}
		/// <summary>
		/// The lowercase kphi getters keep the index order of their constants, so kphi falls
		/// between kphiwe and kphifg.
		/// </summary>
		public CIntermediateResultList kphi
		{
			get { return this[BENDING_KPHI]; }
		}
		public CIntermediateResultList kphifg
		{
			get { return this[BENDING_KPHIFG]; }
		}
		public CIntermediateResultList kphiwg
		{
			get { return this[BENDING_KPHIWG]; }
		}
		public CIntermediateResultList Fd
		{
			get { return this[BENDING_FD]; }
		}
		public CIntermediateResultList Mcrd
		{
			get { return this[BENDING_MCRD]; }
		}
		public CIntermediateResultList Lambdad
		{
			get { return this[BENDING_LAMBDAD]; }
		}
		/// <summary>
		/// This getter reads slot 54, the highest index in this table.
		/// </summary>
		public CIntermediateResultList MnDistortionalBuckling
		{
			get { return this[BENDING_MN_DISTORTIONAL_BUCKLING]; }
		}
	}
}
