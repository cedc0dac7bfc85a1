namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// An access entry that opens a page listing actions (e.g. Import, Export).
    /// </summary>
    public class AccessListItem : AccessCaptionBaseItem
    {
        public AccessListItem(string caption, string hint, BackstageListItem[] list, string name = null)
            : base(caption, hint, name)
        {
            List = list;
        }

        public BackstageListItem[] List { get; private set; }
    }
}
