/*
 * Gathers the values that TextData copies when it is built: text color, horizontal and vertical
 * justification, an optional ID and an angle. It is a mutable struct, so setting a property on a
 * local changes only that copy. A TextData keeps whatever values it was given at construction.
 */
using System.Security.AccessControl;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Holds the properites of text data in drawing such as Size, Color,Font Style, Justification, Text ID etc
    /// </summary>

    public struct TextDataAttributes
    {
        private RGBAColor m_TextColor;
        private HorizontalTextAlignment m_HorizontalJustification;
        private VerticalTextAlignment m_VerticalJustification;
        private uint? m_ID;
        private double m_Angle;       

        /// <summary>
        /// angle defaults to 0 when omitted, and id may be null. default(TextDataAttributes) also
        /// has a null ID and an angle of 0, with the other fields at their type defaults.
        /// </summary>
        public TextDataAttributes(
            RGBAColor textColor,
            HorizontalTextAlignment horizontalJustification,
            VerticalTextAlignment verticalJustification,
            uint? id,
            double angle = 0)
        {
            m_TextColor = textColor;
            m_HorizontalJustification = horizontalJustification;
            m_VerticalJustification = verticalJustification;
            m_ID = id;
            m_Angle = angle;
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
            get
            {
                return m_Angle;
            }
            // The angle is stored as given, with no unit conversion or normalization here.
            set
            {
                m_Angle = value;
            }
        }

    }
}
