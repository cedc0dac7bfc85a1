/*
 * Turns the flat list of tree nodes into laid-out rows for the window that is currently visible.
 * Build walks downward from a start index, measuring each node's wrapped label and its editor
 * control, and stacks the rows until their total height passes the content height.
 * CalculateUpwardNodeCount does the same measurement walking upward to count how many rows fit
 * above an index. The resulting DrawingNode array is kept and exposed as Items for DrawingRender,
 * and as GeometryNodes for hit testing in GeometryPanel. Row tops start at 0, so every position is
 * relative to the content area below the heading.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class DrawingNodesStructure
    {
        /// <summary>
        /// Stays null until the first Build, and each Build replaces it. Items reports null in that
        /// state.
        /// </summary>
        private DrawingNode[] m_items;

        /// <summary>
        /// Unknown states throw rather than fall back, so a new NodeState value must be added here
        /// and in NodeImages.ImageFrom.
        /// </summary>
        private NodeImageType ConvertToNodeImageType(NodeState nodeState)
        {
            switch (nodeState)
            {
                case NodeState.Collapsed:
                    return NodeImageType.collapsed;
                case NodeState.Expanded:
                    return NodeImageType.expanded;
                case NodeState.Leaf:
                    return NodeImageType.leaf;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Chooses one of three column splits. A property-only row gives the whole width to the
        /// label. Fixed-width mode uses DivisionPercent as the value column width and gives the
        /// remainder to the label. Otherwise the width is split by the DivisionPercent fraction.
        /// </summary>
        private GeometryElementsSizing CreateDrawingElementsSizing(
            double width,
            double spaceSize,
            DrawingConfiguration configuration,
            bool considerOnlyAsProperty)
        {
            // Rows without a value column get Data = NaN, so GeometryNode.HasValue is false and no
            // value gap is added.
            if (considerOnlyAsProperty)
            {
                return DrawingElementsSizingConstructor.Create(width, spaceSize, configuration.ImageSize);
            }

            // Example: width 400 with DivisionPercent 120 gives a 280 property column and a 120
            // value column before padding is taken off.
            if (configuration.ConsiderFixedWidths)
            {
                return DrawingElementsSizingConstructor.CreateFixedWidths(
                    width - configuration.DivisionPercent,
                    configuration.DivisionPercent,
                    spaceSize,
                    configuration.ImageSize);
            }

            return DrawingElementsSizingConstructor.Create(
                width,
                configuration.DivisionPercent,
                spaceSize,
                configuration.ImageSize);
        }

        /// <summary>
        /// Asks each row's editor to remove its control, but only for rows that actually carry a
        /// value editor. It does nothing if no build has happened.
        /// </summary>
        private void RemoveCurrentVisualItems()
        {
            if (m_items == null)
            {
                return;
            }

            foreach (var item in m_items)
            {
                if (item.HasDataValue)
                {
                    item.DataEditor.RemoveControl();
                }
            }
        }

        /// <summary>
        /// Measures and styles one node: it picks the font and brush, computes the column widths,
        /// wraps the label within the property width, creates and measures the editor if needed,
        /// then takes the tallest part as the row height.
        /// </summary>
        private DrawingNode CreateDrawingNode(Data.Node<PropertyDefinition> node, DrawingConfiguration Configuration,
            DrawingTextConfiguration textConfiguration,
            FormattedDrawingText formattedText,
            double top,
            double width,
            bool isCursor)
        {
            // "Group" means any node that is not a leaf, including collapsed ones. The font size
            // below is chosen by whether children exist instead.
            var isGroup = node.State != NodeState.Leaf;
            
            int level = node.Level;
            PropertyDefinition propDef = node.Value;
            // Indentation grows by one image width per level. For example, level 2 with a 16-pixel
            // image gives a 32-pixel indent.
            double spaceSize = level * Configuration.ImageSize;
            // Nodes that have children use the title size, which is TextSize + 2.
            var fontSize = node.Childs != null && node.Childs.Count > 0
                ? textConfiguration.TitleTextSize
                : textConfiguration.TextSize;
            
            // The row is laid out as label-only when values are hidden globally or this property
            // has no editor.
            var propertyDimensions = CreateDrawingElementsSizing(
               width,
               spaceSize,
               Configuration,
               !Configuration.ShowDataValue || !propDef.HasDataEditor);

            // Group titles use the title brush regardless of enabled state. Leaves use the normal
            // brush or the disabled brush.
            Brush foreground;
            if (isGroup)
            {
                foreground = textConfiguration.TitleForeground;
            }
            else if (node.Value.IsEnabled)
            {
                foreground = textConfiguration.Foreground;
            }
            else
            {
                foreground = textConfiguration.DisabledTextForeground;
            }

            // The cursor colour overrides the others only for enabled nodes, so a disabled row
            // under the cursor keeps its disabled or title brush.
            if (isCursor && node.Value.IsEnabled)
            {
                foreground = textConfiguration.CursorForeground;
            }

            FormattedText operableTextFormat = null;
            double operableTextHeight = 0;
            // When indent and image leave no room for the label, no text is created. The row then
            // has FormattedPropertyText null and contributes zero text height.
            if (propertyDimensions.Property > double.Epsilon)
            {
                operableTextFormat = formattedText.Create(propDef.Property, foreground, fontSize, propertyDimensions.Property);
                operableTextFormat.TextAlignment = propDef.LabelAligment;
                operableTextHeight = operableTextFormat.Height;
            }

            IDataEditorHandler dataEditoHandler = null;
            double controlHeight = 0;
            // Editor controls are created lazily on first layout and then reused by later builds.
            if (Configuration.ShowDataValue && propDef.HasDataEditor)
            {
                dataEditoHandler = propDef.DataEditor;

                if (dataEditoHandler.Control == null)
                {
                    dataEditoHandler.CreateControl();
                }

                // The control is measured with the value column width and unlimited height, so a
                // multi-line editor reports its full natural height.
                dataEditoHandler.Control.Measure(new Size(propertyDimensions.Data, double.PositiveInfinity));
                controlHeight = dataEditoHandler.Control.DesiredSize.Height;
            }
            
            // Row height is the largest of text height, control height, image size and MinHeight.
            // Example: text 18, control 24, image 16, min 20 gives 24.
            double heightTobe = Math.Max(Math.Max(operableTextHeight, controlHeight), propertyDimensions.Image);
            heightTobe = Math.Max(heightTobe, textConfiguration.MinHeight);
            
            return new DrawingNode(
                new GeometryNode(top, heightTobe, propertyDimensions),
                ConvertToNodeImageType(node.State),
                isCursor)
            {
                FormattedPropertyText = operableTextFormat,
                DataEditor = dataEditoHandler
            };
        }

        /// <summary>
        /// Lays out rows from startPosition downward. The row that crosses the bottom edge is still
        /// added, so the last row may be only partly visible. GeometryPanel.UnbrokenNodeCount
        /// accounts for this. Cursor is an absolute node index and is compared with each index i.
        /// </summary>
        public void Build(
            int startPosition,
            int Cursor,
            NodeCollectionView nodes,
            DrawingConfiguration Configuration,
            DrawingTextConfiguration textConfiguration,
            Size contentSize)
        {
            IList<DrawingNode> items = new List<DrawingNode>();
            var formattedText = new FormattedDrawingText(textConfiguration.TypeFace);
            double top = 0;
            for (int i = startPosition; i < nodes.Count; i++)
            {
                var drawingNode = CreateDrawingNode(
                    nodes[i],
                    Configuration,
                    textConfiguration,
                    formattedText,
                    top,
                    contentSize.Width,
                    i == Cursor);
                items.Add(drawingNode);
                // Each row's top is the sum of the heights of the rows above it within this
                // window.
                top += drawingNode.GeometryNode.Height;
                // The check runs after adding the row. For example, with content height 100 and
                // rows of 30, four rows are kept (top reaches 120).
                if (top > contentSize.Height)
                {
                    break;
                }
            }

            m_items = new DrawingNode[items.Count];
            items.CopyTo(m_items, 0);
        }

        /// <summary>
        /// Counts how many rows, ending at endPosition and going up, fill the content height. The
        /// count includes the row that overflows. It builds nodes only to measure them and does not
        /// change m_items.
        /// </summary>
        public int CalculateUpwardNodeCount(
            int endPosition,
            int Cursor,
            NodeCollectionView nodes,
            DrawingConfiguration Configuration,
            DrawingTextConfiguration textConfiguration,
            Size contentSize)
        {
            var formattedText = new FormattedDrawingText(textConfiguration.TypeFace);
            // An index past the end throws. A negative index skips the loop and returns 0.
            if (endPosition >= nodes.Count)
            {
                throw new ArgumentOutOfRangeException("The node position should be minor than the total of the nodes");
            }

            double top = 0;

            int totalNodes = 0;
            // The top value passed in here is only a running total used for the height check.
            // These nodes are discarded.
            for (int i = endPosition; i >= 0; i--)
            {
                var drawingNode = CreateDrawingNode(
                    nodes[i],
                    Configuration,
                    textConfiguration,
                    formattedText,
                    top,
                    contentSize.Width,
                    i == Cursor);
                top += drawingNode.GeometryNode.Height;
                totalNodes++;
                if (top > contentSize.Height)
                {
                    break;
                }
            }

            return totalNodes;
        }

        /// <summary>
        /// Each call wraps the current array in a new read-only view. Null means nothing has been
        /// built yet, and DrawingRender.DrawContent checks for that.
        /// </summary>
        public IReadOnlyCollection<DrawingNode> Items
        {
            get
            {
                if (m_items == null)
                {
                    return null;
                }

                return new ReadOnlyCollection<DrawingNode>(m_items);
            }
        }

        /// <summary>
        /// Returns a new array of the rows' geometry, in the same order as Items, for
        /// GeometryPanel.Assign.
        /// </summary>
        public GeometryNode[] GeometryNodes
        {
            get
            {
                GeometryNode[] geometryItems = new GeometryNode[m_items.Length];
                int i = 0;
                foreach (var node in m_items)
                {
                    geometryItems[i] = node.GeometryNode;
                    i++;
                }

                return geometryItems;
            }
        }

        /// <summary>
        /// Uses the text baseline of the first leaf row that has label text with a positive
        /// baseline. Group rows and rows without text are skipped.
        /// </summary>
        public double ObtainDrawingLineHeight()
        {
            foreach (var item in m_items)
            {
                if (item.ImageType == NodeImageType.leaf && item.FormattedPropertyText != null)
                {
                    if (item.FormattedPropertyText.Baseline > 0.00000001)
                    {
                        return item.FormattedPropertyText.Baseline;
                    }
                }
            }

            // 20 is the result when no visible leaf row has a usable baseline.
            return 20;
        }

        public void InvalidateVisualControls()
        {
        }
    }
}
