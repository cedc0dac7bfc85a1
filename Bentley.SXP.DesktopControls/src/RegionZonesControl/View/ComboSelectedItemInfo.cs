namespace Bentley.LorneRia.DesktopControls.RegionZonesControl.View
{
  /// <summary>
  /// This class is used to keep track of what combo box an item was picked from, and
	/// if the selected item is active or not.
	/// (NOTE: this is not the Combo Box as a control, but rather a combo item.)
	/// </summary>
	internal class ComboSelectedItemInfo
	{
		public IZone Item { get; set; }

		public int ContainerComboIndex { get; set; }

		/// <summary>
		/// Stored as set by the caller and not re-read from Item.
		/// </summary>
		public bool IsActive { get; set; }
	}
}
