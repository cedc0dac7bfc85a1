using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// A region of an article list (e.g. a country's catalogue) and its tables.
    /// </summary>
    public class ArticleRegion
    {
        private readonly List<ArticleTable> m_tables = new List<ArticleTable>();

        public ArticleRegion(string RegionCaption, object Icon)
        {
            this.RegionCaption = RegionCaption;
            this.Icon = Icon;
        }

        public string RegionCaption { get; private set; }

        public object Icon { get; private set; }

        public ArticleTable[] TableList
        {
            get { return m_tables.ToArray(); }
        }

        public void AddTable(ArticleTable Table)
        {
            m_tables.Add(Table);
        }
    }
}
