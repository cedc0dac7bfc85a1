using System;
using System.Runtime.InteropServices;

namespace SteelCollection
{
    //<summary>
    //defines the structural shape of the section
    //</summary>
    /// <summary>
    /// <para>defines the structural shape of the section</para>
    /// </summary>
    /// <filterpriority>2</filterpriority>
    [Guid("118915E0-DE66-4b78-9BF8-C683F42199EA")]
    public enum ESectionType
    {
        /// <summary>
        /// <para>Section is an Open thin walled section</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eOpenThinWalled,
        /// <summary>
        /// <para>Section is a closed thin walled section</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eClosedThinWalled,
        /// <summary>
        /// <para>Section is a Solid section</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eSolid,
    }
}
