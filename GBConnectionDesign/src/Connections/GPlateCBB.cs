/*
 * Copies this gusset-plate connection's load data onto another connection of the same interface,
 * as part of its connection-copy members.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using GBConnectionDesign;
using General;

namespace GBConnectionDesign.Connections


{
	public partial class  GPlateCBB : SteelConnection, IGPlateCBB, IConnection
	{

		#region IConnection Methods

		/// <summary>
		/// Only the loads are transferred here; a null Target throws when its Loads is read.
		/// </summary>
		private void CopySpreadsheetsTo(IGPlateCBB Target)
		{
			// Writes into the target's existing Loads object rather than replacing it.
			Loads.CopyDataTo(Target.Loads);
		}
		#endregion
	}
}
