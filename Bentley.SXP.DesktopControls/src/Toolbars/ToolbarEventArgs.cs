using System.Windows;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
	/// <summary>
	/// Argumentos de los eventos ItemToolbarClick y ItemToolbarCheckChange del objeto sxToolbar o SmartEquipment.Toolbars.SmartToolbarContainer.
	/// </summary>
	/// <remarks>
	/// Las propiedades de este objeto son read only.
	/// </remarks>
	/// <seealso cref="sxToolbar"/>
	/// <seealso cref="SmartEquipment.Toolbars.SmartToolbarContainer"/>
	public class ToolbarEventArgs : RoutedEventArgs
	{
		/// <summary>
		/// The parameterless base constructor leaves RoutedEvent unset, so whoever raises these
		/// args must assign RoutedEvent first. The ID cannot change after construction.
		/// </summary>
		private readonly int mID;

		/// <summary>
		/// Constructor del object
		/// </summary>
		/// <param name="ID">ID del objeto de la colección</param>
		public ToolbarEventArgs(int ID)
		{
			mID = ID;
		}

		/// <summary>
		/// Identificador del evento sxToolbarItem
		/// </summary>
		/// <seealso cref="SmartEquipment.Toolbars.sxToolbarItem.ID"/>
		/// <seealso cref="sxToolbarItem.ID"/>
		public int ID
		{
			get { return mID; }
		}
	}
}
