using System;
using System.Runtime.InteropServices;

//<summary>
//Elements that make up the cross-section
//</summary>
namespace SteelCollection
{
    //<summary>
    //Elements that make up the cross-section
    //</summary>
    /// <summary>
    /// <para>Elements that make up the cross-section</para>
    /// </summary>
    /// <filterpriority>2</filterpriority>
    [Guid("742FFFF9-4134-4472-B997-BFACA1A37871")]
    public enum ESectionSegment
    {
        /// <summary>
        /// <para>Web element within cross-section</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eWeb,
        /// <summary>
        /// <para>Flange element within cross-section</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eFlange,
        /// <summary>
        /// <para>Long Leg element</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eLongLeg = eWeb,
        /// <summary>
        /// <para>Short Leg element</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        eShortLeg = eFlange,
        /// <summary>
        /// <para>Pipe</para>
        /// </summary>
        /// <filterpriority>2</filterpriority>
        ePipe = eWeb,

        /// <summary>
        /// This is explicitly 5, so values 2 to 4 are unused and eBotPlate is 6. eLongLeg and ePipe
        /// equal eWeb, and eShortLeg equals eFlange, so a switch cannot list an alias beside its
        /// original.
        /// </summary>
        eTopPlate = 5,
        eBotPlate
    }
}
