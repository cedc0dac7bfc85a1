using System;
using System.Windows;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.TabSelector
{
	/// <summary>
	/// Crea una instancia de un TabSelectorItem a partir de su contenido de datos y configuración
	/// </summary>
	/// <remarks>
	/// Use GetIcon para obtener la caracteristica Icon de TabSelectorItem, CreateItem para Content, y BuildItem para todo el conjunto de datos de configuración.
	/// </remarks>
	internal class SelectorItemsFactory
	{
		/// <summary>
		/// Stays empty when no URI is given. A missing key then yields a null icon.
		/// </summary>
		private readonly ResourceDictionary mResources = new ResourceDictionary();

		private object GetIcon(string IconName)
		{
			// An empty or null icon name gives no icon.
			if (mResources != null && string.IsNullOrEmpty(IconName) == false)
				return mResources[IconName];

			return null;
		}

		private void CreateContentItem(ItemTreeInfoCollection SourceItemCollection, out ISelectorItem[] NewSelectorItems)
		{
			// The array's runtime type is SelectorItem[]. Storing any other ISelectorItem in it
			// would throw ArrayTypeMismatchException.
			NewSelectorItems = new SelectorItem[SourceItemCollection.Items.Length];

			int lIndex = 0;
			foreach (ItemTreeInfo lItem in SourceItemCollection.Items)
			{
				// Nested items use the nested collection's Owner, so their actions run on the
				// object that declared them.
				NewSelectorItems[lIndex] = BuildItem(SourceItemCollection.Owner, lItem);
				lIndex++;
			}
		}

		private ISelectorItem BuildItem(object Owner, ItemTreeInfo ItemInfo)
		{
			ISelectorItem lNewItem;

			//Identificación del panel
			if (ItemInfo.HasContent() == true)
				lNewItem = new SelectorItem(ItemInfo.ID, GetIcon(ItemInfo.IconName), ItemInfo.Caption, ItemInfo.Hint, ItemInfo.Command, (out ISelectorItem[] NewSelectorItems) => CreateContentItem(ItemInfo.Content, out NewSelectorItems));
			else
				lNewItem = new SelectorItem(ItemInfo.ID, Owner, GetIcon(ItemInfo.IconName), ItemInfo.Caption, ItemInfo.Hint, ItemInfo.Command, ItemInfo.ActionMethod);

			return lNewItem;
		}

		/// <summary>
		/// Instancia el objeto para la posterior construcción del objeto
		/// </summary>
		/// <param name="UriResource">Url interna del item de iconos</param>
		public SelectorItemsFactory(string UriResource)
		{
			// Setting Source loads the dictionary immediately, so a bad or missing resource fails
			// in this constructor.
			if (string.IsNullOrEmpty(UriResource) == false)
				mResources.Source = new Uri(UriResource, UriKind.RelativeOrAbsolute);
		}

		/// <summary>
		/// Crea una colección de items a partir de una colección del tipo ItemTreeInfo ordenada y asignada.
		/// </summary>
		/// <param name="Owner">Objeto propietarios de todos los métodos leidos</param>
		/// <param name="ItemsInfo">Colección de items ordenada y asignada por el objeto Toolbars.ToolbarTreeItems</param>
		/// <returns>Retorna una colección de objetos TabSelectorItem</returns>
		public ISelectorItem[] Build(object Owner, ItemTreeInfo[] ItemsInfo)
		{
			// Same rule as in CreateContentItem: every element stored must be a SelectorItem.
			ISelectorItem[] lCollection = new SelectorItem[ItemsInfo.Length];

			int lIndex = 0;
			foreach (ItemTreeInfo lItem in ItemsInfo)
			{
				lCollection[lIndex] = BuildItem(Owner, lItem);
				lIndex++;
			}

			return lCollection;
		}
	}
}
