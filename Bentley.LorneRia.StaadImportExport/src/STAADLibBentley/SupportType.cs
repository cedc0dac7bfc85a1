/*
 * Error = -1 lies below the positional run. NoSupport = 0 is the default value, and the run ends
 * with GenFixedBut = 13.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.SupportType")]
    public enum SupportType
    {
        Error = -1,
        NoSupport,
        Pinned,
        Fixed,
        FixedBut,
        Enforced,
        EnforcedBut,
        Inclined,
        Footing,
        ElasticMat,
        PlateMat,
        MultilinearSpring,
        GenPinned,
        GenFixed,
        GenFixedBut,
    }

}
