using MathExtensions.XYZ;
using System;

namespace General.Core.Drawing
{
    /// <summary>
    /// Text attributes
    /// </summary>
    public struct TextAttributes
    {
        /// <summary>
        /// The location
        /// </summary>
        private readonly xyz m_Location;

        /// <summary>
        /// The text
        /// </summary>
        private readonly String m_Text;

        /// <summary>
        /// The font size
        /// </summary>
        private readonly double m_FontSize;

        /// <summary>
        /// The identifier
        /// </summary>
        private readonly uint? m_ID;

        /// <summary>
        /// The text font family
        /// </summary>
        private readonly FontFamily m_TextFontFamily;
        /// <summary>
        /// The text font style
        /// </summary>
        private readonly FontStyles m_TextFontStyle;
        /// <summary>
        /// The text font weight
        /// </summary>
        private readonly FontWeights m_TextFontWeight;
        /// <summary>
        /// The text font decoration
        /// </summary>
        private readonly FontDecoration m_TextFontDecoration;

        /// <summary>
        /// The horizontal text alignment
        /// </summary>
        private readonly HorizontalTextAlignment m_HorizontalTextAlignment;
        /// <summary>
        /// The vertical text alignment
        /// </summary>
        private readonly VerticalTextAlignment m_VerticalTextAlignment;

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
        /// Gets the local horizontal left point.
        /// </summary>
        /// <param name="textWidth">Width of the text.</param>
        /// <param name="textHeight">Height of the text.</param>
        /// <returns></returns>
        private xyz GetLocalHorizontalLeftPoint(double textWidth, double textHeight)
        {
            // Gives the offset for left alignment. X is always 0. Y is 0 for Top, -h/2 for Middle
            // and -h for Bottom, where h is textHeight. With height 4, Middle gives (0, -2) and
            // Bottom gives (0, -4). textWidth is not needed for left alignment. Any other vertical
            // value gives no offset.
            switch (m_VerticalTextAlignment)
            {
                case VerticalTextAlignment.Top:
                    return new xyz(0.0, 0.0);
                case VerticalTextAlignment.Center:
                    return new xyz(0.0, -textHeight / 2.0);
                case VerticalTextAlignment.Bottom:
                    return new xyz(0.0, -textHeight);
                default:
                    return new xyz(0.0, 0.0);
            }
        }

        /// <summary>
        /// Gets the local horizontal center point.
        /// </summary>
        /// <param name="textWidth">Width of the text.</param>
        /// <param name="textHeight">Height of the text.</param>
        /// <returns></returns>
        private xyz GetLocalHorizontalCenterPoint(double textWidth, double textHeight)
        {
            // Shifts x by half the width for centred text. Y follows the same rule as left
            // alignment. With width 8 and height 4: Top gives (-4, 0), Middle gives (-4, -2) and
            // Bottom gives (-4, -4). Any vertical value outside the three cases gives (0, 0),
            // which also drops the horizontal shift.
            switch (m_VerticalTextAlignment)
            {
                case VerticalTextAlignment.Top:
                    return new xyz(-textWidth / 2.0, 0.0);
                case VerticalTextAlignment.Center:
                    return new xyz(-textWidth / 2.0, -textHeight / 2.0);
                case VerticalTextAlignment.Bottom:
                    return new xyz(-textWidth / 2.0, -textHeight);
                default:
                    return new xyz(0.0, 0.0);
            }
        }

        /// <summary>
        /// Gets the local horizontal rigth point.
        /// </summary>
        /// <param name="textWidth">Width of the text.</param>
        /// <param name="textHeight">Height of the text.</param>
        /// <returns></returns>
        private xyz GetLocalHorizontalRigthPoint(double textWidth, double textHeight)
        {
            // Shifts x by the full width for right-aligned text. Y follows the same rule as the
            // other helpers. With width 8 and height 4: Top gives (-8, 0), Middle gives (-8, -2)
            // and Bottom gives (-8, -4). An unknown vertical value gives (0, 0).
            switch (m_VerticalTextAlignment)
            {
                case VerticalTextAlignment.Top:
                    return new xyz(-textWidth, 0.0);
                case VerticalTextAlignment.Center:
                    return new xyz(-textWidth, -textHeight / 2.0);
                case VerticalTextAlignment.Bottom:
                    return new xyz(-textWidth, -textHeight);
                default:
                    return new xyz(0.0, 0.0);
            }
        }

        /// <summary>
        /// Gets the alignment point.
        /// </summary>
        /// <param name="textWidth">Width of the text.</param>
        /// <param name="textHeight">Height of the text.</param>
        /// <returns></returns>
        private xyz GetAlignmentPoint(double textWidth, double textHeight)
        {
            xyz localLocation;
            // The horizontal alignment picks the helper, and that helper applies the vertical
            // alignment. An unknown horizontal value leaves the anchor unshifted.
            switch (m_HorizontalTextAlignment)
            {
                case HorizontalTextAlignment.Left:
                    localLocation = GetLocalHorizontalLeftPoint(textWidth, textHeight);
                    break;
                case HorizontalTextAlignment.Center:
                    localLocation = GetLocalHorizontalCenterPoint(textWidth, textHeight);
                    break;
                case HorizontalTextAlignment.Right:
                    localLocation = GetLocalHorizontalRigthPoint(textWidth, textHeight);
                    break;
                default:
                    localLocation = new xyz(0, 0);
                    break;
            }

            // Adds the offset to the stored anchor. With location (10, 20), width 8 and height 4:
            // Center and Middle give (6, 18), Right and Bottom give (2, 16), and Left and Top give
            // (10, 20).
            return m_Location + localLocation;
        }



        /// <summary>
        /// Initializes a new instance of the <see cref="TextAttributes"/> struct.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="text">The text.</param>
        /// <param name="fontSize">Size of the font.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="textFontFamily">The text font family.</param>
        /// <param name="textFontStyle">The text font style.</param>
        /// <param name="textFontWeight">The text font weight.</param>
        /// <param name="textFontDecoration">The text font decoration.</param>
        /// <param name="horizontalTextAlignment">The horizontal text alignment.</param>
        /// <param name="verticalTextAlignment">The vertical text alignment.</param>
        /// <param name="color">The color.</param>
        /// <param name="layerGroup">The layer group.</param>
        /// <param name="layer">The layer.</param>
        public TextAttributes(xyz location, string text, double fontSize, uint? id,
                              FontFamily textFontFamily, FontStyles textFontStyle, FontWeights textFontWeight, FontDecoration textFontDecoration,
                              HorizontalTextAlignment horizontalTextAlignment, VerticalTextAlignment verticalTextAlignment,
                              RGBAColor color, string layerGroup, string layer)
        {
            // Values are stored as given. The ID may be null when the text has no identifier.
            m_Location = location;
            m_Text = text;
            m_FontSize = fontSize;
            m_ID = id;

            m_TextFontFamily = textFontFamily;
            m_TextFontStyle = textFontStyle;
            m_TextFontWeight = textFontWeight;
            m_TextFontDecoration = textFontDecoration;

            m_HorizontalTextAlignment = horizontalTextAlignment;
            m_VerticalTextAlignment = verticalTextAlignment;

            // The shorter constructor passes empty strings for both layer fields. A
            // default(TextAttributes) has null strings instead.
            m_Color = color;
            m_LayerGroup = layerGroup;
            m_Layer = layer;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TextAttributes" /> struct.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="text">The text.</param>
        /// <param name="fontSize">Size of the font.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="textFontFamily">The text font family.</param>
        /// <param name="textFontStyle">The text font style.</param>
        /// <param name="textFontWeight">The text font weight.</param>
        /// <param name="textFontDecoration">The text font decoration.</param>
        /// <param name="horizontalTextAlignment">The horizontal text alignment.</param>
        /// <param name="verticalTextAlignment">The vertical text alignment.</param>
        /// <param name="color">The color.</param>
        public TextAttributes(xyz location, string text, double fontSize, uint? id,
                              FontFamily textFontFamily, FontStyles textFontStyle, FontWeights textFontWeight, FontDecoration textFontDecoration,
                              HorizontalTextAlignment horizontalTextAlignment, VerticalTextAlignment verticalTextAlignment,
                              RGBAColor color)
            : this(location, text, fontSize, id, textFontFamily, textFontStyle, textFontWeight, textFontDecoration, horizontalTextAlignment, verticalTextAlignment, color, string.Empty, string.Empty) { }


        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public String Text
        {
            get
            {
                return m_Text;
            }
        }

        /// <summary>
        /// Gets the location.   
        /// </summary>
        /// <param name="textWidth">Width of the text.</param>
        /// <param name="textHeight">Height of the text.</param>
        /// <returns></returns>
        public xyz Location(double textWidth, double textHeight)
        {
            // The caller must supply the measured text width and height, in the same units as the
            // location, because the text size is not computed here.
            return GetAlignmentPoint(textWidth, textHeight);
        }

        /// <summary>
        /// Locations this instance.
        /// </summary>
        /// <returns></returns>
        public xyz Location()
        {
            // Returns the raw anchor with no alignment offset applied.
            return m_Location;
        }

        /// <summary>
        /// Gets the size of the font.
        /// </summary>
        /// <value>
        /// The size of the font.
        /// </value>
        public double FontSize
        {
            get
            {
                return m_FontSize;
            }
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public uint? ID
        {
            get
            {
                // Null when no identifier was supplied.
                return m_ID;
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
        /// Gets the text font family.
        /// </summary>
        /// <value>
        /// The text font family.
        /// </value>
        public FontFamily TextFontFamily { get { return m_TextFontFamily; } }
        /// <summary>
        /// Gets the text font style.
        /// </summary>
        /// <value>
        /// The text font style.
        /// </value>
        public FontStyles TextFontStyle { get { return m_TextFontStyle; } }
        /// <summary>
        /// Gets the text font weight.
        /// </summary>
        /// <value>
        /// The text font weight.
        /// </value>
        public FontWeights TextFontWeight { get { return m_TextFontWeight; } }
        /// <summary>
        /// Gets the text font decoration.
        /// </summary>
        /// <value>
        /// The text font decoration.
        /// </value>
        public FontDecoration TextFontDecoration { get { return m_TextFontDecoration; } }

        /// <summary>
        /// Gets the horizontal text alignment.
        /// </summary>
        /// <value>
        /// The horizontal text alignment.
        /// </value>
        public HorizontalTextAlignment HorizontalTextAlignment { get { return m_HorizontalTextAlignment; } }

        /// <summary>
        /// Gets the vertical text alignment.
        /// </summary>
        /// <value>
        /// The vertical text alignment.
        /// </value>
        public VerticalTextAlignment VerticalTextAlignment { get { return m_VerticalTextAlignment; } } 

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
