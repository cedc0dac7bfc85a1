namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// An entry of an article list: its caption and icon.
    /// </summary>
    public class NameImagePair
    {
        public NameImagePair(string Caption, object Icon = null)
        {
            this.Caption = Caption;
            this.Icon = Icon;
        }

        public string Caption { get; private set; }

        public object Icon { get; private set; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
