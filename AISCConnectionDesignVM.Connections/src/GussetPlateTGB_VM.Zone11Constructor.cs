using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM
    {
        /// <summary>
        /// The zone the region builds under the branch with no inputs of its own: its constructor and an active check that finds nothing.
        /// </summary>
        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GussetPlateTGB_VM_Zone11(IGussetPlateTGB Connection, IConnectionDatabase Database)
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
