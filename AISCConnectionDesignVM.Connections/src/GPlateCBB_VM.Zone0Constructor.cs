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
        private partial class GPlateCBB_VM_Zone0 : RegionZoneViewModel
        {
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GPlateCBB_VM_Zone0(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            public override bool IsAnyDataActive()
            {
                foreach (int lProperty in new int[] { 7, 8, 9, 10, 11, 12, 13, 14, 15 })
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
