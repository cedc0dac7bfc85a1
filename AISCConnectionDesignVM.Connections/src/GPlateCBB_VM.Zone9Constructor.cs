/*
 * Zone 9 of the CBB gusset plate view model stores the connection and database it is built with
 * and sets up a bolt article list from the database. It reports itself active when the connection
 * marks any of the zone's property ids active.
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
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;

            public GPlateCBB_VM_Zone9(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The bolt list is built once here; it gets null where TGB zone 10 passes a
                // predicate, so no item test is given.
                mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            public override bool IsAnyDataActive()
            {
                // Tries ids 102 to 127 (26 ids) in order and returns true at the first active one,
                // so later ids are not asked; returns false only when none is active.
                foreach (int lProperty in new int[] { 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127 })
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
