using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Framework.Data;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Valuation;
using GBConnectionDesign.Evaluations;
using SteelConnectionElements;
using SteelConnectionElements.Plates;
using SteelConnectionElements.Plates.Gusset;
using SteelConnectionElements.Welds;

namespace GBConnectionDesign.Connections
{
	public partial class GPlateCBB : SteelConnection, IGPlateCBB
	{
		/// <summary>
		/// Overrides the base class to give how many data entries this connection stores.
		/// </summary>
		protected override int GetDataCount()
		{
			// Fixed value that does not follow changes, so edit it whenever stored entries are
			// added or removed.
			return 834;
		}
	}
}
