/*
 * Codes start at RSCodeGeneric = 10 and each later member is one higher, ending with
 * RSCodeGB500112010 = 22 and RSCodeLAST = 23. Zero has no name, so default(RSCodes) matches no
 * member.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.RSCodes")]
    public enum RSCodes
    {
        RSCodeGeneric = 10,
        RSCodeNRC2005,
        RSCodeNRC2010,
        RSCodeIS1893_2002_Part1,
        RSCodeIS1893_2016,
        RSCodeENV1998_1994,
        RSCodeENV1998_2004,
        RSCodeSNiP81,
        RSCodeSP2011,
        RSCodeIBC2006,
        RSCodeIBC2012,
        RSCodeIBC2015,
        RSCodeGB500112010,
        RSCodeLAST,
    }

}
