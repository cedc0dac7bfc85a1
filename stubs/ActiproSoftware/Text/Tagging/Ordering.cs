// Stand-in for Actipro SyntaxEditor's Ordering (ActiproSoftware.Text.Tagging), which is not served: a
// tagger's place relative to the tagger of another key.
namespace ActiproSoftware.Text.Tagging
{
    public class Ordering
    {
        public Ordering(string key, OrderPlacement placement)
        {
            Key = key;
            Placement = placement;
        }

        public string Key { get; }

        public OrderPlacement Placement { get; }
    }
}
