using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Region zone 15. Its inputs were not shipped: the zone shows no rows and never counts as
        /// active.
        /// </summary>
        private class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            public override bool IsAnyDataActive()
            {
                return false;
            }
        }
    }
}
