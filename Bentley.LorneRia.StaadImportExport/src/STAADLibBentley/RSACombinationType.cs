/*
 * Combination types have explicit values 0 to 7. RSACombinationTypeLAST = 7 equals the count of
 * the seven members before it.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.RSACombinationType")]
    public enum RSACombinationType
    {
        RSACombinationTypeSRSS = 0,
        RSACombinationTypeAbs = 1,
        RSACombinationTypeCQC = 2,
        RSACombinationTypeASCE = 3,
        RSACombinationTypeTen = 4,
        RSACombinationTypeCSM = 5,
        RSACombinationTypeGRP = 6,
        RSACombinationTypeLAST = 7,
    }

}
