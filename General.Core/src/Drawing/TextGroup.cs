/*
 * Value types that describe a block of text to draw. TextGroup places a collection of TextLine
 * entries at a 2D point, with a rotation angle in degrees, horizontal and vertical alignment, and
 * a Z depth. Each TextLine pairs a string with a TextStyle that holds a color and a size. Fields
 * are readonly and set only by the constructors, and every property just returns its field.
 */
using System.Collections.Generic;

using Bentley.GeometryNET;

namespace General.Core.Drawing
{
    /// <summary>
    /// Readonly fields fix the struct's own values, but the texts collection stays shared.
    /// default(TextGroup) has a null Texts, with angle and depth at zero.
    /// </summary>
    public struct TextGroup
    {
        public TextGroup(DPoint2d point,
                         double angleDeg,
                         HorizontalTextAlignment hAlignment,
                         VerticalTextAlignment vAlignment,
                         ICollection<TextLine> texts,
                         double zDepth)
        {
            m_point = point;
            // The angle is stored as given, with no normalization, so 370 stays 370 rather than
            // becoming 10.
            m_angleDeg = angleDeg;
            m_hAlignment = hAlignment;
            m_vAlignment = vAlignment;
            // Stores the caller's collection reference rather than a copy, so adding to or
            // removing from that collection later changes what Texts returns.
            m_texts = texts;
            m_zDepth = zDepth;
        }

        public DPoint2d Point
        {
            get { return m_point; }
        }

        public double AngleDeg
        {
            get { return m_angleDeg; }
        }

        public HorizontalTextAlignment HorizontalAlignment
        {
            get { return m_hAlignment; }
        }

        public VerticalTextAlignment VerticalAlignment
        {
            get { return m_vAlignment; }
        }

        public ICollection<TextLine> Texts
        {
            get { return m_texts; }
        }

        public double ZDepth
        {
            get { return m_zDepth; }
        }

        private readonly DPoint2d m_point;
        private readonly double m_angleDeg;
        private readonly HorizontalTextAlignment m_hAlignment;
        private readonly VerticalTextAlignment m_vAlignment;
        private readonly ICollection<TextLine> m_texts;
        private readonly double m_zDepth;
    }

    /// <summary>
    /// Pairs one string with its TextStyle; default(TextLine) has a null Text and a zero-sized
    /// style.
    /// </summary>
    public struct TextLine
    {
        public TextLine(string text,
                        TextStyle textStyle)
        {
            m_text = text;
            // The field is named m_font but holds the whole TextStyle, both color and size.
            m_font = textStyle;
        }

        public string Text
        {
            get { return m_text; }
        }

        public TextStyle TextStyle
        {
            get { return m_font; }
        }

        private readonly string m_text;
        private readonly TextStyle m_font;
    }

    /// <summary>
    /// Color and size for one text line; default(TextStyle) has a size of 0 and the default color.
    /// </summary>
    public struct TextStyle
    {
        public TextStyle(RGBAColor color,
                         double size)
        {
            m_color = color;
            m_size = size;
        }

        public RGBAColor Color
        {
            get { return m_color; }
        }

        public double Size
        {
            get { return m_size; }
        }

        private readonly RGBAColor m_color;
        private readonly double m_size;
    }
}
