/*
 * Overrides the base reset so that resetting this connection reruns its default-variable
 * assignment.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {

        public override void ResetToDefaults()
        {
            // The base ResetToDefaults is not called, so only what AssignDefaultVariablesValue
            // sets gets reset.
            AssignDefaultVariablesValue();
        }
    }
}
