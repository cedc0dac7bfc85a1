/*
 * Lays out a scrollable column of region views and connects them to each other. When the control
 * loads, it collects its child region views in visual order, subscribes to their selection events
 * and keeps that list. Setting SelectedPropertyID asks each region in turn to take the ID,
 * stopping at the first that accepts it. Keyboard hand-offs that run past the edge of a region go
 * to the nearest expanded region below or above. Selection changes in any region are re-raised to
 * the control's own listeners.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Telerik.Windows.Controls;

namespace Bentley.LorneRia.DesktopControls.RegionZonesControl.View
{
	/// <summary>
	/// This is an Items control of RegionControlView.
	/// </summary>
	public partial class RegionCollectionControlView : UserControl
	{
		public static readonly DependencyProperty CollectionProperty =
			DependencyProperty.Register("Collection", typeof(IRegion[]), typeof(RegionCollectionControlView));

		public static readonly DependencyProperty TitleProperty =
			DependencyProperty.Register("Title", typeof(string), typeof(RegionCollectionControlView));

		/// <summary>
		/// The default of -1 means nothing is selected. Coercion runs on every set, including a set
		/// that repeats the current value.
		/// </summary>
		public static readonly DependencyProperty SelectedPropertyIDProperty =
			DependencyProperty.Register("SelectedPropertyID",
				typeof(int),
				typeof(RegionCollectionControlView),
				new PropertyMetadata(-1, new PropertyChangedCallback(SelectedPropertyHasChanged), new CoerceValueCallback(CoerceSelectedPropertyValue)));

		/// <summary>
		/// Null until ZoneCollection_Loaded_1 runs, so selection requests that arrive before
		/// loading do nothing.
		/// </summary>
		IList<RegionControlView> mRegionViewList;

		public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

		public RegionCollectionControlView()
		{
			InitializeComponent();
		}

		public IRegion[] Collection
		{
			get { return (IRegion[])GetValue(CollectionProperty); }
			set { SetValue(CollectionProperty, value); }
		}

		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public int SelectedPropertyID
		{
			get { return (int)GetValue(SelectedPropertyIDProperty); }
			set { SetValue(SelectedPropertyIDProperty, value); }
		}

		/// <summary>
		/// WPF calls the changed callback only when the value actually differs. This coercion step
		/// catches a repeated assignment, such as setting 5 while the ID is already 5, so the
		/// selection is applied again. It skips -1.
		/// </summary>
		static object CoerceSelectedPropertyValue(DependencyObject d, object baseValue)
		{
			RegionCollectionControlView windowsControl = d as RegionCollectionControlView;
			if (windowsControl == null)
				return baseValue;

			if((int)baseValue != -1)
				windowsControl.CoerceSelectedPropertyValue((int)baseValue);

			return baseValue;
		}

		void CoerceSelectedPropertyValue(int Value)
		{
			// At coercion time the stored value is still the old one, so equality here means the
			// same ID was set again.
			if (SelectedPropertyID == Value)
				UpdateSelectedProperty(Value);
		}

		static void SelectedPropertyHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RegionCollectionControlView windowsControl = d as RegionCollectionControlView;
			if (windowsControl == null)
				return;

			windowsControl.UpdateSelectedProperty((int)e.NewValue);
		}

		/// <summary>
		/// The search order follows the region list. RegionControlView.SelectedPropertyID expands
		/// the region that accepts the ID and returns true, which ends the loop.
		/// </summary>
		void UpdateSelectedProperty(int SelectedPropertyID)
		{
			if (this.mRegionViewList == null)
				return;

			foreach (RegionControlView regionView in this.mRegionViewList)
			{
				if (regionView.SelectedPropertyID(SelectedPropertyID))
					break;
			}
		}

		void regionView_SelectedChanged(object sender, PropertyEditorSelectedEventArgs e)
		{
			if (SelectedChanged != null)
				SelectedChanged(sender, e);
		}

		/// <summary>
		/// Finds the RegionControlView descendants through Telerik's ChildrenOfType and registers
		/// each one for selection bubbling and navigation lookups.
		/// </summary>
		private void ZoneCollection_Loaded_1(object sender, RoutedEventArgs e)
		{
			mRegionViewList = new List<RegionControlView>();

			foreach (RegionControlView regionView in RegionCollectionView.ChildrenOfType<RegionControlView>())
			{
				regionView.SelectedChanged += regionView_SelectedChanged;
				mRegionViewList.Add(regionView);
			}
		}

		int IndexOfRegionView(object Region)
		{
			RegionControlView regionView = Region as RegionControlView;

			if (regionView == null)
				return -1;

			return this.mRegionViewList.IndexOf(regionView);
		}

		/// <summary>
		/// Collapsed regions are skipped. If no expanded region follows, focus stays where it is.
		/// </summary>
		private void RegionControlView_MoveDownZone(object sender, RoutedEventArgs e)
		{
			int index = IndexOfRegionView(sender);
			if (index == -1)
				return;

			// move to the next expanded region
			for (int i = index + 1; i < this.mRegionViewList.Count; i++)
			{
				if (mRegionViewList[i].IsExpanded)
				{
					mRegionViewList[i].MoveToFirstField();
					break;
				}
			}
		}

		/// <summary>
		/// This mirrors the downward move but enters the previous expanded region at its last
		/// field.
		/// </summary>
		private void RegionControlView_MoveUpZone(object sender, RoutedEventArgs e)
		{
			int index = IndexOfRegionView(sender);
			if (index == -1)
				return;

			// move to the previous expanded region
			for (int i = index - 1; i >= 0; i--)
			{
				if (mRegionViewList[i].IsExpanded)
				{
					mRegionViewList[i].MoveToLastField();
					break;
				}
			}
		}

		private void Scrool_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
		{
			if (IsMouseOver)
			{
				// The wheel delta is scaled by 0.4. For example, one standard notch has a delta of
				// 120, which moves the view 48 units, so an offset of 300 becomes 252.
				Scrool.ScrollToVerticalOffset(this.Scrool.VerticalOffset - e.Delta * 0.4);
			}
		}

	}
}
