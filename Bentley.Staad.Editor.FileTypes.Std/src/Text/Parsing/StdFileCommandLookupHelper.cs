/*
 * Holds one shared command lookup table in a static property and forwards line-based command
 * queries to it; AttachLookUpTable must be called first, since each query reads the property
 * without a null check.
 */
namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    public class StdFileCommandLookupHelper 
    {
        public static StdFileCommandLookupTable LookupCommandTable { get; private set; }

        //Functions
        public static void AttachLookUpTable(StdFileCommandLookupTable lookupCommandTable)
        {
            // Replaces any previously attached table for every caller.
            LookupCommandTable = lookupCommandTable;
        }

        public static Data.StdFileCommand GetPreviousCommand(int lineNumber)
        {
            return LookupCommandTable.GetPreviousCommand(lineNumber);
        }

        public static System.Collections.Generic.List<Data.StdFileCommand> GetPreviousCommandsFromLine(int lineNumber)
        {
            return LookupCommandTable.GetPreviousCommandsFromLine(lineNumber);
        }

        public static bool HasCommandsInLookupTable()
        {
            return LookupCommandTable.HasCommands();
        }
    }
}
