/*
 * Names the kinds that lines are classified into, with Unset as zero.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.Text
{
    public enum AnlFileLineTypes
    {
        Unset = 0,
        BlankLine,
        TextLine,
        NotesLine,
        WarningLine,
        ErrorLine,
        ResultsLine,
        FormfeedLine,
        SymbolLine
    }
}
