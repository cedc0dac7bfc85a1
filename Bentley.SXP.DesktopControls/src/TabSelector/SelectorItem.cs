using System.Reflection;

namespace Bentley.LorneRia.DesktopControls.TabSelector
{
	///<summary>Un identificador de espacio o panel para la interfaz de usuario</summary>
	/// <remarks>
	/// Su funcion principal es poder crear grupos de encabezados y andar entre ellos dentro del area de Bentley.LorneRia.DesktopControls.TabSelector.TabSelector.
	/// </remarks>
	internal class SelectorItem : ISelectorItem
	{
		#region Atributos

		private readonly int mID;
		private readonly object mOwner;
		private readonly object mIcon;
		private readonly string mCaption;
		private readonly string mHint;
		private readonly string mCommand;
		/// <summary>
		/// Set only by the collector constructor, and null for action items.
		/// </summary>
		private readonly ISelectorItem[] mContent;
		private readonly MethodInfo mActionMethod;

		#endregion

		/// <summary>
		/// Inicializador del TabSelectorItem
		/// </summary>
		/// <param name="ID">Identificador de la acción</param>
		/// <param name="Owner">Propietario de los métodos </param>
		/// <param name="Icon">Objeto que contiene el icono de TabSelectorItem</param>
		/// <param name="Caption">Propiedad Caption</param>
		/// <param name="Hint">Propiedad Hint</param>
		/// <param name="Command">Propiedad Command</param>
		/// <param name="ActionMethod">Método que se ejecutará cuando se genere una acción de TabSelectorItem</param>
		public SelectorItem(int ID, object Owner, object Icon, string Caption, string Hint, string Command, MethodInfo ActionMethod)
		{
			mID = ID;
			mOwner = Owner;
			mCommand = Command;
			mIcon = Icon;
			mCaption = Caption;
			mHint = Hint;
			mActionMethod = ActionMethod;
		}

		/// <summary>
		/// Inicializador para asignarle contenido adicional a un TabSelectorItem
		/// </summary>
		/// <param name="OrderIndex">Identificador de la acción</param>
		/// <param name="Icon">Objeto que contiene el icono de TabSelectorItem</param>
		/// <param name="Caption">Propiedad Caption</param>
		/// <param name="Hint">Propiedad Hint</param>
		/// <param name="Command">Propiedad Command</param>
		/// <param name="Collector">Delegado del método que construirá el contenido de TabSelectorItem</param>
		public SelectorItem(int OrderIndex, object Icon, string Caption, string Hint, string Command, CollectorItemsDelegate Collector) : this(OrderIndex, null, Icon, Caption, Hint, Command, (MethodInfo)null)
		{
			// The collector runs synchronously during construction. Owner and ActionMethod are
			// null here, so a container item never has an action.
			Collector(out ISelectorItem[] NewSelectorItems);
			// An empty array is stored as given, and HasContent then treats the item as having no
			// content.
			mContent = NewSelectorItems;
		}

		/// <summary>
		/// Identificador del objeto, para diferenciarlo de otros
		/// </summary>
		public int ID
		{
			get { return mID; }
		}

		/// <summary>
		/// icono, imagén, del objeto
		/// </summary>
		public object Icon
		{
			get { return mIcon; }
		}

		/// <summary>
		/// Titulo del objeto, leido por el usuario
		/// </summary>
		public string Caption
		{
			get { return mCaption; }
		}

		/// <summary>
		/// Comando asociado al TabSelectorItem, usado para localizar el item desde el control.
		/// </summary>
		public string Command
		{
			get { return mCommand; }
		}

		/// <summary>
		/// Leyenda del TabSelectorItem, mostrada cuando el cursor del usuario se encuentra sobre el item
		/// </summary>
		public string Hint
		{
			get { return mHint; }
		}

		/// <summary>
		/// Colección de items a mostrar, TabSelectorItem sera un contenedor o mas no una unidad de acción.
		/// </summary>
		public ISelectorItem[] Content
		{
			get { return mContent; }
		}

		/// <summary>
		/// Verifica que el item posea una acción para ejecutar.
		/// </summary>
		public bool HasAction()
		{
			// Both the method and the target are needed. Items built as containers always return
			// false.
			return mActionMethod != null && mOwner != null;
		}

		/// <summary>
		/// Verifica si un item posee container
		/// </summary>
		public bool HasContent()
		{
			// An empty array counts as no content.
			return mContent != null && mContent.Length != 0;
		}

		/// <summary>
		/// Exceución de la acción del método
		/// </summary>
		/// <remarks> 
		/// Si el item no posee acción no se ejecuta nada
		/// </remarks>
		public void ExecuteAction()
		{
			// An item with no action does nothing and gives no error.
			if (HasAction() == false)
				return;

			try
			{
				// The method is invoked on the owner with no arguments.
				mActionMethod.Invoke(mOwner, null);
			}
			catch (TargetInvocationException lEx)
			{
				// Rethrow the method's own exception instead of the reflection wrapper.
				if (lEx.InnerException == null) throw lEx;
				throw lEx.InnerException;
			}
		}
	}
}
