using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.TabSelector
{
	///<summary>
	///Interacción lógica para TabSelector.xaml
	///</summary>
	public partial class TabSelector : UserControl
	{
		#region Propiedad de dependencia - SelectedItemIndex
		/// <summary>
		/// Identifica el updateable de la dependencia SelectedItemIndexProperty
		/// </summary>
		public static readonly DependencyProperty SelectedItemIndexProperty = DependencyProperty.Register("SelectedItemIndex", typeof(int), typeof(TabSelector), new PropertyMetadata(-1, SelectedItemIndexChanged));

		/// <summary>
		/// Obtiene establece el item de la página seleccionado.
		/// </summary>
		/// <remarks>
		/// SelectedItemIndex es cambiado cuando el cliente hace click en el item o por la aplicación.
		/// Si el item tiene una acción el item lanza la acción. 
		/// </remarks>
		public int SelectedItemIndex
		{
			// The default of -1 means no selection, the same meaning ListBox gives it.
			get { return (int)GetValue(SelectedItemIndexProperty); }
			set { SetValue(SelectedItemIndexProperty, value); }
		}

		///<summary>Cuando la propiedad de dependencia asociada a SelectedItemIndex cambia</summary>
		private static void SelectedItemIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TabSelector lObject = d as TabSelector;
			if (lObject == null)
				return;

			// This only pushes the value into the main list. Nothing here writes the list's
			// selection back to SelectedItemIndex.
			lObject.SelectItemIndex((int)e.NewValue);
		}

		/// <summary>
		/// Selecciona un indice
		/// </summary>
		/// <param name="Value">Indice</param>
		private void SelectItemIndex(int Value)
		{
			// The guard avoids setting an unchanged index. Changing it raises SelectionChanged,
			// which runs the item's action.
			if (libMainList.SelectedIndex != Value)
				libMainList.SelectedIndex = Value;
		}
		#endregion

		#region Propiedad de dependencia - Source
		/// <summary>
		/// Identifica el updateable de la dependencia Source
		/// </summary>
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(object), typeof(TabSelector), new PropertyMetadata(OnSourceHasChanged));

		/// <summary>
		/// Objeto stSourceOwner que dicta sobre la paginación y las características del control TabSelector
		/// </summary>
		/// <remarks>
		/// Este objeto se encarga de configurar todos los pasos a seguir por los items sxPanel que se usaran en un equipo,
		/// se puede ver al objeto como el arranque de la paginación y ejecucines de dada panel del la barra <see cref="sxPanel" />.
		/// La asignación del objeto se hace siguiendo las caracteristicas de la documentación aportada por el stSourceOwner data, igualmente el source
		/// es Idependiente de las Properties Class del equipo en general.
		/// Use this object to indicate a default value Owner class 
		/// The assign must to be realized according to the general properties sxToolbarItem
		/// </remarks>
		public object Source
		{
			get { return GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		///<summary>Cuando la propiedad de dependencia asociada a Source cambia</summary>
		///<remarks>
		/// Este metodo es llamado como en el evento OnSourceChanged para configurar el nuevo comportamiento del objeto Bentley.LorneRia.DesktopControls.TabSelector.TabSelector
		///</remarks>
		private static void OnSourceHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TabSelector lConfPanel = d as TabSelector;
			if (lConfPanel == null)
				return;

			lConfPanel.Build(e.NewValue, e.OldValue);
		}

		private void Build(object NewSource, object OldSource)
		{
			if (NewSource == null)
			{
				// Only the main list is cleared here.
				libMainList.ItemsSource = null;
				return;
			}

			ToolbarTreeItemsReflection lItemsReflection = new ToolbarTreeItemsReflection(NewSource);
			// Read invokes every Compose method of the new source immediately.
			lItemsReflection.Read();
			ItemTreeInfoCollection lItemCollection = lItemsReflection.Collection;
			// Assigned before the empty check, so even a source with no items replaces the click
			// handler.
			mOnClickMethod = lItemsReflection.OnClickMethod;

			// With no items, the lists keep what a previous source put in them.
			if (lItemCollection.ItemCount == 0)
				return;

			SelectorItemsFactory lFactory = new SelectorItemsFactory(lItemCollection.UriResource);
			ISelectorItem[] lItems = lFactory.Build(lItemCollection.Owner, lItemCollection.Items);

			// ItemsSource is set before the binding, so the owner's index applies to these items.
			libMainList.ItemsSource = lItems;

			var lFirst = lItems.First();

			Binding lBind = new Binding(lItemCollection.SelectedIndexPropertyName);
			lBind.Source = lItemCollection.Owner;
			// ListBox.SelectedIndex binds two-way by default. User clicks are written back to the
			// owner property, and changes to that property select a tab.
			BindingOperations.SetBinding(libMainList, ListBox.SelectedIndexProperty, lBind);
		}
		#endregion

		#region Propiedad de dependencia - Command
		/// <summary>
		/// Identifica el updateable de la dependencia CommandProperty
		/// </summary>
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(string), typeof(TabSelector), new PropertyMetadata(FindItemForCommand));

		/// <summary>
		/// Obtiene el comando asociado a uno de los items
		/// </summary>
		public string Command
		{
			get { return GetValue(CommandProperty) as string; }
			set { SetValue(CommandProperty, value); }
		}

		///<summary>Cuando la propiedad de dependencia asociada a Command cambia</summary>
		///<param name="d">Dependency Object</param>
		///<param name="e">Parameters</param>
		private static void FindItemForCommand(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			TabSelector lObject = d as TabSelector;
			if (lObject == null)
				return;

			if (e.NewValue == null)
				return;

			// A null command is ignored, and any other value is matched by its string form.
			lObject.FindTabItem(e.NewValue.ToString());
		}

		///<summary>Metodo para buscar un item con el comando indicado</summary>
		///<param name="Command">Comando a buscar</param>
		///<remarks>
		///Este metodo busca el comando en el los items de la cinta. Si no se encuentra el comando en la cinta, se busca en los items 
		///del panel visible.
		///</remarks>
		private void FindTabItem(string Command)
		{
			// Works only after Build has set an item array. The SelectorItem[] from the factory
			// casts to ISelectorItem[] by array covariance.
			ISelectorItem[] lTabs = libMainList.ItemsSource as ISelectorItem[];
			if (lTabs == null)
				return;

			// Busca en los items de la cinta
			foreach (ISelectorItem lTab in lTabs)
			{
				// Si se encuentra el comando
				if (Command.Equals(lTab.Command) == true)
				{
					// Selecciona el item de la cinta que contenia el comando.
					libMainList.SelectedItem = lTab;
					return;
				}

				// Si no se encontro el item, inspeccionar los items del panel
				ISelectorItem[] lItems = libSecondaryList.ItemsSource as ISelectorItem[];
				if (lItems == null || !object.ReferenceEquals(lItems, lTab.Content))
					continue;

				foreach (ISelectorItem lItem in lItems)
				{
					// Si se encuentra el comando
					if (Command.Equals(lItem.Command) == true)
					{
						// Selecciona el item de la cinta que contenia el comando.
						libMainList.SelectedItem = lTab;
						libSecondaryList.SelectedItem = lItem;
						return;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Set on each Build. It is invoked with (int ID, ItemActionType), so the target method
		/// must accept exactly those two arguments.
		/// </summary>
		private MethodInfo mOnClickMethod;

		/// <summary>
		/// Constructor de la clase
		/// </summary>
		public TabSelector()
		{
			InitializeComponent();
		}

		///<summary>Evento que se produce en la barra principal cuando un item cambia</summary>
		private void libMainList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Deselection-only events are ignored.
			if (e.AddedItems.Count == 0)
				return;

			ISelectorItem lItemOwner = e.AddedItems[0] as ISelectorItem;

			if (lItemOwner.HasContent() == true)
			{
				libSecondaryList.Visibility = Visibility.Visible;
				libSecondaryList.ItemsSource = lItemOwner.Content;
				// Selecting the first child raises the secondary list's SelectionChanged
				// synchronously. The child's action and click callback therefore run before this
				// tab's callback.
				libSecondaryList.SelectedItem = lItemOwner.Content[0];
			}
			else
				libSecondaryList.Visibility = Visibility.Collapsed;

			// Container items never have an action, so only plain tabs reach ExecuteAction.
			if (lItemOwner.HasAction() == true)
				lItemOwner.ExecuteAction();

			if (mOnClickMethod != null)
			{
				// The callback runs on the top-level Source even for nested items. A null Content
				// reports Action, and any content reports Compose.
				mOnClickMethod.Invoke(Source, new object[] { lItemOwner.ID, lItemOwner.Content == null ? ItemActionType.Action : ItemActionType.Compose });
			}
		}

		///<summary>Evento que se produce en la barra secundario (panel) cuando el item cambia</summary>
		private void libSecondaryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (e.AddedItems.Count > 0)
			{
				ISelectorItem lItemOwner = e.AddedItems[0] as ISelectorItem;

				if (lItemOwner.HasAction() == true)
					lItemOwner.ExecuteAction();

				if (mOnClickMethod != null)
				{
					// Child items report through the same top-level callback, each with its own
					// ID.
					mOnClickMethod.Invoke(Source, new object[] { lItemOwner.ID, lItemOwner.Content == null ? ItemActionType.Action : ItemActionType.Compose });
				}
			}
		}
	}
}
