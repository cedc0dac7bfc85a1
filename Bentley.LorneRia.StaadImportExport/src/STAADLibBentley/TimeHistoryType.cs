/*
 * Accleration = 0 is the default value; Force = 1 and Momement = 2 follow.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.TimeHistoryType")]
    public enum TimeHistoryType
    {
        Accleration,
        Force,
        Momement,
    }

}
