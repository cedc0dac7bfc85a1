/*
 * Holds the allowable shear stresses for the R and T axes as two capacity lists at slots 0 and 1
 * of the base collection, created with the given force count.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
	internal class ShearCapacities07WSD : CCapacities, IShearCapacities07WSD
	{
		private const int SHEAR_ALLOW_STRESS_R = 0;
		private const int SHEAR_ALLOW_STRESS_T = 1;
		private const int SHEAR_COUNT = 2;

		public ShearCapacities07WSD(int forceCount) : base(forceCount, SHEAR_COUNT)
		{
		}

		#region IShearCapacities Members

		public CCapacityList AllowShearStressR
		{
			get { return base[SHEAR_ALLOW_STRESS_R]; }
		}

		public CCapacityList AllowShearStressT
		{
			get { return base[SHEAR_ALLOW_STRESS_T]; }
		}

		#endregion
	}
}
