/*
 * Zone 7 of the CVR gusset plate view model stores the connection and database it is built with.
 * It reports itself active when the connection marks any of the zone's property ids active.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM
    {
        /// <summary>
        /// The connection and database this zone reads and writes, its constructor and its active check, as its sibling zones have them.
        /// </summary>
        private partial class GPlateCVR_VM_Zone7 : RegionZoneViewModel
        {
            private readonly IGPlateCVR mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GPlateCVR_VM_Zone7(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                // This zone has no article list, so the constructor only stores its two arguments.
                mConnection = Connection;
                mDatabase = Database;
            }

            public override bool IsAnyDataActive()
            {
                // Tries ids 117 to 134 (18 ids) in order and returns true at the first active one;
                // false only when every id is inactive.
                foreach (int lProperty in new int[] { 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134 })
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
