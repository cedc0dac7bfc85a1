namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public class ArticleItem
    {
        public ArticleItem(string Caption)
        {
            this.Caption = Caption;
        }

        public string Caption { get; private set; }

        /// <summary>
        /// The caption is the item's displayed text, so lists show it directly.
        /// </summary>
        public override string ToString()
        {
            return Caption;
        }
    }
}
