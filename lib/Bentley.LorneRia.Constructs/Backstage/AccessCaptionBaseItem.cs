/*
 * Serves as the base for access entries shown with a caption and a hint; these and the optional
 * name are stored as given and fixed after construction.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    public abstract class AccessCaptionBaseItem : AccessBaseItem
    {
        protected AccessCaptionBaseItem(string caption, string hint, string name)
        {
            Caption = caption;
            Hint = hint;
            Name = name;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string Name { get; private set; }
    }
}
