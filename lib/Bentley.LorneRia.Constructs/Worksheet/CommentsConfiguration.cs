namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// The comments column a worksheet adds after the others.
    /// </summary>
    public class CommentsConfiguration
    {
        public CommentsConfiguration(string name, IDynamicPropertyLinker<string> linkedData)
        {
            Name = name;
            LinkedData = linkedData;
        }

        public string Name { get; private set; }

        public IDynamicPropertyLinker<string> LinkedData { get; private set; }
    }
}
