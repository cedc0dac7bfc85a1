/*
 * Bundles the settings for one drawing command into a single value: group and command identifiers,
 * layer and layer group names, line, arrow head and dimension settings, and text font settings.
 * Every field is readonly and is set only by the constructor, so a value never changes after it is
 * built and copies of it cannot drift apart. TDxf.AddCommand reads LayerGroup and Layer from it to
 * record the layer. It then passes the whole value through TCommandList.AddCommand to the Command
 * it creates.
 */
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Holds the below properties of AutoCad command propeties
    /// </summary>

    public struct CommandAttributes
    {
        /// <summary>
        /// Each field is assigned exactly once, in the constructor. default(CommandAttributes)
        /// leaves both strings null and every number at zero. TDxf.AddCommand hands LayerGroup to
        /// TLayerList, whose SortedList rejects a null key, so such a value cannot be added as a
        /// command.
        /// </summary>
        private readonly int m_GroupID;
        private readonly int m_CommandId;
        private readonly string m_Layer;
        private readonly string m_LayerGroup;
        private readonly LineStyles m_LineStyle;
        private readonly LineWidth m_LineWidth;
        private readonly double m_lineScale;
        private readonly double m_ArrowHeadSize;
        private readonly DimStyles m_DimStyle;
        private readonly double m_DimSize;
        private readonly double m_TextfontSize;
        private readonly double m_TextZoomFactor;
        private readonly FontFamily m_TextFont;
        private readonly FontStyles m_TextFontStyle;
        private readonly FontDecoration m_TextFontDecoration;
        private readonly FontWeights m_TextFontWeights;

        /// <summary>
        /// Arguments map one to one onto fields in the order written. Here layer comes before
        /// layerGroup, while TLayerList.AddLayer takes the group first, so a positional swap files
        /// the layer under the wrong group without any error.
        /// </summary>
        public CommandAttributes(
            int groupID, 
            int commandId, 
            string layer, 
            string layerGroup, 
            LineStyles lineStyle, 
            LineWidth lineWidth,
            double lineScale,
            double arrowHeadSize, 
            DimStyles dimStyle, 
            double dimSize, 
            double textfontSize, 
            double textZoomFactor,
            FontFamily textFont, 
            FontStyles textFontStyle, 
            FontDecoration textFontDecoration,
            FontWeights textFontWeights
            )
        {
            m_GroupID = groupID;
            m_CommandId = commandId;
            m_Layer = layer;
            m_LayerGroup = layerGroup;
            m_LineStyle = lineStyle;
            m_LineWidth = lineWidth;
            m_lineScale = lineScale;
            m_ArrowHeadSize = arrowHeadSize;
            m_DimStyle = dimStyle;
            m_DimSize = dimSize;
            m_TextfontSize = textfontSize;
            m_TextZoomFactor = textZoomFactor;
            m_TextFont = textFont;
            m_TextFontStyle = textFontStyle;
            m_TextFontDecoration = textFontDecoration;
            m_TextFontWeights = textFontWeights;
        }

        public int GroupID
        {
            get
            {
                return m_GroupID;
            }
        }

        public int CommandId
        {
            get
            {
                return m_CommandId;
            }
        }

        /// <summary>
        /// Returned exactly as passed to the constructor. TDxf records it as a layer name under
        /// LayerGroup, and a name already listed under that group is not added again.
        /// </summary>
        public string Layer
        {
            get
            {
                return m_Layer;
            }
        }

        /// <summary>
        /// This value becomes the SortedList key in TLayerList, so layers are returned grouped and
        /// sorted by it.
        /// </summary>
        public string LayerGroup
        {
            get
            {
                return m_LayerGroup;
            }
        }

        public LineStyles LineStyle
        {
            get
            {
                return m_LineStyle;
            }
        }

        public LineWidth LineWidth
        {
            get
            {
                return m_LineWidth;
            }
        }

        public double LineScale
        {
            get
            {
                return m_lineScale;
            }
        }

        public double ArrowHeadSize
        {
            get
            {
                return m_ArrowHeadSize;
            }
        }

        public DimStyles DimStyle
        {
            get
            {
                return m_DimStyle;
            }
        }

        public double DimSize
        {
            get
            {
                return m_DimSize;
            }
        }

        public double TextFontSize
        {
            get
            {
                return m_TextfontSize;
            }
        }

        public double TextZoomFactor
        {
            get
            {
                return m_TextZoomFactor;
            }
        }

        public FontFamily TextFont
        {
            get
            {
                return m_TextFont;
            }
        }

        public FontStyles TextFontStyle
        {
            get
            {
                return m_TextFontStyle;
            }
        }

        public FontDecoration TextFontDecoration
        {
            get
            {
                return m_TextFontDecoration;
            }
        }

        public FontWeights TextFontWeights
        {
            get
            {
                return m_TextFontWeights;
            }
        }
    }
}
