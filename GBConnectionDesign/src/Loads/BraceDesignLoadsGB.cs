/*
 * Brace loads that behave like the base axial loads, except that Axial(), and the compression and
 * tension getters built on it, read zero for Seismic load types.
 */
using SteelFrameConnectionElements.Loads;

namespace GBConnectionDesign.Loads
{
	public class BraceDesignLoadsGB : AxialDesignLoadsGB
	{
		public BraceDesignLoadsGB(ConnectionDesignFramework.Design.ILoadsCursor loadsCursor, bool considerSeismicProvisions): base(loadsCursor, considerSeismicProvisions)
		{
		}

		public override double Axial()
		{
			if(LoadType == DesignLoadType.Seismic)
				return 0;
			return base.Axial();
		}
	}
}
