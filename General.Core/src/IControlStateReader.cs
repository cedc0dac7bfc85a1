namespace General.Core
{
    /// <summary>
    /// Interface for reading back control states written by IControlStateWriter
    /// </summary>
    public interface IControlStateReader
    {
        /// <summary>
        /// Reads back what IControlStateWriter wrote, so groups must be entered and left in the
        /// same nesting the writer used. Otherwise attributes are read from the wrong node.
        /// </summary>
        bool BeginGroup(string Name); // Moves to the next node in the XML        
        void EndGroup(); // Moves the reader back to the parent of the current node.
        string ReadAttributeStr(string Name, string Default); // Reads the value of an attribute of the current node in the XML
        int ReadAttributeInt(string Name, int Default); // Reads the value of an attribute of the current node in the XML
        double ReadAttributeDbl(string Name, double Default); // Reads the value of an attribute of the current node in the XML
    }
}
