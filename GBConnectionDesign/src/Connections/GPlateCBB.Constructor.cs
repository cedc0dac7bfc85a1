using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using System;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Holds the same database passed to the base constructor, so this class can use it
        /// directly.
        /// </summary>
        readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// A constructor of <see cref="GPlateCBB"/> object
        /// </summary>
        /// <param name="ID">The unique identifier of the connection.</param>
        /// <param name="Database">The connection database.</param>
        public GPlateCBB(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            // Assign default value of variables
            AssignDefaultVariablesValue();
            // Each connection gets its own load set named "Loads", created after the default
            // design values are assigned.
            Loads = new LoadsCBB("Loads");
        }
    }
}
