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
	[Connection("Bentley.GB.GPlateCBB", "GP", "GPlateCBB.html", "{E8A580B9-0967-485D-BA8C-F94E35163DB9}")]
	[GBConnection("Gusset", "ColumnBeamBraces", "Gusset")]
	[Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignGussetGB))]
	[Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersGB))]
	public partial class  GPlateCBB : SteelConnection, IGPlateCBB, IConnection
	{
		/// <summary>
		/// Being readonly, this can be assigned only during construction.
		/// </summary>
		readonly IConnectionDatabase mDatabase;

		#region IConnection Methods

		/// <summary>
		/// Only the Loads data goes to the target; this method changes nothing else on it, so the
		/// other settings stay as they are.
		/// </summary>
		private void CopySpreadsheetsTo(IGPlateCBB Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}
		#endregion
	}
}
