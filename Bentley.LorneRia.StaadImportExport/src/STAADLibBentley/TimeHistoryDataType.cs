/*
 * Time history data kinds cross COM as DigitizedCurve = 0, Sine = 1, Cosine = 2 and FileRefernces
 * = 3.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.TimeHistoryDataType")]
    public enum TimeHistoryDataType
    {
        DigitizedCurve,
        Sine,
        Cosine,
        FileRefernces,
    }

}
