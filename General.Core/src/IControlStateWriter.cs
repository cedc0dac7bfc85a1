namespace General.Core
{
    /// <summary>
    /// Interface for writing control states to XML
    /// </summary>
    public interface IControlStateWriter
    {
        /// <summary>
        /// Each BeginGroup needs a matching EndGroup, and WriteAttribute calls apply to the
        /// innermost open group.
        /// </summary>
        void BeginGroup(string Name); // starts writing to a collection of items with same name
        void EndGroup(); // stops writing the collection		
        void WriteAttribute(string Name, string Value); // Sets a string attribute value of the current node
        void WriteAttribute(string Name, int Value); // Sets an int attribute value of the current node
        void WriteAttribute(string Name, double Value); // Sets a double attribute value of the current node
    }
}
