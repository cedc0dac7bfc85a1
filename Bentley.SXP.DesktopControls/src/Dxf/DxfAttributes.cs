/*
 * Holds a mutable, serializable set of drawing attributes, together with a list of Element modes
 * marked as disabled. The attributes cover identifiers, layer names, line, dimension and text
 * settings, colors, radii, angles, arrow direction and text justification. It carries the same
 * kinds of values that CommandAttributes, VertexAttributes and TextDataAttributes keep as fixed
 * snapshots. Here, though, every property has a setter, so one instance can be adjusted step by
 * step. Clone gives a copy with its own disabled-mode list, so the copy and the original can then
 * be changed separately.
 */
using System;
using System.Collections.Generic;
using General.Core.Drawing;
using MathExtensions;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Being Serializable means every instance field, the disabled-mode list included, is written
    /// out when an instance is serialized, so the field types must themselves be serializable.
    /// </summary>
    [Serializable]
    public class DxfAttributes
    {

        /// <summary>
        /// LineScale is an auto-property, so its default of 1.0 is set here. The field initializers
        /// below run before this body and supply the other defaults.
        /// </summary>
        public DxfAttributes()
        {
            LineScale = 1.0;
        }

        /// <summary>
        /// The element is added without a check, so disabling it twice stores it twice.
        /// IncludedAsDisabledMode answers true either way, and nothing in this class removes an
        /// entry.
        /// </summary>
        public void DisableElement(Element element)
        {
            m_DisabledModes.Add(element);
        }

        /// <summary>
        /// Uses List.Contains, so a match follows Element's default equality and scans the disabled
        /// entries one by one.
        /// </summary>
        public bool IncludedAsDisabledMode(Element element)
        {
            return m_DisabledModes.Contains(element);
        }

        /// <summary>
        /// GroupID and CommandId start at -1, while BaseCommandId starts at 0. Layer and layer
        /// group both start as "DEFAULT", and text font size starts at 1 with weight Bold. Both
        /// colors start black, both radii and the arrow head size start at 1, arrow direction
        /// starts as InEnd and vertical justification as Top. Fields without an initializer start
        /// at their type's default.
        /// </summary>
        private int m_GroupID = -1;
        private int m_CommandId = -1;
        private int m_BaseCommandId;
        private String m_Texture = String.Empty;
        private string m_LayerGroup = "DEFAULT";
        private string m_Layer = "DEFAULT";
        private LineStyles m_LineStyle;
        private LineWidth m_LineWidth;
        private DimStyles m_DimStyle;
        private double m_DimSize;
        private double m_TextFontSize = 1;
        private FontFamily m_TextFontName;
        private FontStyles m_TextFontStyle;
        private FontDecoration m_TextFontDecoration;
        private FontWeights m_TextFontWeights = FontWeights.Bold;
        private bool m_JustificationTextEnabled;

        /// <summary>
        /// This is the only field that Clone replaces rather than shares; see Clone.
        /// </summary>
        private List<Element> m_DisabledModes = new List<Element>();
        private RGBAColor m_Color = RGBAColor.Black;
        private RGBAColor m_TextColor = RGBAColor.Black;
        private double m_Radius = 1.0;
        private double m_Radius2 = 1.0;
        private double m_DimOffset;
        private double m_ArrowHeadSize = 1.0;
        private double m_StartAngle;
        private double m_EndAngle;
        private ArrowPosition m_ArrowDirection = ArrowPosition.InEnd;
        private StackedTextDirection m_StackedTextDirection;
        /// <summary>
        /// Null means no text ID is set, which is kept apart from an ID of 0.
        /// </summary>
        private uint? m_TextID = null;
        private HorizontalTextAlignment m_HorizontalJustification;
        private VerticalTextAlignment m_VerticalJustification = VerticalTextAlignment.Top;
        private double m_AngleRotation;        

        public int GroupID
        {
            get
            {
                return m_GroupID;
            }
            set
            {
                m_GroupID = value;
            }
        }

        public int CommandId
        {
            get
            {
                return m_CommandId;
            }
            set
            {
                m_CommandId = value;
            }
        }

        public int BaseCommandId
        {
            get
            {
                return m_BaseCommandId;
            }
            set
            {
                m_BaseCommandId = value;
            }
        }

        public uint? TextID
        {
            get
            {
                return m_TextID;
            }
            set
            {
                m_TextID = value;
            }
        }

        public string LayerGroup
        {
            get
            {
                return m_LayerGroup;
            }
            set
            {
                m_LayerGroup = value;
            }
        }

        public string Layer
        {
            get
            {
                return m_Layer;
            }
            set
            {
                m_Layer = value;
            }
        }

        public LineStyles LineStyle
        {
            get
            {
                return m_LineStyle;
            }
            set
            {
                m_LineStyle = value;
            }
        }

        public LineWidth LineWidth
        {
            get
            {
                return m_LineWidth;
            }
            set
            {
                m_LineWidth = value;
            }
        }

        /// <summary>
        /// No setter in this class checks its value, so zero or negative scales are stored as
        /// given.
        /// </summary>
        public double LineScale { get; set; }

        public double ArrowHeadSize
        {
            get
            {
                return m_ArrowHeadSize;
            }
            set
            {
                m_ArrowHeadSize = value;
            }
        }

        public DimStyles DimStyle
        {
            get
            {
                return m_DimStyle;
            }
            set
            {
                m_DimStyle = value;
            }
        }

        public double DimSize
        {
            get
            {
                return m_DimSize;
            }
            set
            {
                m_DimSize = value;
            }
        }

        public double TextFontSize
        {
            get
            {
                return m_TextFontSize;
            }
            set
            {
                m_TextFontSize = value;
            }
        }

        public FontFamily TextFontName
        {
            get
            {
                return m_TextFontName;
            }
            set
            {
                m_TextFontName = value;
            }
        }

        public FontStyles TextFontStyle
        {
            get
            {
                return m_TextFontStyle;
            }
            set
            {
                m_TextFontStyle = value;
            }
        }

        public FontDecoration TextFontDecoration
        {
            get
            {
                return m_TextFontDecoration;
            }
            set
            {
                m_TextFontDecoration = value;
            }
        }

        public FontWeights TextFontWeights
        {
            get
            {
                return m_TextFontWeights;
            }
            set
            {
                m_TextFontWeights = value;
            }
        }

        public bool JustificationTextEnabled
        {
            get
            {
                return m_JustificationTextEnabled;
            }
            set
            {
                m_JustificationTextEnabled = value;
            }
        }

        public RGBAColor Color
        {
            get
            {
                return m_Color;
            }
            set
            {
                m_Color = value;
            }
        }

        public RGBAColor TextColor
        {
            get
            {
                return m_TextColor;
            }
            set
            {
                m_TextColor = value;
            }
        }

        public double Radius
        {
            get
            {
                return m_Radius;
            }
            set
            {
                m_Radius = value;
            }
        }

        public double Radius2
        {
            get
            {
                return m_Radius2;
            }
            set
            {
                m_Radius2 = value;
            }
        }

        public double DimOffset
        {
            get
            {
                return m_DimOffset;
            }
            set
            {
                m_DimOffset = value;
            }
        }

        public double StartAngle
        {
            get
            {
                return m_StartAngle;
            }
            set
            {
                m_StartAngle = value;
            }
        }

        public double EndAngle
        {
            get
            {
                return m_EndAngle;
            }
            set
            {
                m_EndAngle = value;
            }
        }

        public ArrowPosition ArrowDirection
        {
            get
            {
                return m_ArrowDirection;
            }
            set
            {
                m_ArrowDirection = value;
            }
        }

        public StackedTextDirection StackedTextDirection
        {
            get
            {
                return m_StackedTextDirection;
            }
            set
            {
                m_StackedTextDirection = value;
            }
        }

        public HorizontalTextAlignment HorizontalJustification
        {
            get
            {
                return m_HorizontalJustification;
            }
            set
            {
                m_HorizontalJustification = value;
            }
        }

        public VerticalTextAlignment VerticalJustification
        {
            get
            {
                return m_VerticalJustification;
            }
            set
            {
                m_VerticalJustification = value;
            }
        }

        public double AngleRotation
        {
            get
            {
                return m_AngleRotation;
            }
            set
            {
                m_AngleRotation = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies value-type fields and shares reference-type fields such as the
        /// strings. The disabled-mode list is then swapped for a new list holding the same
        /// elements. As a result, DisableElement on the clone does not change the original's list,
        /// and the reverse holds too.
        /// </summary>
        public DxfAttributes Clone()
        {
            DxfAttributes result = (DxfAttributes)MemberwiseClone();
            result.m_DisabledModes = new List<Element>(m_DisabledModes);
            return result;
        }
    }
}
