/*
 * Holds the 26 intermediate values behind the combined-force checks in slots of the
 * CIntermediateResults base. The constructor forwards forceCount and the slot count to the base.
 * Each property reads the base indexer at a fixed constant. The class holds no state of its own,
 * so what each list contains depends entirely on the base and on whatever code fills the slots.
 */
using Bentley.Structural.SteelDesign;


namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	class CombinedForcesIntermediateResults2016 : CIntermediateResults, ICombinedForcesIntermediateResults2016
	{
		/// <summary>
		/// Most values come as X/Y pairs on adjacent indices: Alpha at 0 and 1, Cm at 2 and 3,
		/// PhiVn at 4 and 5, V at 6 and 7, and the later moment groups from 16 to 25. Slots 8 to 15
		/// are single entries.
		/// </summary>
		const int COMBINED_ALPHAX = 0;
        const int COMBINED_ALPHAY = 1;
        const int COMBINED_CMX = 2;
        const int COMBINED_CMY = 3;
        const int COMBINED_PHIVNX = 4;
        const int COMBINED_PHIVNY = 5;
        const int COMBINED_VX = 6;
        const int COMBINED_VY = 7;
        const int COMBINED_PHITN = 8;
        const int COMBINED_PT = 9;
        const int COMBINED_PHIPN = 10;
        const int COMBINED_PHIPNO = 11;
        const int COMBINED_PC = 12;
        const int COMBINED_PHIPN_CRIPPLING = 13;
        const int COMBINED_P_CRIPPLING = 14;
        const int COMBINED_MNXO = 15;
        const int COMBINED_PHIMNXO = 16;
        const int COMBINED_PHIMNYO = 17;
        const int COMBINED_PHIMNX = 18;
        const int COMBINED_PHIMNY = 19;
        const int COMBINED_PHIMNXT = 20;
        const int COMBINED_PHIMNYT = 21;
        const int COMBINED_MX = 22;
        const int COMBINED_MY = 23;
        const int COMBINED_PHIMALOX = 24;
        const int COMBINED_PHIMALOY = 25;
        /// <summary>
        /// This count goes to the base as the number of slots and is one past the highest index
        /// (25). Adding a slot means a constant of 26 and a count of 27.
        /// </summary>
        const int COMBINED_FORCES_COUNT = 26;

		public CombinedForcesIntermediateResults2016(int forceCount)
            : base(forceCount, COMBINED_FORCES_COUNT)
        { }

		/// <summary>
		/// Each getter returns this[constant] on every call. Which slot it reads is set only by the
		/// constant, not by its name.
		/// </summary>
		public CIntermediateResultList Alphax { get { return this[COMBINED_ALPHAX]; } }
		public CIntermediateResultList Alphay { get { return this[COMBINED_ALPHAY]; } }
		public CIntermediateResultList Cmx { get { return this[COMBINED_CMX]; } }
		public CIntermediateResultList Cmy { get { return this[COMBINED_CMY]; } }
		public CIntermediateResultList PhiVnx { get { return this[COMBINED_PHIVNX]; } }
		public CIntermediateResultList PhiVny { get { return this[COMBINED_PHIVNY]; } }
		public CIntermediateResultList Vx { get { return this[COMBINED_VX]; } }
		public CIntermediateResultList Vy { get { return this[COMBINED_VY]; } }
		public CIntermediateResultList PhiTn { get { return this[COMBINED_PHITN]; } }
		public CIntermediateResultList Pt { get { return this[COMBINED_PT]; } }
		public CIntermediateResultList PhiPn { get { return this[COMBINED_PHIPN]; } }
		public CIntermediateResultList PhiPno { get { return this[COMBINED_PHIPNO]; } }
		public CIntermediateResultList Pc { get { return this[COMBINED_PC]; } }
		/// <summary>
		/// PnCrippling reads slot 13, the COMBINED_PHIPN_CRIPPLING constant. Pcripling reads slot
		/// 14, the COMBINED_P_CRIPPLING constant.
		/// </summary>
		public CIntermediateResultList PnCrippling { get { return this[COMBINED_PHIPN_CRIPPLING]; } }
		public CIntermediateResultList Pcripling { get { return this[COMBINED_P_CRIPPLING]; } }
		/// <summary>
		/// Mnxo reads slot 15, which has no Y partner. PhiMnxo and PhiMnyo read slots 16 and 17.
		/// </summary>
		public CIntermediateResultList Mnxo { get { return this[COMBINED_MNXO]; } }
		public CIntermediateResultList PhiMnxo { get { return this[COMBINED_PHIMNXO]; } }
		public CIntermediateResultList PhiMnyo { get { return this[COMBINED_PHIMNYO]; } }
		/// <summary>
		/// The plain pair PhiMnx and PhiMny reads slots 18 and 19. The t-suffixed pair reads slots
		/// 20 and 21, and Mx and My follow at 22 and 23.
		/// </summary>
		public CIntermediateResultList PhiMnx { get { return this[COMBINED_PHIMNX]; } }
		public CIntermediateResultList PhiMny { get { return this[COMBINED_PHIMNY]; } }
		public CIntermediateResultList PhiMnxt { get { return this[COMBINED_PHIMNXT]; } }
		public CIntermediateResultList PhiMnyt { get { return this[COMBINED_PHIMNYT]; } }
		public CIntermediateResultList Mx { get { return this[COMBINED_MX]; } }
		public CIntermediateResultList My { get { return this[COMBINED_MY]; } }
		/// <summary>
		/// The final pair reads slots 24 and 25, the last indices below the count of 26.
		/// </summary>
		public CIntermediateResultList PhiMalox { get { return this[COMBINED_PHIMALOX]; } }
		public CIntermediateResultList PhiMaloy { get { return this[COMBINED_PHIMALOY]; } }

	}
}
