using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.Constructs.PropertyTree
{
    /// <summary>
    /// A row whose editor the program describes itself, as a control array.
    /// </summary>
    public class PropertyStructureDataItem : PropertyBaseItem
    {
        public PropertyStructureDataItem(int id, string property, ControlArrayStructure dataStructure)
            : base(id, property)
        {
            DataStructure = dataStructure;
        }

        public ControlArrayStructure DataStructure { get; private set; }
    }
}
