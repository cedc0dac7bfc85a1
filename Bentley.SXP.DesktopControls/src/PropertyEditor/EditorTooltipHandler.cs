using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
	/// <summary>
	/// This use the PropertiesEditor Tolltip of sxEditorTooltip
	/// </summary>
	/// <remarks>
	/// A editorTooltip is used to display a "Tool tip" over of the FrameworkElement <br></br> 
	/// Must call a Show() to display, use Hide() for hide and Refresh() for update the FrameworkElement items prevously loaded.
	/// </remarks>
	/// <example>
	/// A example of the editorTooltip in a editor, this is a property editor.
	/// <code>
	///		public class Editor
	///		{
	///			private sxEditorTooltipHandler mTooltip;
	///		
	///			public Editor()
	///			{
	///				InitializeComponent();
	///
	///				mTooltip = new sxEditorTooltipHandler();
	///			}
	///		
	///			void ShowTooltip(object Sender)
	///			{
	///				mTooltip.Show(Sender as FrameworkElement);
	///			}
	///		
	///			void HideTooltip()
	///			{
	///				mTooltip.Hide();
	///			}
	///		}
	/// </code>	 
	/// </example>
	/// <seealso cref="Bentley.LorneRia.DesktopControls.PropertyEditor.EditorTooltip" />
	public class EditorTooltipHandler
	{
		/// <summary>
		/// Each handler owns a single tooltip for its whole life, so showing on another element
		/// reuses it.
		/// </summary>
		private readonly EditorTooltip mTooltip = new EditorTooltip(false);

		/// <summary>
		/// Show the PropertiesEditor Tolltip of sxEditorTooltip
		/// </summary>
		/// <param name="Editor">A editorTooltip is used to display a "Tool tip" over of the FrameworkElement</param>
		/// <remarks>
		/// A editorTooltip is used to display a "Tool tip" over of the FrameworkElement <br></br> 
		/// Call first this function and "after" to use Hide() for hide and next Refresh() for update the FrameworkElement items.
		/// </remarks>
		public void Show(FrameworkElement Editor)
		{
			// Call Show before Hide or Refresh, as the remarks above require.
			mTooltip.Show(Editor);
		}

		/// <summary>
		/// Hide the PropertiesEditor Tolltip of sxPropertiesEditor
		/// </summary>
		public void Hide()
		{
			// Hiding is done by restoring the tooltip.
			mTooltip.Restore();
		}

		/// <summary>
		/// Refresh the PropertiesEditor Tolltip of sxPropertiesEditor
		/// </summary>
		public void Refresh()
		{
			// Refresh updates the elements the tooltip was last shown for.
			mTooltip.Refresh();
		}
	}
}
