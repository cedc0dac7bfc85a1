/*
 * Gives GPlateBP a fixed data count by overriding the inherited GetDataCount in this part of the
 * partial class.
 */
using SteelConnectionElements;
using GBConnectionDesign;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {
        /// <summary>
        /// The count is a constant rather than computed from any state, so every instance reports
        /// the same value.
        /// </summary>
        protected override int GetDataCount()
        {
            return 321;
        }
    }
}
