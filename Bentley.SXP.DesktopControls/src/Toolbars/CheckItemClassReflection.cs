using System;
using System.Collections.Generic;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
	/// <summary>
	/// Se encarga de leer las propiedades del tipo de un objeto buscando aquellos metodos que tengan el custom attribute: ToolbarCheckItemAttribute
	/// </summary>
	/// <remarks>
	/// Se pueden agregar otros custom attributes del objeto, y las funciones que usted implemente para leerlos y manipularlos se ejecutaran inmediatamente
	/// después que la propiedad sea leida y creada
	/// </remarks>
	internal class CheckItemClassReflection
	{
		/// <summary>
		/// Items are kept in the order the reader reports the properties. Collection hands out a
		/// copy, so callers cannot change this list.
		/// </summary>
		private readonly List<ItemCheckInfo> mItems = new List<ItemCheckInfo>();
		private string mGroupTitle;
		private string mControllerTitle;
		private string mEnablingControllerPropertyName;

		///<summary>Cabecera para leer atributos de la clase</summary>
		///<param name="reader">Lector de los atributos de la cabecera</param>
		private void ReadHeadingCustomAttribute(IAttributesReader reader)
		{
			// Without ToolbarItemGroupAttribute on the class, GroupTitle stays null.
			if (reader.HasAttribute<ToolbarItemGroupAttribute>())
			{
				ToolbarItemGroupAttribute lAttribute = reader.Attribute<ToolbarItemGroupAttribute>();
				mGroupTitle = lAttribute.Title;
			}
		}

		/// <summary>Lee los atributos ToolbarCheckItemAttribute y EnablingCheckItemsControllerAttribute de una propiedad</summary>
		/// <param name="PropertyName">Nombre de la propiedad en tratamiento</param>
		/// <param name="reader">Lector de los atributos de la propiedad</param>
		private void ReadPropertyCustomAttribute(string PropertyName, IAttributesReader reader)
		{
			if (reader.HasAttribute<ToolbarCheckItemAttribute>())
			{
				ToolbarCheckItemAttribute lAttribute = reader.Attribute<ToolbarCheckItemAttribute>();
				ItemCheckInfo pItem = new ItemCheckInfo();
				// The item is added before its fields are set. This works because the list holds
				// the same reference that is filled in below.
				mItems.Add(pItem);
				pItem.Command = lAttribute.Command;
				pItem.Caption = lAttribute.Caption;
				pItem.Hint = lAttribute.Hint;
				pItem.PropertyName = PropertyName;
			}

			// A property may carry both attributes, and then it is both a check item and the
			// controller. If several properties are marked as controller, the last one read wins.
			if (reader.HasAttribute<EnablingCheckItemsControllerAttribute>())
			{
				mEnablingControllerPropertyName = PropertyName;
				mControllerTitle = reader.Attribute<EnablingCheckItemsControllerAttribute>().Caption;
			}
		}

		/// <summary>
		/// Lee un tipo buscando todos los custom attributes y destina para crear los items correspondientes
		/// </summary>
		/// <param name="type">Tipo a leer</param>
		/// <remarks>
		/// Solo se crearan los items si en las propiedades del objecto existe el custom attribute ToolbarCheckItemAttribute
		/// </remarks>
		public void Read(Type type)
		{
			// Calling Read again on the same instance appends to the item list and overwrites the
			// titles and the controller name.
			AttributeReflectionReader reader = new AttributeReflectionReader(type);
			ReadHeadingCustomAttribute(reader.ReadAttributesClass());
			reader.ReadAttributesProperties(new AttributesPropertiesHandler(propertyInfo =>
			{
				ReadPropertyCustomAttribute(propertyInfo.Data.Name, propertyInfo.Reader);
			}));
		}

		/// <summary>
		/// Titulo de grupo
		/// </summary>
		public string GroupTitle
		{
			get { return mGroupTitle; }
		}

		/// <summary>
		/// Titulo del controlador
		/// </summary>
		public string ControllerTitle
		{
			get { return mControllerTitle; }
		}

		/// <summary>
		/// Propiedad que controla habilitar o deshabilitar items de verificación
		/// </summary>
		public string EnablingControllerPropertyName
		{
			get { return mEnablingControllerPropertyName; }
		}

		/// <summary>
		/// Obtiene una copia de los items
		/// </summary>
		public ItemCheckInfo[] Collection
		{
			// Each call returns a new array.
			get { return mItems.ToArray(); }
		}
	}
}
