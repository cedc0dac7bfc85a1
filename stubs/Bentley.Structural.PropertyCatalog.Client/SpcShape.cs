// Stand-in for the property catalogue client (see SpcConnection): a basic shape ("I", "C", "L", ...).
namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcShape
    {
        internal SpcShape(string id, string displayName)
        {
            ID = id;
            DisplayName = displayName;
        }

        public string ID { get; }

        public string DisplayName { get; }
    }
}
