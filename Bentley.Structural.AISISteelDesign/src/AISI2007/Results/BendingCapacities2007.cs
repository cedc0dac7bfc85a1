/*
 * Names the eight bending capacity slots held by the CCapacities base class and exposes each one
 * as a get-only CCapacityList property. The constructor passes the slot count to the base class,
 * and each getter returns the base indexer's entry for one constant.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
	class BendingCapacities2007 : CCapacities, IBendingCapacities2007
	{
		/// <summary>
		/// Indices 0 to 5 come in X-then-Y pairs. In the property names, r means the X slot and t
		/// means the Y slot.
		/// </summary>
		const int BENDING_PHIMN_SECTION_STRENGTHX = 0;
		const int BENDING_PHIMN_SECTION_STRENGTHY = 1;
		const int BENDING_PHIMN_LTB_STRENGTHX = 2;
		const int BENDING_PHIMN_LTB_STRENGTHY = 3;
		const int BENDING_PHIMN_LB_STRENGTHX = 4;
		const int BENDING_PHIMN_LB_STRENGTHY = 5;
		const int BENDING_PHIMN_WITH_REDUCTION_FACTOR = 6;
		const int BENDING_PHIMN_DISTORTIONAL_BUCKLING = 7;

		/// <summary>
		/// The count is the highest index plus one. Raise it whenever a constant is added.
		/// </summary>
		const int BENDING_COUNT = 8;

		public BendingCapacities2007(int forceCount): base(forceCount, BENDING_COUNT) {}

		public CCapacityList PhiMnSectionStrengthr
		{
			get { return this[BENDING_PHIMN_SECTION_STRENGTHX]; }
		}
		public CCapacityList PhiMnSectionStrengtht
		{
			get { return this[BENDING_PHIMN_SECTION_STRENGTHY]; }
		}
		public CCapacityList PhiMnLateralTorsionalBucklingStrengthr
		{
			get { return this[BENDING_PHIMN_LTB_STRENGTHX]; }
		}
		public CCapacityList PhiMnLateralTorsionalBucklingStrengtht
		{
			get { return this[BENDING_PHIMN_LTB_STRENGTHY]; }
		}
		public CCapacityList PhiMnClosedCyllindricalTubularStrengthr
		{
			get { return this[BENDING_PHIMN_LB_STRENGTHX]; }
		}
		public CCapacityList PhiMnClosedCyllindricalTubularStrengtht
		{
			get { return this[BENDING_PHIMN_LB_STRENGTHY]; }
		}
		/// <summary>
		/// This getter reads slot 6, which has no r/t pair.
		/// </summary>
		public CCapacityList PhiMnReducedByRotationalStiffness
		{
			get { return this[BENDING_PHIMN_WITH_REDUCTION_FACTOR]; }
		}
		public CCapacityList PhiMnDistortionalBucklingStrength
		{
			get { return this[BENDING_PHIMN_DISTORTIONAL_BUCKLING]; }
		}
	}
}
