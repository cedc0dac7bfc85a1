using System;
using System.Linq;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFrameworkVM.Database
{
    /// <summary>
    /// Tells whether the article of that name may be chosen for a property.
    /// </summary>
    public delegate bool IsActiveArticleItemDelegate(string Item);

    /// <summary>
    /// The articles a property may name, as the editor's article list: the entries of a database
    /// list that pass the property's filter (all of them without one), in the list's order.
    /// </summary>
    public class ArticleCollectionFactory<TArticle, TFilter> where TArticle : Article
    {
        private readonly TArticleList<TArticle, TFilter> mList;
        private readonly IsActiveArticleItemDelegate mIsActive;

        public ArticleCollectionFactory(TArticleList<TArticle, TFilter> List, IsActiveArticleItemDelegate IsActive = null)
        {
            mList = List;
            mIsActive = IsActive;
        }

        /// <summary>
        /// The entries passing the filter whose names contain each criterion given (ignoring
        /// case); a null or empty criterion narrows nothing.
        /// </summary>
        public NameImagePair[] CreateCollection(params string[] Criteria)
        {
            return mList
                .Where(Item => mIsActive == null || mIsActive(Item.Name))
                .Where(Item => Criteria.All(Text => string.IsNullOrEmpty(Text) || Item.Name.IndexOf(Text, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(Item => new NameImagePair(Item.Name))
                .ToArray();
        }
    }
}
