/*
 * Zone 12 of the TGB gusset plate view model stores the connection and database it is built with.
 * It reports itself active when the connection marks any of the zone's property ids active.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// The connection and database this zone reads and writes, its constructor and its active check, as its sibling zones have them.
        /// </summary>
        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GussetPlateTGB_VM_Zone12(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            public override bool IsAnyDataActive()
            {
                // Tries ids 172 to 190 (19 ids) in order and returns true at the first active one;
                // false only when all 19 are inactive.
                foreach (int lProperty in new int[] { 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190 })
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
