namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// A line of the information page: a title, or a caption with its value.
    /// </summary>
    public class InfoBaseItem
    {
        public InfoBaseItem(string caption, string value = null, bool isTitle = false)
        {
            Caption = caption;
            Value = value;
            IsTitle = isTitle;
        }

        public string Caption { get; private set; }

        public string Value { get; private set; }

        public bool IsTitle { get; private set; }
    }
}
