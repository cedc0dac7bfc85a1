/*
 * Holds one visible row ready for painting. It pairs the row's GeometryNode layout with its
 * expand/collapse/leaf image type, a cursor flag, the wrapped property text and the value editor.
 * All positions are read straight from the GeometryNode. DrawingNodesStructure fills in the text
 * and editor through object initialisers after construction, and DrawingRender reads them back.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal class DrawingNode
    {
        private readonly GeometryNode m_geometryNode;
        private readonly NodeImageType m_imageType;
        private readonly bool m_isCursor;
        private FormattedText m_formattedPropText;
        /// <summary>
        /// The editor is null when the value column is hidden or the property has no editor.
        /// HasDataValue relies on that.
        /// </summary>
        private IDataEditorHandler m_dataEditor;

        public DrawingNode(GeometryNode rowGeometry, NodeImageType imageType, bool isCursor)
        {
            m_geometryNode = rowGeometry;
            m_imageType = imageType;
            m_isCursor = isCursor;
        }

        public GeometryNode GeometryNode
        {
            get
            {
                return m_geometryNode;
            }
        }

        public double SpaceSize
        {
            get { return m_geometryNode.SpaceSize; }
        }

        public Point ImageStartPoint
        {
            get { return m_geometryNode.ImageStartPoint; }
        }

        public double Image_Size
        {
            get { return m_geometryNode.ImageSize; }
        }

        public Point PropertyStartPoint
        {
            get { return m_geometryNode.PropertyStartPoint; }
        }

        public Point ValueStartPoint
        {
            get { return m_geometryNode.ValueStartPoint; }
        }

        public NodeImageType ImageType
        {
            get { return m_imageType; }
        }

        public FormattedText FormattedPropertyText
        {
            get { return m_formattedPropText; }
            set
            {
                m_formattedPropText = value;
            }
        }

        public IDataEditorHandler DataEditor
        {
            get { return m_dataEditor; }
            set { m_dataEditor = value; }
        }

        public bool HasDataValue
        {
            // A row only counts as having a value when the geometry reserved a value column wider
            // than zero and an editor is attached. Either one alone is not enough.
            get { return m_geometryNode.HasValue && m_dataEditor != null; }
        }

        public bool IsCursor
        {
            get { return m_isCursor; }
        }

        public Rect CursorRect
        {
            get { return m_geometryNode.Rectangle; }
        }
    }
}
