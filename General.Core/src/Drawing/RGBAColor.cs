using System;

namespace General.Core.Drawing
{
    /// <summary>
    /// The RGB representation of a color with alpha channel (transparency)
    /// </summary>
    [Serializable]
    public struct RGBAColor
    {
        #region Predefined colors

        /// <summary>
        /// All predefined colours are fully opaque (alpha 255) except Transparent, which is all
        /// zeros.
        /// </summary>
        public static RGBAColor Red = new RGBAColor(255, 0, 0, 255);
        public static RGBAColor Blue = new RGBAColor(0, 0, 255, 255);
        public static RGBAColor Yellow = new RGBAColor(255, 255, 0, 255);
        public static RGBAColor Green = new RGBAColor(0, 128, 0, 255);
        public static RGBAColor Black = new RGBAColor(0, 0, 0, 255);
        public static RGBAColor Maroon = new RGBAColor(128, 0, 0, 255);
        public static RGBAColor Olive = new RGBAColor(128, 128, 0, 255);
        public static RGBAColor Navy = new RGBAColor(0, 0, 128, 255);
        public static RGBAColor Purple = new RGBAColor(128, 0, 128, 255);
        public static RGBAColor Teal = new RGBAColor(0, 128, 128, 255);
        public static RGBAColor Gray = new RGBAColor(128, 128, 128, 255);
        public static RGBAColor LightGray = new RGBAColor(211, 211, 211, 255);
        public static RGBAColor Silver = new RGBAColor(192, 192, 192, 255);
        public static RGBAColor DarkRed = new RGBAColor(139, 0, 0, 255);
        public static RGBAColor Lime = new RGBAColor(0, 255, 0, 255);
        public static RGBAColor Fuchsia = new RGBAColor(255, 0, 255, 255);
        public static RGBAColor Aqua = new RGBAColor(0, 255, 255, 255);
        public static RGBAColor Orange = new RGBAColor(255, 165, 0, 255);
        public static RGBAColor Brown = new RGBAColor(139, 69, 19, 255);
        public static RGBAColor White = new RGBAColor(255, 255, 255, 255);
        public static RGBAColor DarkOrange = new RGBAColor(255, 140, 0, 255);
        public static RGBAColor LightSkyBlue = new RGBAColor(135, 206, 250, 255);
        public static RGBAColor LimeGreen = new RGBAColor(50, 205, 50, 255);
        public static RGBAColor BurlyWood = new RGBAColor(222, 184, 135, 255);
        public static RGBAColor OliveDrab = new RGBAColor(107, 142, 35, 255);
        public static RGBAColor DarkGray = new RGBAColor(169, 169, 169, 255);
        public static RGBAColor DarkSlateGray = new RGBAColor(47, 79, 79, 255);
        public static RGBAColor DodgerBlue = new RGBAColor(30, 144, 255, 255);
        public static RGBAColor DeepSkyBlue = new RGBAColor(0, 191, 255, 255);
        public static RGBAColor Transparent = new RGBAColor(0, 0, 0, 0);
        #endregion




        private readonly byte m_red;
        private readonly byte m_green;
        private readonly byte m_blue;
        private readonly byte m_alpha;

        /// <summary>
        /// Internal, so code outside this assembly gets colours from the predefined fields or the
        /// From* factories.
        /// </summary>
        internal RGBAColor(byte red, byte green, byte blue, byte alpha)
        {
            m_red = red;
            m_green = green;
            m_blue = blue;

            m_alpha = alpha;
        }

        #region Properties
        /// <summary>
        /// Gets the red component of the color.
        /// </summary>
        /// <value>The red component.</value>
        public byte red
        {
            get
            {
                return m_red;
            }
        }

        /// <summary>
        /// Gets the green component of the color.
        /// </summary>
        /// <value>The green component.</value>
        public byte green
        {
            get
            {
                return m_green;
            }
        }

        /// <summary>
        /// Gets the blue component of the color.
        /// </summary>
        /// <value>The blue component.</value>
        public byte blue
        {
            get
            {
                return m_blue;
            }
        }

        /// <summary>
        /// Gets the alpha (transparancy) component of the color.
        /// </summary>
        /// <value>The alpha component.</value>
        public byte alpha
        {
            get
            {
                return m_alpha;
            }
        }
        #endregion

        public bool Equals(RGBAColor Other)
        {
            // Compares all four channels, so colours that differ only in alpha are not equal.
            return m_red == Other.m_red && m_green == Other.m_green && m_blue == Other.m_blue && m_alpha == Other.m_alpha;
        }

        /// <summary>
        /// Red gives (255*31+0)*31+0+255 = 245310. Equal colours always produce equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return (m_red * 31 + m_green) * 31 + m_blue + m_alpha;
        }

        public override bool Equals(object obj)
        {
            // Accepts only a boxed RGBAColor; any other type, including a derived or convertible
            // one, is unequal.
            if (obj == null || obj.GetType() != typeof(RGBAColor))
            {
                return false;
            }

            return Equals((RGBAColor)obj);
        }

        /// <summary>
        /// Returns an RGBAColor for the RGB hex encoded string passed in.
        /// </summary>
        /// <param name="colorAARRGGBB">The color hex code indicated the AARRGGBB encoding for red, green and blue bytes.</param>
        /// <returns>An equivalent RGBAColor structure.</returns>
        public static RGBAColor FromHex(string colorAARRGGBB)
        {
            // The first character is skipped and not examined; hex pairs follow it. "#FF8000"
            // gives red 255, green 128, blue 0 and alpha 255. "#80FF0000" gives alpha 128 and red
            // 255. A length other than 7 or 9 returns Black. Non-hex digits throw FormatException.
            int Length = colorAARRGGBB.Length;

            if (Length == 9)
            {
                byte r, g, b, a;
                a = Convert.ToByte(colorAARRGGBB.Substring(1, 2), 16);
                r = Convert.ToByte(colorAARRGGBB.Substring(3, 2), 16);
                g = Convert.ToByte(colorAARRGGBB.Substring(5, 2), 16);
                b = Convert.ToByte(colorAARRGGBB.Substring(7, 2), 16);

                return new RGBAColor(r, g, b, a);
            }
            else if (Length == 7)
            {
                byte r, g, b;
                r = Convert.ToByte(colorAARRGGBB.Substring(1, 2), 16);
                g = Convert.ToByte(colorAARRGGBB.Substring(3, 2), 16);
                b = Convert.ToByte(colorAARRGGBB.Substring(5, 2), 16);

                return new RGBAColor(r, g, b, 255);
            }
            else
            {
                return Black;
            }
        }

        /// <summary>
        /// Returns an RGBAColor from the RGBa values passed in.
        /// </summary>
        /// <param name="red">A byte indicating the red amount (0 - 255).</param>
        /// <param name="green">A byte indicating the green amount (0 - 255).</param>
        /// <param name="blue">A byte indicating the blue amount (0 - 255).</param>
        /// <param name="alpha">A byte indicating the alpha amount (0 - 255).</param>
        /// <returns>An equivalent RGBAColor structure.</returns>
        public static RGBAColor FromRGBa(byte red, byte green, byte blue, byte alpha)
        {
            return new RGBAColor(red, green, blue, alpha);
        }

        /// <summary>
        /// Returns an RGBAColor from the specified RGBAColor updating the alpha value.
        /// </summary>
        /// <param name="color">The RGBAColor with the equivalent red, green and blue amounts.</param>
        /// <param name="alpha">A byte incdicating the alpha amount (0 - 255).</param>
        /// <returns>An RGBAColor with the same red, green and blue as the original but with the updated alpha.</returns>
        public static RGBAColor FromRGBa(RGBAColor color, byte alpha)
        {
            return new RGBAColor(color.m_red, color.m_green, color.m_blue, alpha);
        }

        /// <summary>
        /// Returns an RGBAColor from the specified RGB bytes.
        /// </summary>
        /// <param name="red">A byte indicating the red amount (0 - 255).</param>
        /// <param name="green">A byte indicating the green amount (0 - 255).</param>
        /// <param name="blue">A byte indicating the blue amount (0 - 255).</param>
        /// <returns>An RGBAColor with the equivalent red, green and blue amounts.</returns>
        public static RGBAColor FromRGB(byte red, byte green, byte blue)
        {
            return new RGBAColor(red, green, blue, 255);
        }

        /// <summary>
        /// Returns an RGBAColor from the specified color without the alpha amounts.
        /// </summary>
        /// <param name="color">The RGBAColor with the original amounts.</param>
        /// <returns>An RGBAColor with the same red, green and blue amounts as the original but without the alpha amount.</returns>
        public static RGBAColor FromRGB(RGBAColor color)
        {
            // Drops the original alpha and sets it to 255, fully opaque.
            return FromRGB(color.m_red, color.m_green, color.m_blue);
        }





        /// <summary>
        /// Returns an RGBAColor structure from the specified color with a correction factor applied.
        /// </summary>
        /// <param name="color">The RGBAColor structure to be lightened or darkened.</param>
        /// <param name="correctionFactor">The amount to darken (-1.0 &lt; correctionFactor &lt; 0.0) or lighten (0.0 &lt; correctionFactor &lt; 1.0).</param>
        /// <returns>RGBAColor</returns>
        public static RGBAColor FromFactor(RGBAColor color, double correctionFactor)
        {

            double red = color.red;
            double green = color.green;
            double blue = color.blue;

            // The factor should lie between -1.0 and 1.0. A negative factor scales each channel
            // towards black: -0.25 multiplies by 0.75, so 200 becomes 150. A positive factor moves
            // each channel towards 255: 0.5 turns 100 into 177.5.
            if (correctionFactor < 0.0)
            {
                correctionFactor = 1.0 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255.0 - red) * correctionFactor + red;
                green = (255.0 - green) * correctionFactor + green;
                blue = (255.0 - blue) * correctionFactor + blue;
            }

            // The byte casts drop fractions, so 177.5 becomes 177. Alpha is kept unchanged.
            return FromRGBa((byte)red, (byte)green, (byte)blue, color.alpha);
        }

        /// <summary>
        /// Returns the negative RGBAColor for the specified RGBAColor.
        /// </summary>
        /// <param name="color">The RGBAColor.</param>
        /// <returns>The negative of the RGBAColor.</returns>
        public static RGBAColor FromNegative(RGBAColor color)
        {
            // Inverts each RGB channel and resets alpha to 255: Orange (255, 165, 0) becomes (0,
            // 90, 255).
            return FromRGB((byte)(255 - color.m_red), (byte)(255 - color.m_green), (byte)(255 - color.m_blue));
        }


    }


}
