/*
 * Defined = -1 sits outside the positional run, which goes from ST = 0 to SA = 12. As a result
 * default(ProfileType) is ST, not Defined.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.ProfileType")]
    public enum ProfileType
    {
        Defined = -1,
        ST,
        RA,
        D,
        LD,
        SD,
        T,
        CMP,
        TC,
        BC,
        TB,
        BA,
        FR,
        SA,
    }

}
