namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// An access entry that opens the information page of the model: its data, its file and what
    /// is loaded.
    /// </summary>
    public class AccessInfoItem : AccessCaptionBaseItem
    {
        public AccessInfoItem(string caption, string hint, InfoBaseItem[] modelInfoItems, FileInfoItem[] fileInfoItems, InfoBaseItem[] loadingItems, string name = null)
            : base(caption, hint, name)
        {
            ModelInfoItems = modelInfoItems;
            FileInfoItems = fileInfoItems;
            LoadingItems = loadingItems;
        }

        public InfoBaseItem[] ModelInfoItems { get; private set; }

        public FileInfoItem[] FileInfoItems { get; private set; }

        public InfoBaseItem[] LoadingItems { get; private set; }
    }
}
