/*
 * Overrides the base connection's data count hook so this class reports a fixed count.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
	public partial class GPlateCBB : SteelConnection, IGPlateCBB
	{
		protected override int GetDataCount()
		{
			// Constant; it never depends on instance state.
			return 834;
		}
	}
}
