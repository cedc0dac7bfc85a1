/*
 * Holds one piece of drawing text with its color, horizontal and vertical justification, optional
 * ID and angle. The constructor copies these from a TextDataAttributes value, so later changes to
 * that value do not reach this object. After construction only the justifications and ID can
 * change, while the text, color and angle stay fixed.
 */
using System;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Holds the Text in Structure, its properties, Angle, ID, Color and Justification values
    /// </summary>

    public class TextData
    {
        private String m_Text;
        private RGBAColor m_Color;
        private HorizontalTextAlignment m_HorizontalJustification;
        private VerticalTextAlignment m_VerticalJustification;
        /// <summary>
        /// Null means the text has no ID.
        /// </summary>
        private uint? m_ID;
        private double m_Angle;
        private String GetText()
        {
            return m_Text;
        }
        /// <summary>
        /// The text is not checked, so a null or empty string is kept and returned by Text
        /// unchanged.
        /// </summary>
        public TextData(string text, TextDataAttributes attributes)
        {
            m_Text = text;
            m_ID = attributes.ID;
            m_Color = attributes.TextColor;
            m_HorizontalJustification = attributes.HorizontalJustification;
            m_VerticalJustification = attributes.VerticalJustification;
            m_Angle = attributes.Angle;
        }
        public RGBAColor Color
        {
            get { return m_Color; }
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
        public String Text
        {
            get { return GetText(); }
        }
        public uint? ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public double Angle
        {
            get { return m_Angle; }
        }
    }
}
