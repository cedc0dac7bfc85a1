/*
 * RoofType_Default = 0 covers an unset value, followed by Mono = 1, Hipped = 2 and Gable = 3.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.RoofType")]
    public enum RoofType
    {
        RoofType_Default,
        Mono,
        Hipped,
        Gable,
    }

}
