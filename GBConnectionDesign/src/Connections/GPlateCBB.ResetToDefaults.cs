/*
 * Resets the GPlateCBB connection by handing the whole reset to AssignDefaultVariablesValue.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// As an override, calls made through the SteelConnection base type also run this version.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
    }
}
