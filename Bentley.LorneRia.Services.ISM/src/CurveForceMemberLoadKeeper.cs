/*
 * Accepts a curve force load only when its location has exactly two control points. Any other
 * count logs a too-many-points omission, and an exception while reading the location logs an
 * invalid-load omission.
 */
namespace Bentley.LorneRia.Services.ISM
{
	internal class CurveForceMemberLoadKeeper
	{
		private readonly ForceMemberLoadCounter mLoadCounter;

		public CurveForceMemberLoadKeeper()
		{
			mLoadCounter = new ForceMemberLoadCounter();
		}

		public bool Keep(Bentley.Structural.Ism.Api_9_0.IIsmCurveForceMemberLoad CurveLoad)
		{
			bool keep;
			// Any exception thrown while reading the location becomes a logged rejection, so one
			// bad load does not stop the filter.
			try
			{
				if (CurveLoad.Location.ControlPointCount == 2)
				{
					keep = true;
				}
				else
				{
                    Omission.Add(EOmission.DistributedLoadsLocationMoreThanTwoPoints);
					keep = false;
				}
			}
			catch
			{
                Omission.Add(EOmission.CurveLoadForceMemberInvalid);
				keep = false;
			}
			return keep;
		}
	}
}
