namespace Bentley.LorneRia.DesktopControls.Toolbars
{
	/// <summary>
	/// Se encarga de crear una colección de items sxToolbarItem a partir de los métodos y propiedades de un objeto con los custom attributes correspondientes
	/// </summary>
	/// <remarks>
	/// Se pueden agregar otros custom attributes del objeto, y las funciones que usted implemente para leerlos y manipularlos se ejecutaran inmediatamente
	/// después que el método sea leido y creado el sxToolbarItem en caso de que el custom attribute sea del tipo ToolbarItemAttribute.
	/// </remarks>
	/// <example>
	/// <para>En el código que utilice las colecciones en donde se usa este tipo declare:</para>
	/// <para>En el panel que alimenta los datos del Toolbar</para>
	/// <code>
	/// [ToolbarHeading]
	/// private class ItemReflection
	/// {
	/// 	[PropertiesGroup("Toolbar Items")]
	/// 	[ToolbarItem(1, "New", "main", "NEW_ID", ItemActionType.Action)
	/// 	public class ItemA
	/// 	{
	/// 		[PropertiesGroup("Propiedades A")]
	/// 		[Category("Alpha")]
	/// 		public int PropertyAlpha {get; set;}
	/// 	}
	/// 	public ItemA MenuA
	/// 	{
	/// 		get{return new ItemA();}
	/// 	}
	/// 
	///		[ToolbarItem(2, "Compose", "main", ItemActionType.Compose)]
	/// 	public ToolbarItemComposeContent ToolbarCompose
	/// 	{
	/// 		get{return new ToolbarCompose();}
	/// 	}
	/// }
	/// </code> 
	/// <para>Compose indica que la propiedad ToolbarCompose debera retornar un TypeContainer correspondiente, para este caso un single item o un ToolbarItemComposeContainer</para>
	/// <para>Clases del ToolbarCompose</para>
	/// <code>
	/// private sealed class ToolbarCompose : ToolbarItemComposeContent
	/// {
	///		[ToolbarItem(1, "Navigation", "front", ItemActionType.Action, IconExtend.L)]
	///		public ItemToolbarNavigation NavigationPanel
	///		{
	///			get{return new ItemToolbarNavigation;}
	///		}
	///
	///		[ToolbarItem(2, "Export", "middle", ItemActionType.Action, IconExtend.S)]
	///		public ItemSimpleButton ExportPanel
	///		{
	///			get{return new ItemSimpleButton;}
	///		}
	///	
	/// }
	/// private class ItemToolbarNavigation
	///	{
	///		[ToolbarCheckItem("Next", "se-main.ico", "NEXT_ID"),
	///		public bool NextCommand{get;set;}
	///
	///		[ToolbarCheckItem("Next", "se-main.ico", "NEXT_ID"),
	///		public bool NextCommand{get;set;}
	///
	///		[ToolbarCheckItem("Next", "se-main.ico", "NEXT_ID"),
	///		public bool NextCommand{get;set;}
	///
	///		[ToolbarCheckItem("Next", "se-main.ico", "NEXT_ID"),
	///		public bool NextCommand{get;set;}
	/// }
	/// </code> 
	/// <para>En el panel de cliente que ejecutara las acciones del Toolbar</para>
	/// <code>
	/// public class ContextualManager
	/// {
	///		/// <summary>
	///		/// Identificador del menu
	///		/// </summary>
	///		private enum MenuOption : int
	///		{
	///			/// <summary>
	///			/// Identificador de MenuA
	///			/// </summary>
	///			MenuA = 1
	///		}
	///	 
	///		/// <summary>
	///		/// Evento que se ejecuta cuando la opción de menú haga otra acción
	///		/// </summary>
	///		private void ActionMenu(object Sender, ToolbarEventArgs arg)
	///		{
	///			MenuOption lId = (MenuOption)arg.ID;
	///	 
	///			switch (lId)
	///			{
	///				case MenuOption.MenuA:
	///					{
	///						object lSender = Sender;
	///					}
	///					break;
	///			}
	///		}
	///	 
	///		/// <summary>
	///		/// Evento que se ejecuta cuando la opción de menú cambia
	///		/// </summary>
	///		/// <param name="Command">Comando emitido por el menú</param>
	///		private void ChangeStateMenu(object Sender, ToolbarEventArgs arg)
	///		{
	///			switch (Sender)
	///			{
	///				case ToolbarItemsBaseReflection<ItemTreeInfo, ItemTreeInfoCollection> lSender:
	///					switch ((MenuOption)arg.ID)
	///					{
	///						case MenuOption.MenuA:
	///							(
	///								(ItemTreeInfoCollection)
	///								(
	///									(ItemTreeInfo)(lSender.Collection.Items[0]).Content.Items[0]
	///								)
	///								.Content
	///							).SelectedItemIndex = 1;
	///							break;
	///					}
	///					break;
	///			}
	///		}
	/// }
	/// </code>
	/// </example>
	internal class ToolbarCheckItemsReflection : ToolbarItemsBaseReflection<CheckItemTreeInfo, CheckItemGroupInfo>
	{
		/// <summary>
		/// Crea un item de verificación a partir de un valor obtecido anteriormente
		/// </summary>
		/// <param name="Owner">Valor de la propiedad al investigar</param>
		protected override CheckItemGroupInfo GetContentItem(object Owner)
		{
			// A fresh reader is used for each Owner, so the group title, items and controller come
			// only from the Owner's own type.
			CheckItemClassReflection lReflection = new CheckItemClassReflection();
			// Owner must not be null, because GetType is called on it. A Compose method that
			// returns null therefore fails here.
			lReflection.Read(Owner.GetType());
			// The controller name and title are null when no property of Owner's type has
			// EnablingCheckItemsControllerAttribute. The group title is null when the class has no
			// ToolbarItemGroupAttribute.
			return new CheckItemGroupInfo(Owner, lReflection.GroupTitle, lReflection.Collection, lReflection.EnablingControllerPropertyName, lReflection.ControllerTitle);
		}

		/// <summary>
		/// Crea el objeto que tendrá acceso a las propiedades y métodos del tipo
		/// </summary>
		/// <param name="owner">Propietario de las propiedades y demás métodos</param>
		public ToolbarCheckItemsReflection(object owner) : base(owner)
		{
		}

		/// <summary>
		/// Devuelve los items ordenados y asignados
		/// </summary>
		public CheckItemTreeInfo[] Collection
		{
			get
			{
				// The base class fills its items only in Read(), which the constructor does not
				// call. Before Read this returns an empty array. Each get builds and sorts a new
				// array, and the order comes only from the item type's own comparison.
				return GetSortedItemInfoCollection();
			}
		}
	}
}
