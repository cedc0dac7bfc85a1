/*
 * Copies the load data held by one GPlateBP connection into another connection's loads.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Target must not be null, since its Loads property is read before any copying starts.
        /// </summary>
        private void CopySpreadsheetsTo(IGPlateBP Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
    }
}
