using System;
using System.Collections.Generic;
using System.Reflection;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
	/// <summary>
	/// Lee los datos de un tipo y crea, valida y ordena los items que contenga.
	/// </summary>
	/// <remarks>
	/// Discrimina los métodos que tengan atributos del tipo: ToolbarItemAttribute con sus respectivos metodos.
	/// </remarks>
	/// <example>
	/// Ejemplo:   ver <see cref="ToolbarCheckItemsReflection">ToolbarCheckItemsReflectionExample</see>
	/// </example>
	/// <seealso cref="ToolbarCheckItemsReflection">ToolbarCheckItemsReflection</seealso>
	internal class ToolbarItemsBaseReflection<TItem, TContentItem> where TItem : ItemBaseInfo<TContentItem>, new()
	{
		#region Atributos

		private readonly object mOwner;
		/// <summary>
		/// Ids are unique across property and method definitions together. A method may take over a
		/// property's entry only under the rule in ReadMethod.
		/// </summary>
		private readonly Dictionary<int, TItem> mItems = new Dictionary<int, TItem>();
		private string mUriResource;
		private string mBackIconName;
		private MethodInfo mOnClickMethod;

		#endregion

		/// <summary>
		/// Lanza la excepción de Id duplicado.
		/// </summary>
		/// <param name="Id">Id que se encuentra duplicado.</param>
		private void ThrowDuplicateItemDefinitionException(int Id)
		{
			// Thrown in the middle of Read, so the items read before the duplicate remain in
			// mItems.
			throw new ArgumentException($"There is more than one Item definition with Id \"{Id}\"");
		}

		/// <summary>
		/// Valida y ordena los items del Toolbar
		/// </summary>
		/// <returns>Retornan los items ordenados y asignados (del canal cliente)</returns>
		protected TItem[] GetSortedItemInfoCollection()
		{
			// Dictionary enumeration order is not defined, so the sort below is what fixes the
			// toolbar order.
			TItem[] lContainer = new TItem[mItems.Values.Count];
			mItems.Values.CopyTo(lContainer, 0);

			// Array.Sort relies on TItem's own comparison. If TItem has none, the sort throws
			// InvalidOperationException.
			Array.Sort(lContainer);

			return lContainer;
		}

		/// <summary>
		/// Crea un container de item (para cuando los items sean de tipo ToolbarItemComposeContent)
		/// </summary>
		/// <param name="Owner">Valor de la propiedad al investigar</param>
		protected virtual TContentItem GetContentItem(object Owner)
		{
			// For reference types this is null. Unless a subclass overrides it, Compose items get
			// null Content.
			return default(TContentItem);
		}

		/// <summary>
		/// Cabecera para leer atributos de la clase
		/// </summary>
		/// <param name="CustomAttribute">Attributo de la cabecera</param>
		protected virtual void ReadHeadingCustomAttribute(object CustomAttribute)
		{
		}

		/// <summary>
		/// Lee propiedades que no sean del formato: ToolbarItemAttribute
		/// </summary>
		/// <param name="Property">Descriptor de la propiedad en tratamiento</param>
		/// <param name="CustomAttribute">Atributo a tratar</param>
		protected virtual void ReadPropertyCustomAttribute(PropertyInfo Property, object CustomAttribute)
		{
		}

		/// <summary>
		/// Lee funciones que no sean del formato: ToolbarItemAttribute
		/// </summary>
		/// <param name="Method">Descriptor de la propiedad en tratamiento</param>
		/// <param name="CustomAttribute">Atributo a tratar</param>
		protected virtual void ReadMethodCustomAttribute(MethodInfo Method, object CustomAttribute)
		{
		}

		///<summary>Lee una propiedad buscando los respectivos custom attributes</summary>
		///<param name="Property">Propiedad a tratar</param>
		///<remarks>
		///Para el caso de los custom attribute ToolbarCheckItemAttribute no podra existir un item repetido, es decir no podrá existir dos custom attribute con el mismo Id, 
		///esto se reportará como excepción.
		///</remarks>
		private void ReadProperty(PropertyInfo Property)
		{
			Attribute[] lCustomAttributeCollection = Attribute.GetCustomAttributes(Property);

			foreach (Attribute lAttribute in lCustomAttributeCollection)
			{
				if (lAttribute is ToolbarCheckItemAttribute)
				{
					ToolbarCheckItemAttribute pToolbar = lAttribute as ToolbarCheckItemAttribute;

					// Check items are read before methods, so here a duplicate can only come from
					// another property.
					if (mItems.ContainsKey(pToolbar.Id) == true)
						ThrowDuplicateItemDefinitionException(pToolbar.Id);

					TItem pItem = new TItem();

					mItems.Add(pToolbar.Id, pItem);
					pItem.ID = pToolbar.Id;

					// -1 means no explicit order, and the Id is used instead. For example, Id 7
					// with OrderIndex -1 sorts as 7.
					if (pToolbar.OrderIndex != -1)
						pItem.OrderIndex = pToolbar.OrderIndex;
					else
						pItem.OrderIndex = pToolbar.Id;

					pItem.StatePropertyName = Property.Name;
					// Items taken from properties are always toggles, and their checked state
					// comes from the property named below.
					pItem.ItemType = ItemButtonType.Toggle;
					pItem.Hint = pToolbar.Hint;
					pItem.Caption = pToolbar.Caption;
					pItem.IconName = pToolbar.IconName;
					pItem.Command = pToolbar.Command;
					pItem.ShadowInverted = pToolbar.ShadowInverted;

				}
				else //Custom attribute para tratar el attribute en la propiedad, es decir, que sea diferente a ToolbarCheckItemAttribute
					ReadPropertyCustomAttribute(Property, lAttribute);
			}
		}

		///<summary>Lee una función buscando los respectivos custom attributes</summary>
		///<param name="Method">Función a tratar</param>
		///<remarks>
		///Si el item es de tipo contenedor -> sxToolbarItemButtonType.Group, el container (ToolbarItemComposeContent) se lee inmediatametne, 
		///por lo tanto debe tenerse cuidado con los datos que se llevan en el container que ejecuta debido a que siempre es ejecutado.
		///Así como lo anterior, si existen dos propiedades del formato: ToolbarItemAttribute la prioridad la toma la función, y la propiedad se anula en caso de tener ítem repetido, por defecto toma
		///la (alerta: no es obligatorio que deban existir las dos definiciones) definición de la función como definitiva.
		///</remarks>
		private void ReadMethod(MethodInfo Method)
		{
			Attribute[] lCustomAttributeCollection = Attribute.GetCustomAttributes(Method);

			foreach (Attribute lAttribute in lCustomAttributeCollection)
			{
				//Tratamiento para el formato ToolbarItemAttribute
				if (lAttribute is ToolbarItemAttribute)
				{
					ToolbarItemAttribute pToolbar = lAttribute as ToolbarItemAttribute;

					//Antes de comprobar que exista un item repetido se descubre si el evento tiene definida una propiedad: 
					//En caso de existir item repetido por propiedad Y FUNCION debe primar la FUNCION quedando la definición de la propiedad anulada
					TItem lItem;
					// When the Id already exists, the method's definition replaces that entry only
					// if IsValid() is false for it. Otherwise this is a duplicate.
					if (mItems.ContainsKey(pToolbar.Id) == true)
					{
						lItem = mItems[pToolbar.Id];

						if (lItem.IsValid() == true)
							ThrowDuplicateItemDefinitionException(pToolbar.Id);
					}
					else
					{
						lItem = new TItem();
						mItems.Add(pToolbar.Id, lItem);
					}

					// An entry reused from a property keeps its StatePropertyName, because that
					// field is not assigned here.
					lItem.ID = pToolbar.Id;

					if (pToolbar.OrderIndex != -1)
						lItem.OrderIndex = pToolbar.OrderIndex;
					else
						lItem.OrderIndex = pToolbar.Id;

					lItem.Command = pToolbar.Command;
					lItem.Hint = pToolbar.Hint;
					lItem.Caption = pToolbar.Caption;
					lItem.IconName = pToolbar.IconName;
					lItem.ShadowInverted = pToolbar.ShadowInverted;

					// Only Action and Compose are handled. Any other value leaves ItemType and
					// ActionMethod as they already were.
					switch (pToolbar.ItemType)
					{
						case ItemActionType.Action:

							lItem.ItemType = ItemButtonType.Button;
							lItem.ActionMethod = Method;

							break;
						case ItemActionType.Compose:

							lItem.ItemType = ItemButtonType.Group;

							object lItemOwner = null;
							try
							{
								// The Compose method runs during every Read, with no arguments. A
								// method that has parameters throws TargetParameterCountException.
								lItemOwner = Method.Invoke(mOwner, null);
							}
							catch (TargetInvocationException lEx)
							{
								// Reflection wraps the method's exception, so the inner one is
								// rethrown for the caller to see.
								if (lEx.InnerException == null) throw lEx;
								throw lEx.InnerException;
							}

							// The subclass builds the nested content from the returned object.
							lItem.Content = GetContentItem(lItemOwner);

							break;
					}
				}

				//Tratamiento del Custom attribute para tratar el attribute al recorrer la función, es decir, que sea diferente a ToolbarItemAttribute
				//Debe recorrerse, debido a que se desea caputar el attribute
				if (lAttribute is ToolbarOnClickMethodAttribute)
				{
					// This is read independently of ToolbarItemAttribute. If several methods carry
					// it, the last one read wins.
					mOnClickMethod = Method;
				}
			}
		}

		///<summary>Lee la clase buscando los respectivos custom attributes</summary>
		///<param name="TypeClass">Tipo de clase a leer</param>
		///<remarks>
		///Solo toma los custom attribute de tipo ToolbarHeadingAttribute, lo que no sea de este tipo se reportara 
		///a su versión extendida para la cabecera
		///</remarks>
		private void ReadHeading(Type TypeClass)
		{
			// ToolbarHeadingAttribute sets the icon resource and background. Every other class
			// attribute goes to the overridable hook.
			Attribute[] lCustomAttributeCollection = Attribute.GetCustomAttributes(TypeClass);

			foreach (Attribute lAttribute in lCustomAttributeCollection)
			{
				if (lAttribute is ToolbarHeadingAttribute)
				{
					ToolbarHeadingAttribute lToolbar = lAttribute as ToolbarHeadingAttribute;
					mUriResource = lToolbar.UriResource;
					mBackIconName = lToolbar.BackIconName;
				}
				else  //Tratamiento de custom attribute desconocido para la cabecera
					ReadHeadingCustomAttribute(lAttribute);
			}
		}

		/// <summary>
		/// Crea a partir de un objeto la colección
		/// </summary>
		/// <param name="Owner">Objeto sobre el que se verificaran los custom attributes</param>
		public ToolbarItemsBaseReflection(object Owner)
		{
			mOwner = Owner;
		}

		/// <summary>
		/// Lee un objeto buscando todos los custom attributes respectivos
		/// </summary>
		public void Read()
		{
			// The order is heading, then properties, then methods. Methods come last so that a
			// method definition can take over a property entry with the same Id.
			Type lTypeOwner = mOwner.GetType();

			ReadHeading(lTypeOwner);

			// Only public instance members are read. Static and non-public members are ignored.
			PropertyInfo[] lPropertyCollection = lTypeOwner.GetProperties(BindingFlags.Instance | BindingFlags.Public);
			foreach (PropertyInfo lPropertyInfo in lPropertyCollection)
				ReadProperty(lPropertyInfo);

			MethodInfo[] lMethodCollection = lTypeOwner.GetMethods(BindingFlags.Instance | BindingFlags.Public);
			foreach (MethodInfo lMethodInfo in lMethodCollection)
				ReadMethod(lMethodInfo);
		}

		/// <summary>
		/// Propietario del las propiedades que se analizaron
		/// </summary>
		public object Owner
		{
			get { return mOwner; }
		}

		/// <summary>
		/// Url interna del item de iconos
		/// </summary>
		public string UriResource
		{
			get { return mUriResource; }
		}

		/// <summary>
		/// Icono de fondo
		/// </summary>
		public string BackIconName
		{
			get { return mBackIconName; }
		}

		/// <summary>
		/// Se lee la propiedad o función que se ejecutara cuando algún evento de click se genere en la cadena de items
		/// </summary>
		public MethodInfo OnClickMethod
		{
			get { return mOnClickMethod; }
		}
	}
}
