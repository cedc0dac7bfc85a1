/*
 * Hosts a RadPropertyGrid that shows the properties of the object in DataSource and reports
 * editing activity through events. Setting DataSource clears the grid's definitions and refills
 * them through PropertyDefinitionsFactory, whose begin and end transaction callbacks surface as
 * BeginTransaction and EndTransaction. SelectedProperty selects and focuses the definition with a
 * matching ID and expands its group. Grid selection changes flow back out as SelectedChanged.
 * Keyboard navigation is delegated to PropertyEditorCommandProvider and FieldViewSelector, whose
 * "past the end" callbacks become MoveDownAfterLastField and MoveUpAfterFirstField.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public partial class PropertyEditorView : UserControl
    {
        /// <summary>
        /// Passed to every PropertyDefinitionsFactory this view creates, and hidden whenever the
        /// grid resizes or an enclosing ScrollViewer scrolls.
        /// </summary>
        private EditorTooltipHandler mTooltip = new EditorTooltipHandler();
        public static readonly DependencyProperty DataSourceProperty = 
            DependencyProperty.Register("DataSource", typeof(Object), typeof(PropertyEditorView), 
                            new PropertyMetadata(new PropertyChangedCallback(ItemHasChanged)));

        public object DataSource
        {
            get { return GetValue(DataSourceProperty); }
            set
            {
                SetValue(DataSourceProperty, value);
            }
        }

        /// <summary>
        /// Defaults to 0; the coercion callback is paired with the change callback so that
        /// assigning an unchanged value still has an effect.
        /// </summary>
        public static readonly DependencyProperty SelectedPropertyProperty =
                   DependencyProperty.Register("SelectedProperty", typeof(int),
                       typeof(PropertyEditorView), new PropertyMetadata(0, new PropertyChangedCallback(SelectedPropertyHasChanged), 
                                                                        new CoerceValueCallback(CoerceSelectedPropertyValue)));

        public int SelectedProperty
        {
            get { return (int)GetValue(SelectedPropertyProperty); }
            set { SetValue(SelectedPropertyProperty, value); }
        }

        private static object CoerceSelectedPropertyValue(DependencyObject d, object baseValue)
        {
            var lItemProperty = d as PropertyEditorView;
            if (lItemProperty == null)
            {
                return baseValue;
            }

            lItemProperty.CoerceSelectedPropertyValue((int)baseValue);
            return baseValue;
        }

        /// <summary>
        /// Coercion runs before the value is stored, so equality with the current value means WPF
        /// will raise no change callback. Reapplying the selection here makes assigning the same ID
        /// again still select and focus it.
        /// </summary>
        private void CoerceSelectedPropertyValue(int Value)
        {
            if (SelectedProperty == Value)
            {
                UpdateSelectedProperty(Value);
            }
        }

        private static void ItemHasChanged(DependencyObject d, 
                                            DependencyPropertyChangedEventArgs e)
        {
            var lPropertyView = d as PropertyEditorView;
            if (lPropertyView == null)
            {
                return;
            }
            lPropertyView.UpdateItemProperties(e.NewValue);
        }

        /// <summary>
        /// The grid's Item is replaced and its definitions are cleared first, so a null item leaves
        /// the grid empty; the factory then adds definitions for the new item.
        /// </summary>
        private void UpdateItemProperties(object Item)
        {
            this.PropGrid.Item = Item;
            this.PropGrid.PropertyDefinitions.Clear();
            if (Item == null)
            {
                return;
            }
            var lPropertyDefFactory = new PropertyDefinitionsFactory(POnBeginTransaction, 
                                                                     POnEndTransaction, 
                                                                     mTooltip);
            lPropertyDefFactory.FillPropertyDefinitios(Item, 
                                                       this.PropGrid.PropertyDefinitions);
        }

        private static void SelectedPropertyHasChanged(DependencyObject d,
                                    DependencyPropertyChangedEventArgs e)
        {
            var lPropertyView = d as PropertyEditorView;
            if (lPropertyView == null)
            {
                return;
            }
            lPropertyView.UpdateSelectedProperty((int)e.NewValue);
        }

        /// <summary>
        /// Stops at the first definition whose ID matches, and with no match nothing is selected or
        /// focused. Focus goes to the first ScrollViewer inside the grid, and the definition's
        /// group is expanded so its row is shown.
        /// </summary>
        private void UpdateSelectedProperty(int SelectedProperty)
        {
            foreach (var lProperty in this.PropGrid.PropertyDefinitions)
            {
                var lPropertyInfo = lProperty as PropertyDefinitionInfo;
                if (lPropertyInfo.ID == SelectedProperty)
                {
                    lPropertyInfo.IsSelected = true;
                    var lScrollViewer = PropGrid.ChildrenOfType<ScrollViewer>().FirstOrDefault();
                    if (lScrollViewer != null)
                    {
                        lScrollViewer.Focus();
                    }
                    PropGrid.ExpandGroup(lPropertyInfo.GroupName);
                    break;
                }
            }
        }

        /// <summary>
        /// Both move events are raised with the grid, not this view, as sender.
        /// </summary>
        public event EventHandler<MoveAfterLastFieldEventArgs> MoveDownAfterLastField;

        public event EventHandler<MoveAfterLastFieldEventArgs> MoveUpAfterFirstField;

        public event EventHandler<PropertyEditorSelectedEventArgs> SelectedChanged;

        public event EventHandler<EventArgs> BeginTransaction;

        public event EventHandler<EventArgs> EndTransaction;

        private void POnMoveDownAfterLastField()
        {
            if (MoveDownAfterLastField != null)
            {
                MoveDownAfterLastField(PropGrid, new MoveAfterLastFieldEventArgs());
            }
        }

        private void POnMoveUpAfterFirstField()
        {
            if (MoveUpAfterFirstField != null)
            {
                MoveUpAfterFirstField(PropGrid, new MoveAfterLastFieldEventArgs());
            }
        }

        private void POnBeginTransaction()
        {
            if (BeginTransaction != null)
            {
                BeginTransaction(PropGrid, new EventArgs());
            }
        }

        private void POnEndTransaction()
        {
            if (EndTransaction != null)
            {
                EndTransaction(PropGrid, new EventArgs());
            }
        }
        
        /// <summary>
        /// The custom provider replaces the grid's CommandProvider, and its two callbacks are
        /// routed to the move events of this view.
        /// </summary>
        public PropertyEditorView()
        {
            InitializeComponent();

            var lProvider = new PropertyEditorCommandProvider(this.PropGrid);
            lProvider.OnMoveDownAfterLastField = POnMoveDownAfterLastField;
            lProvider.OnMoveUpAfterFirstField = POnMoveUpAfterFirstField;
            this.PropGrid.CommandProvider = lProvider;
            this.PropGrid.SizeChanged += PropGrid_SizeChanged;
            this.Loaded += PropertyEditorView_Loaded;
        }
        private void PropertyEditorView_Loaded(object sender, RoutedEventArgs e)
        {
            // Only the nearest ScrollViewer ancestor is watched; if the view is not inside one,
            // scrolling never hides the tooltip.
            ScrollViewer scroll = this.GetVisualParent<ScrollViewer>();
            if (scroll != null)
            {
                scroll.ScrollChanged += scroll_ScrollChanged;
            }
        }

        void scroll_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (mTooltip != null)
            {
                mTooltip.Hide();
            }
        }

        private void PropGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (mTooltip != null)
            {
                mTooltip.Hide();
            }
        }

        /// <summary>
        /// Only the first added item is reported, and only when it is a PropertyDefinitionInfo.
        /// </summary>
        private void PropGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            if (e.AddedItems.Count == 0)
            {
                return;
            }
            var lSelectedProperty = e.AddedItems[0] as PropertyDefinitionInfo;
            if (lSelectedProperty == null)
            {
                return;
            }
            SelectedPropertyFor(lSelectedProperty);
        }

        private void SelectedPropertyFor(PropertyDefinitionInfo Property)
        { 
            // The event carries the definition's HTML and ID.
            var lSelectedArgs = new PropertyEditorSelectedEventArgs(Property.HTML, 
                                                                    Property.ID);                
            if (SelectedChanged != null)
            {
                SelectedChanged(this, lSelectedArgs);
            }
        }

        #region Public Methods

        /// <summary>
        /// When the grid has no field to focus, MoveDownAfterLastField is raised so focus can pass
        /// on beyond the grid; MoveToLastField does the same upward.
        /// </summary>
        public void MoveToFirstField()
        {
            var lFieldViewSelector = new FieldViewSelector(this.PropGrid);
            if (!lFieldViewSelector.MoveToFirst())
            {
                POnMoveDownAfterLastField();
            }
        }
        
        public void MoveToLastField()
        {
            var lFieldViewSelector = new FieldViewSelector(this.PropGrid);
            if (!lFieldViewSelector.MoveToLast())
            {
                POnMoveUpAfterFirstField();
            }
        }

        #endregion

        /// <summary>
        /// Selects the whole text when a TextBox captures the mouse, so typing replaces the value
        /// rather than editing it.
        /// </summary>
        private void TextBox_GotMouseCapture(object sender, MouseEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void PropGrid_LostFocus(object sender, RoutedEventArgs e)
        {
            // When focus has moved to an element outside this grid, including one in another
            // RadPropertyGrid, the grid's selected definitions are cleared. If no element has
            // focus, the selection is kept.
            var focused = FocusManagerHelper.GetFocusedElement(this) as FrameworkElement;

            if (focused != null)
            {
                var lFocusedParent = focused.ParentOfType<RadPropertyGrid>();
            
                RadPropertyGrid otherPropertyGrid = sender as RadPropertyGrid;

                if (lFocusedParent == null || lFocusedParent != otherPropertyGrid)
                {
                    otherPropertyGrid.SelectedPropertyDefinitions.Clear();
                }
            }
        }
    }
}
