using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// A table of an article region and its items.
    /// </summary>
    public class ArticleTable
    {
        private readonly List<ArticleItem> m_items = new List<ArticleItem>();

        public ArticleTable(string TableCaption, object Icon)
        {
            this.TableCaption = TableCaption;
            this.Icon = Icon;
        }

        public string TableCaption { get; private set; }

        public object Icon { get; private set; }

        /// <summary>
        /// Returns a new copy on every read, so changing the array leaves the table unchanged; add
        /// items through AddItem.
        /// </summary>
        public ArticleItem[] Items
        {
            get { return m_items.ToArray(); }
        }

        /// <summary>
        /// Items keep the order they were added in; nothing is checked.
        /// </summary>
        public void AddItem(ArticleItem Item)
        {
            m_items.Add(Item);
        }
    }
}
