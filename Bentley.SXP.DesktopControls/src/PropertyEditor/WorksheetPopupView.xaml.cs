/*
 * Popup editor that shows a collection property as a worksheet. Opening the popup asks the Router
 * to clone ItemSource into a fresh observable collection and builds the worksheet over that copy.
 * Edits touch only the copy until OK calls UpdateItemValuesToSource to push them back, while
 * Cancel just closes. New rows come from the Router, and a thumb lets the user resize the popup by
 * dragging.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.LorneRia.DesktopControls.Worksheet;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public partial class WorksheetPopupView : UserControl
    {
        public static readonly DependencyProperty ItemSourceProperty =
            DependencyProperty.Register("ItemSource", typeof(IEnumerable), typeof(WorksheetPopupView));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(WorksheetPopupView));

        public static readonly DependencyProperty ImportedProperty =
            DependencyProperty.Register("Imported", typeof(bool), typeof(WorksheetPopupView));

        public static readonly DependencyProperty RouterProperty =
            DependencyProperty.Register("Router", typeof(WorksheetRouter), typeof(WorksheetPopupView), new PropertyMetadata(null));

        /// <summary>
        /// The worksheet structure is derived from the collection's type and then built into the
        /// WorksheetData element, which also gets the handler that supplies new rows.
        /// </summary>
        private void CreateWorksheet(IEnumerable collection)
        {
            var lStructure = new WorksheetStructureConstructor().CreateFromCollectionType(collection);
            var lWorksheetFactory = new WorksheetFactory();
            lWorksheetFactory.Build(WorksheetData, lStructure);
            this.WorksheetData.AddingNewItem += WorksheetData_AddingNewItem;
        }        

        public WorksheetPopupView()
        {
            InitializeComponent();
        }

        public IEnumerable ItemSource
        {
            get { return (IEnumerable)GetValue(ItemSourceProperty); }
            set
            {
                SetValue(ItemSourceProperty, value);
            }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public bool Imported
        {
            get { return (bool)GetValue(ImportedProperty); }
            set { SetValue(ImportedProperty, value); }
        }

        public WorksheetRouter Router
        {
            get { return (WorksheetRouter)GetValue(RouterProperty); }
            set
            {
                SetValue(RouterProperty, value);
            }
        }

        private void BtnOkClick(object sender, RoutedEventArgs e)
        {
            // Without a Router there is nothing to write back and the popup only closes. An
            // exception from the write-back propagates and leaves the popup open.
            if (Router != null)
            {
                Router.UpdateItemValuesToSource();
            }
            popUp.IsOpen = false;
        }

        private void BtnCancelClick(object sender, RoutedEventArgs e)
        {
            popUp.IsOpen = false;
        }

        private void popUp_Opened(object sender, System.EventArgs e)
        {
            // The copy is rebuilt on every open, so edits that were cancelled are discarded and
            // the worksheet starts from the current ItemSource.
            if (Router != null)
            {
                Router.RefreshCollection(ItemSource);
                CreateWorksheet(Router.Collection);
            }
        }

        private void WorksheetData_AddingNewItem(object sender, WorksheetAddingNewItemEventArgs e)
        {
            // Rows added in the worksheet are default instances of the router's item type.
            e.NewObject = Router.CreateNewItem();
        }

        private void onDragStarted(object sender, DragStartedEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            thumb.Cursor = Cursors.SizeNWSE;
        }

        private void onDragDelta(object sender, DragDeltaEventArgs e)
        {
            // Adds the drag offsets to the current size and applies them only if neither dimension
            // would go negative; for example, width 200 and a change of -250 leaves the size as
            // is.
            double yadjust = popUp.Height + e.VerticalChange;
            double xadjust = popUp.Width + e.HorizontalChange;
            if ((xadjust >= 0) && (yadjust >= 0))
            {
                popUp.Width = xadjust;
                popUp.Height = yadjust;
            }
        }

        private void onDragCompleted(object sender, DragCompletedEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            thumb.Cursor = null;
        }

        /// <summary>
        /// The resize cursor shows while the pointer hovers over or drags the thumb, and is cleared
        /// on leave or when the drag ends.
        /// </summary>
        private void onMouseEnter(object sender, MouseEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            thumb.Cursor = Cursors.SizeNWSE;
        }

        private void onMouseLeave(object sender, MouseEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            thumb.Cursor = null;
        }
    }
}
