/*
 * Reports whether any of the zone's fields is active by asking the shared connection about each of
 * the property ids 235 to 259 in turn.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// The connection and database this zone reads and writes, its constructor and its active check, as its sibling zones have them.
        /// </summary>
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            public override bool IsAnyDataActive()
            {
                // The scan stops at the first active id: if 235 is inactive and 236 is active,
                // IsActive is called twice and the result is true; false comes only after all 25
                // ids are checked and found inactive.
                foreach (int lProperty in new int[] { 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259 })
                {
                    if (mConnection.IsActive(lProperty))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
