using System;

namespace General.Core.Drawing
{
    /// <summary>
    /// Pen attributes
    /// </summary>
    public struct PenAttributes
    {
        /// <summary>
        /// The line style
        /// </summary>
        private readonly LineStyles m_LineStyle;

        /// <summary>
        /// The line width
        /// </summary>
        private readonly LineWidth m_LineWidth;

        /// <summary>
        /// The line scale
        /// </summary>
        private readonly double m_lineScale;

        /// <summary>
        /// The color
        /// </summary>
        private readonly RGBAColor m_Color;

        /// <summary>
        /// The layer group
        /// </summary>
        private readonly string m_LayerGroup;

        /// <summary>
        /// The layer
        /// </summary>
        private readonly string m_Layer;

        /// <summary>
        /// Initializes a new instance of the <see cref="PenAttributes"/> struct.
        /// </summary>
        /// <param name="lineStyle">The style.</param>
        /// <param name="lineWidth">The width.</param>
        /// <param name="lineScale">The scale.</param>
        /// <param name="color">The color.</param>
        /// <param name="layerGroup">The layer group.</param>
        /// <param name="layer">The layer.</param>
        public PenAttributes(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color, String layerGroup, String layer)
        {
            // All values are stored as given, with no range check on the scale. The shorter
            // overloads pass empty strings for both layer fields, and one of them passes a scale
            // of 1.0. A default(PenAttributes) differs from both: it has a scale of 0 and null
            // layer strings.
            m_LineStyle = lineStyle;
            m_LineWidth = lineWidth;
            m_lineScale = lineScale;
            m_Color = color;
            m_LayerGroup = layerGroup;
            m_Layer = layer;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PenAttributes" /> struct.
        /// </summary>
        /// <param name="lineStyle">The style.</param>
        /// <param name="lineWidth">The width.</param>
        /// <param name="lineScale">The scale.</param>
        /// <param name="color">The color.</param>
        public PenAttributes(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
            : this(lineStyle, lineWidth, lineScale, color, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PenAttributes"/> struct.
        /// </summary>
        /// <param name="lineStyle">The style.</param>
        /// <param name="lineWidth">The width.</param>
        /// <param name="color">The color.</param>
        public PenAttributes(LineStyles lineStyle, LineWidth lineWidth, RGBAColor color)
            : this(lineStyle, lineWidth, 1.0, color, string.Empty, string.Empty)
        { }


        /// <summary>
        /// Gets the style.
        /// </summary>
        /// <value>
        /// The style.
        /// </value>
        public LineStyles LineStyle
        {
            get
            {
                return m_LineStyle;
            }
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public LineWidth LineWidth
        {
            get
            {
                return m_LineWidth;
            }
        }

        /// <summary>
        /// Gets the scale.
        /// </summary>
        /// <value>
        /// The scale.
        /// </value>
        public Double LineScale
        {
            get
            {
                // This scale is separate from LineWidth. The three-argument constructor sets it to
                // 1.0; the four- and six-argument constructors take it from the caller.
                return m_lineScale;
            }
        }

        /// <summary>
        /// Gets the color.
        /// </summary>
        /// <value>
        /// The color.
        /// </value>
        public RGBAColor Color
        {
            get
            {
                return m_Color;
            }
        }

        /// <summary>
        /// Gets the layer group.
        /// </summary>
        /// <value>
        /// The layer group.
        /// </value>
        public String LayerGroup
        {
            get
            {
                // Empty rather than null when a shorter constructor was used.
                return m_LayerGroup;
            }
        }

        /// <summary>
        /// Gets the layer.
        /// </summary>
        /// <value>
        /// The layer.
        /// </value>
        public String Layer
        {
            get
            {
                return m_Layer;
            }
        }
    }
}
