using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
	///<summary>
	/// A contenedor class of the PropertyArticleItemsValuesAttribute for the combos article 
	///</summary>
	public class ArticleCombo
	{
		/// <summary>
		/// Regions keep their insertion order, and that order is what Collection returns.
		/// </summary>
		private readonly List<ArticleRegion> mArticleRegions;
		private readonly string mTitle;

		/// <summary>
		/// Article constructor by name.
		/// </summary>
		/// <param name="Title">PropertyArticleItemsValuesAttribute Title of the combo article</param>
		public ArticleCombo(string Title)
		{
			mArticleRegions = new List<ArticleRegion>();
			mTitle = Title;
		}

		///<summary>Gets the region by name in the collection of regions</summary>
		///<param name="Caption">Region name</param>
		private ArticleRegion GetRegionForCaption(string Caption)
		{
			// The comparison is exact and case-sensitive. With duplicate captions, the first
			// region added wins.
			foreach (ArticleRegion lRegion in mArticleRegions)
				if (lRegion.RegionCaption.Equals(Caption) == true)
					return lRegion;

			return null; //The region does not exist
		}

		///<summary>Gets the table by name in the collection of region tables</summary>
		///<param name="Region">Region to search for</param>
		///<param name="Caption">Table to search for</param>
		private ArticleTable GetTableForCaption(ArticleRegion Region, string Caption)
		{
			foreach (ArticleTable lTable in Region.TableList)
				if (lTable.TableCaption.Equals(Caption) == true)
					return lTable;

			return null; //The table does not exist
		}

		///<summary>Add a new region</summary>
		///<param name="ValueRegion">Region data to add</param>
		public void AddRegion(NameImagePair ValueRegion)
		{
			ArticleRegion pRegion = new ArticleRegion(ValueRegion.Caption, ValueRegion.Icon);
			mArticleRegions.Add(pRegion);
		}

		///<summary>Add a new table in the collection</summary>
		///<param name="CaptionRegion">Region that contein the table</param>
		///<param name="ValueTable">Obejct with data to the table</param>
		public void AddTable(string CaptionRegion, NameImagePair ValueTable)
		{
			// The region must already exist. Otherwise this is null and the call below throws
			// NullReferenceException.
			ArticleRegion lArticleRegion = GetRegionForCaption(CaptionRegion);

			ArticleTable lArticleTable = new ArticleTable(ValueTable.Caption, ValueTable.Icon);
			lArticleRegion.AddTable(lArticleTable);
		}

		///<summary>Add a new item in the collection table</summary>
		///<param name="CaptionRegion">Region that contein the table</param>
		///<param name="CaptionTable">Table that contein the item</param>
		///<param name="ValueItem">Item added to the collection</param>
		public void AddItem(string CaptionRegion, string CaptionTable, NameImagePair ValueItem)
		{
			ArticleRegion lArticleRegion = GetRegionForCaption(CaptionRegion);

			// Both the region and the table must already exist, or the call below throws
			// NullReferenceException.
			ArticleTable lArticleTable = GetTableForCaption(lArticleRegion, CaptionTable);

			// Only the item's Caption is used.
			ArticleItem lArticleItem = new ArticleItem(ValueItem.Caption);

			lArticleTable.AddItem(lArticleItem);
		}

		///<summary>Return the formated region data list</summary>
		public ArticleRegion[] Collection
		{
			// The array is a copy, but the regions in it are the same objects held here.
			get { return mArticleRegions.ToArray(); }
		}

		///<summary>Get the combo title</summary>
		public string Title
		{
			get { return mTitle; }
		}
	}
}
