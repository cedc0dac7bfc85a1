/*
 * Draws a property list as a panel. A fixed title strip comes first, then rows from m_firstRow of
 * the collection's visible items, laid out by DrawingNodesStructure. Each row's value editor
 * control becomes a child arranged over its value cell. NotifieChanged invalidates the node view,
 * the measure and the rendering, so ArrangeOverride rebuilds the rows and OnRender draws them.
 * Left clicks are mapped back to rows: on a group's icon they toggle expansion, elsewhere they
 * move the cursor and raise both selection events.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    /// <summary>
    /// The property tree: a title row, then the visible rows of its collection from the first
    /// shown one, each with its icon (collapsed, expanded, leaf), label and value editor placed
    /// over the row's value cell. A click on a group's icon expands or collapses it; a click on a
    /// row moves the cursor to it (CursorChanged, SelectedPropertyFieldChanged).
    /// </summary>
    public class PropertyTree : Panel
    {
        /// <summary>
        /// Row geometry is in content coordinates below this strip, so arranging, rendering and
        /// hit-testing each shift by it.
        /// </summary>
        private const double TITLE_HEIGHT = 22;
        private PropertyCollection m_collection;
        private readonly DrawingNodesStructure m_structure = new DrawingNodesStructure();
        private readonly NodeCollectionView m_view;
        /// <summary>
        /// View index of the cursor row; -1 means no row.
        /// </summary>
        private int m_cursor = -1;
        /// <summary>
        /// Row i of m_structure corresponds to view index m_firstRow + i.
        /// </summary>
        private int m_firstRow;

        public PropertyTree()
        {
            // The view reads VisibleItems through a delegate, so it follows a replaced collection;
            // it gets null while there is none.
            m_view = new NodeCollectionView(() => m_collection == null ? null : m_collection.VisibleItems);
            DivisionPercent = 0.5;
            ImageSize = 16;
            Background = Brushes.White;
            ClipToBounds = true;
        }

        public PropertyCollection Collection
        {
            get { return m_collection; }
            set
            {
                // Cursor and first row are reset because their indexes referred to the previous
                // collection's rows.
                m_collection = value;
                m_cursor = -1;
                m_firstRow = 0;
                NotifieChanged();
            }
        }

        public bool ConsiderFixedWidths { get; set; }

        public double EditorFixedWidth { get; set; }

        public double DivisionPercent { get; set; }

        public double ImageSize { get; set; }

        public bool ShowDataValue { get; set; } = true;

        public Action RequestControlSource { get; set; }

        public Brush CursorBrush { get; set; } = Brushes.LightSteelBlue;

        public int Cursor
        {
            get { return m_cursor; }
        }

        public event EventHandler<CursorChangedEventArgs> CursorChanged;

        public event EventHandler<SelectedPropertyFieldChangedEventArgs> SelectedPropertyFieldChanged;

        /// <summary>
        /// Called when a property changes: the rows are read and drawn again.
        /// </summary>
        public void NotifieChanged()
        {
            m_view.Invalidate();
            InvalidateMeasure();
            InvalidateVisual();
        }

        private DrawingConfiguration Configuration
        {
            // With ConsiderFixedWidths the same argument carries EditorFixedWidth instead of
            // DivisionPercent (default 0.5). A new configuration is built on each read.
            get { return new DrawingConfiguration(ShowDataValue, ConsiderFixedWidths ? EditorFixedWidth : DivisionPercent, ConsiderFixedWidths, ImageSize); }
        }

        private DrawingTextConfiguration TextConfiguration
        {
            get
            {
                return new DrawingTextConfiguration(new Typeface("Segoe UI"), Brushes.Black, Brushes.Gray, Brushes.Black, Brushes.DarkBlue, 12, 20);
            }
        }

        private Size ContentSize
        {
            // Height below the title, clamped at zero so a panel shorter than the title gives an
            // empty area, not a negative size.
            get { return new Size(Math.Max(ActualWidth, 0), Math.Max(ActualHeight - TITLE_HEIGHT, 0)); }
        }

        /// <summary>
        /// Every child is removed first. Then, when the view has items, rows are laid out and the
        /// editor controls of rows with a data value are added back. The parent check skips
        /// controls already in a visual tree, since WPF refuses to add an element that has a
        /// parent; after Clear, this panel's own editors have none and return.
        /// </summary>
        private void BuildRows()
        {
            Children.Clear();
            if (!m_view.HasItem)
            {
                return;
            }
            m_structure.Build(m_firstRow, m_cursor, m_view, Configuration, TextConfiguration, ContentSize);
            foreach (var row in m_structure.Items.Where(row => row.HasDataValue))
            {
                var control = row.DataEditor.Control;
                if (control != null && VisualTreeHelper.GetParent(control) == null)
                {
                    Children.Add(control);
                }
            }
        }

        /// <summary>
        /// Each child is measured at the full size. The panel claims all available space, or 0 on
        /// an infinite axis, so inside a vertical scroller its height is 0.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (UIElement child in Children)
            {
                child.Measure(availableSize);
            }
            return new Size(double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                            double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
        }

        /// <summary>
        /// Rows are rebuilt on every arrange pass so they follow the current size. Each editor is
        /// placed on its row's data rectangle, shifted down past the title.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            BuildRows();
            if (m_structure.Items != null)
            {
                foreach (var row in m_structure.Items.Where(row => row.HasDataValue))
                {
                    Rect data = row.GeometryNode.DataRect;
                    row.DataEditor.Control?.Arrange(new Rect(data.X, data.Y + TITLE_HEIGHT, data.Width, data.Height));
                }
            }
            return finalSize;
        }

        /// <summary>
        /// The title is drawn every time; rows are drawn only once an arrange pass has built them.
        /// The transform moves the content below the title, and Pop removes it before returning. No
        /// node images are passed.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            var text = TextConfiguration;
            var render = new DrawingRender(drawingContext, Background, text);
            render.DrawTitle(new Size(ActualWidth, TITLE_HEIGHT), Configuration, Brushes.LightGray, Brushes.Black, text.TextSize);
            if (m_structure.Items == null)
            {
                return;
            }
            drawingContext.PushTransform(new TranslateTransform(0, TITLE_HEIGHT));
            render.DrawContent(ContentSize, m_structure, new NodeImages((System.Windows.Media.Drawing)null, null, null), CursorBrush);
            drawingContext.Pop();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (m_structure.Items == null)
            {
                return;
            }
            // The click point is moved into content coordinates to match the row geometry.
            Point point = e.GetPosition(this);
            point.Y -= TITLE_HEIGHT;
            int index = 0;
            foreach (var row in m_structure.Items)
            {
                if (row.GeometryNode.Contains(point))
                {
                    // index counts rows from the first shown one: with m_firstRow 5, a click on
                    // the third row (index 2) picks view node 7.
                    Node<PropertyDefinition> node = m_view[m_firstRow + index];
                    Rect image = new Rect(row.ImageStartPoint, new Size(row.Image_Size, row.Image_Size));
                    if (node.State != NodeState.Leaf && image.Contains(point))
                    {
                        // Toggling expansion leaves the cursor where it was.
                        node.State = node.State == NodeState.Expanded ? NodeState.Collapsed : NodeState.Expanded;
                    }
                    else
                    {
                        MoveCursor(m_firstRow + index, node.Value);
                    }
                    // Both cases end by re-reading the visible items, since expansion changes
                    // which rows exist.
                    NotifieChanged();
                    return;
                }
                index++;
            }
        }

        /// <summary>
        /// The cursor is stored before the events fire, so handlers reading Cursor see the new row.
        /// CursorChanged carries the new and old index, and SelectedPropertyFieldChanged carries
        /// the definition's Id and HelpFile. Both fire even when the same row is clicked again.
        /// </summary>
        private void MoveCursor(int cursor, PropertyDefinition definition)
        {
            int old = m_cursor;
            m_cursor = cursor;
            CursorChanged?.Invoke(this, new CursorChangedEventArgs(cursor, old));
            SelectedPropertyFieldChanged?.Invoke(this, new SelectedPropertyFieldChangedEventArgs(definition.Id, definition.HelpFile));
        }
    }
}
