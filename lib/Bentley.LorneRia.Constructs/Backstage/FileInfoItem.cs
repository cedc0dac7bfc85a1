namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// A line of the information page about the model's file.
    /// </summary>
    public class FileInfoItem : InfoBaseItem
    {
        public FileInfoItem(string caption, string value = null, bool isTitle = false)
            : base(caption, value, isTitle)
        {
        }
    }
}
