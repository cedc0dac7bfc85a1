/*
 * Static helpers that translate the toolkit's drawing types into WPF equivalents. They cover the
 * font weight, style, family and text decoration enums, and RGBA colours, optionally remapped to
 * read well on white. There are also helpers for measuring text width, drawing a background-filled
 * DrawingVisual, collecting layer IDs, and computing a fit-to-size scale factor. Each enum mapping
 * is a switch with a fallback for unlisted values. CalculateDraftTextWidht combines the font
 * mappings into a Typeface and measures the text through FormattedText.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Globalization;
using MathExtensions.XYZ;
using General.Core.Drawing;
using Bentley.LorneRia.DesktopControls.Dxf;
using FontFamily = System.Windows.Media.FontFamily;
using FontStyles = System.Windows.FontStyles;
using FontWeights = System.Windows.FontWeights;
using RenderContracts = General.Core.Drawing;


namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public static class DrawingTools
    {

        /// <summary>
        /// Unlisted weights fall back to Black, the heavy end of the scale, not to Normal.
        /// </summary>
        public static FontWeight ToFontWeight(RenderContracts.FontWeights fontWeight)
        {
            switch (fontWeight)
            {
                case RenderContracts.FontWeights.Black:
                    return FontWeights.Black;
                case RenderContracts.FontWeights.Bold:
                    return FontWeights.Bold;
                case RenderContracts.FontWeights.DemiBold:
                    return FontWeights.DemiBold;
                case RenderContracts.FontWeights.ExtraBlack:
                    return FontWeights.ExtraBlack;
                case RenderContracts.FontWeights.ExtraBold:
                    return FontWeights.ExtraBold;
                case RenderContracts.FontWeights.ExtraLight:
                    return FontWeights.ExtraLight;
                case RenderContracts.FontWeights.Heavy:
                    return FontWeights.Heavy;
                case RenderContracts.FontWeights.Light:
                    return FontWeights.Light;
                case RenderContracts.FontWeights.Medium:
                    return FontWeights.Medium;
                case RenderContracts.FontWeights.Normal:
                    return FontWeights.Normal;
                case RenderContracts.FontWeights.Regular:
                    return FontWeights.Regular;
                case RenderContracts.FontWeights.SemiBold:
                    return FontWeights.SemiBold;
                case RenderContracts.FontWeights.Thin:
                    return FontWeights.Thin;
                case RenderContracts.FontWeights.UltraBlack:
                    return FontWeights.UltraBlack;
                case RenderContracts.FontWeights.UltraBold:
                    return FontWeights.UltraBold;
                case RenderContracts.FontWeights.UltraLight:
                    return FontWeights.UltraLight;
                default:
                    return FontWeights.Black;
            }
        }

        /// <summary>
        /// Unlisted styles fall back to Normal.
        /// </summary>
        public static FontStyle ToFontStyle(RenderContracts.FontStyles fontStyle)
        {
            switch (fontStyle)
            {
                case RenderContracts.FontStyles.Italic:
                    return FontStyles.Italic;
                case RenderContracts.FontStyles.Normal:
                    return FontStyles.Normal;
                case RenderContracts.FontStyles.Oblique:
                    return FontStyles.Oblique;
                default:
                    return FontStyles.Normal;
            }
        }

        /// <summary>
        /// Returns the font family name passed to WPF's FontFamily. Unlisted values fall back to
        /// "Arial".
        /// </summary>
        public static string ToFontName(General.Core.Drawing.FontFamily fontTypes)
        {
            switch (fontTypes)
            {
                case General.Core.Drawing.FontFamily.Arial:
                    return "Arial";
                case General.Core.Drawing.FontFamily.Tahoma:
                    return "Tahoma";
                case General.Core.Drawing.FontFamily.BrushScriptMT:
                    return "Brush Script MT";
                case General.Core.Drawing.FontFamily.CommercialScriptBT:
                    return "CommercialScript BT";
                case General.Core.Drawing.FontFamily.Algerian:
                    return "Algerian";
                case General.Core.Drawing.FontFamily.CourierNew:
                    return "Courier New";
                case General.Core.Drawing.FontFamily.MSSansSerif:
                    return "Microsoft Sans Serif";
                case General.Core.Drawing.FontFamily.TimesNewRoman:
                    return "Times New Roman";
                case General.Core.Drawing.FontFamily.Calibri:
                    return "Calibri";
                case General.Core.Drawing.FontFamily.Symbol:
                    return "Symbol";
                default:
                    return "Arial";
            }
        }

        /// <summary>
        /// None and unlisted values give null, meaning no decoration. The others return the shared
        /// collections from WPF's TextDecorations.
        /// </summary>
        public static TextDecorationCollection ToTextDecorationCollection(FontDecoration fontDecoration)
        {
            switch (fontDecoration)
            {
                case FontDecoration.None:
                    return null;
                case FontDecoration.BaseLine:
                    return TextDecorations.Baseline;
                case FontDecoration.Overline:
                    return TextDecorations.OverLine;
                case FontDecoration.StrikeThrough:
                    return TextDecorations.Strikethrough;
                case FontDecoration.Underline:
                    return TextDecorations.Underline;
                default:
                    return null;
            }
        }
             
        /// <summary>
        /// Both pen variants only forward to the general colour conversions.
        /// </summary>
        public static Color PenColorToMediaColor(RGBAColor penColor)
        {
            return ToolkitColorToMediaColor(penColor);
        }
        public static Color PenColorToMediaColorOverWhiteBackground(RGBAColor penColor)
        {
            return ToolkitColorToMediaColorOverWhiteBackground(penColor);
        }
        /// <summary>
        /// Copies the four channels straight across, alpha included.
        /// </summary>
        public static Color ToolkitColorToMediaColor(RGBAColor color)
        {
            return Color.FromArgb(color.alpha, color.red, color.green, color.blue);
        }

        /// <summary>
        /// Swaps colours that would be faint or invisible on a white background for darker ones.
        /// For example, Yellow becomes Brown, Aqua becomes DodgerBlue, and Silver and White become
        /// Black. Colours listed as mapping to themselves, and any colour not listed, pass through
        /// unchanged. Matching uses Equals against the named constants, so a colour is remapped
        /// only when it equals one of them.
        /// </summary>
        public static Color ToolkitColorToMediaColorOverWhiteBackground(RGBAColor color)
        {
            RGBAColor selectColor;
            if (color.Equals(RGBAColor.Aqua))
                selectColor = RGBAColor.DodgerBlue;
            else if (color.Equals(RGBAColor.Black))
                selectColor = RGBAColor.Black;
            else if (color.Equals(RGBAColor.Blue))
                selectColor = RGBAColor.Blue;
            else if (color.Equals(RGBAColor.Brown))
                selectColor = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DarkRed))
                selectColor = RGBAColor.DarkRed;
            else if (color.Equals(RGBAColor.Fuchsia))
                selectColor = RGBAColor.Purple;
            else if (color.Equals(RGBAColor.Gray))
                selectColor = RGBAColor.DarkGray;
            else if (color.Equals(RGBAColor.Lime))
                selectColor = RGBAColor.Green;
            else if (color.Equals(RGBAColor.Maroon))
                selectColor = RGBAColor.Maroon;
            else if (color.Equals(RGBAColor.Navy))
                selectColor = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.Olive))
                selectColor = RGBAColor.Olive;
            else if (color.Equals(RGBAColor.Orange))
                selectColor = RGBAColor.DarkOrange;
            else if (color.Equals(RGBAColor.Purple))
                selectColor = RGBAColor.Purple;
            else if (color.Equals(RGBAColor.Red))
                selectColor = RGBAColor.Red;
            else if (color.Equals(RGBAColor.Silver))
                selectColor = RGBAColor.Black;
            else if (color.Equals(RGBAColor.Yellow))
                selectColor = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DeepSkyBlue))
                selectColor = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.LimeGreen))
                selectColor = RGBAColor.Green;
            else if (color.Equals(RGBAColor.DarkOrange))
                selectColor = RGBAColor.DarkOrange;
            else if (color.Equals(RGBAColor.LightSkyBlue))
                selectColor = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.BurlyWood))
                selectColor = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DarkGray))
                selectColor = RGBAColor.DarkGray;
            else if (color.Equals(RGBAColor.OliveDrab))
                selectColor = RGBAColor.OliveDrab;
            else if (color.Equals(RGBAColor.DarkSlateGray))
                selectColor = RGBAColor.DarkSlateGray;
            else if (color.Equals(RGBAColor.DodgerBlue))
                selectColor = RGBAColor.Blue;
            else if (color.Equals(RGBAColor.White))
                selectColor = RGBAColor.Black;
            else
                selectColor = color;
            // Alpha is taken from the chosen colour, so a remapped result carries the replacement
            // constant's alpha.
            return Color.FromArgb(selectColor.alpha, selectColor.red, selectColor.green, selectColor.blue);
        }
        /// <summary>
        /// Builds a Typeface from the mapped family, style and weight with normal stretch and
        /// returns the laid-out width. Layout uses the current culture, left-to-right flow and
        /// ideal formatting mode. The foreground brush and number substitution are null, since the
        /// text is only measured, never drawn.
        /// </summary>
        public static double CalculateDraftTextWidht(string text,
                                                     double textFontSize,
                                                     General.Core.Drawing.FontFamily textFont,
                                                     RenderContracts.FontStyles textFontStyle,
                                                     RenderContracts.FontWeights textFontWeights)
        
        {
            Typeface textTypeface = new Typeface(new FontFamily(ToFontName(textFont)),
                                                ToFontStyle(textFontStyle),
                                                ToFontWeight(textFontWeights),
                                                FontStretches.Normal);

            // The last argument is the value from GetPixelsPerDip.
            FormattedText draftText = new FormattedText(text,
                                                        CultureInfo.CurrentCulture,
                                                        System.Windows.FlowDirection.LeftToRight,
                                                        textTypeface,
                                                        textFontSize,
                                                        null,
                                                        null,
                                                        TextFormattingMode.Ideal,
                                                        GetPixelsPerDip());
            return draftText.Width;

        }

        /// <summary>
        /// Reads the non-public static DpiX and Dpi properties of SystemParameters through
        /// reflection. This depends on those members existing under these names and holding int
        /// values.
        /// </summary>
        private static double GetPixelsPerDip()
        {
            PropertyInfo dpiXPropInfo = typeof(SystemParameters).GetProperty("DpiX", BindingFlags.NonPublic | BindingFlags.Static);
            PropertyInfo dpiYPropInfo = typeof(SystemParameters).GetProperty("Dpi", BindingFlags.NonPublic | BindingFlags.Static);
            var dpiX = (int)dpiXPropInfo.GetValue(null, null);
            var dpiY = (int)dpiYPropInfo.GetValue(null, null);

            // Returns the larger of the horizontal and vertical readings.
            return Math.Max(dpiX, dpiY);
        }

        /// <summary>
        /// An extension on DrawingGroup. It fills and outlines a width-by-height rectangle at the
        /// origin in the background colour, then draws the group on top of it without scaling or
        /// clipping it to that rectangle.
        /// </summary>
        public static DrawingVisual ToDrawingVisual(this DrawingGroup DrawingGroup, int width, int height, Color backgroundColor)
        {
            var drawingVisual = new DrawingVisual();
            var brush = new SolidColorBrush(backgroundColor);
            var pen = new Pen(brush, 1.0);
            var rect = new Rect(0, 0, width, height);

            // Disposing the DrawingContext closes it, which commits the drawn content to the
            // visual.
            using (DrawingContext dc = drawingVisual.RenderOpen())
            {
                dc.DrawRectangle(brush, pen, rect);
                dc.DrawDrawing(DrawingGroup);
            }

            return drawingVisual;
        }

        /// <summary>
        /// Collects each layer's ID in input order. An empty array gives an empty result; a null
        /// array throws.
        /// </summary>
        public static string[] LayerIDsToArray(ILayer[] layers)
        {
            var modelLayers = new System.Collections.Generic.List<string>();
            foreach (ILayer layer in layers)
            {
                modelLayers.Add(layer.ID);
            }
            return modelLayers.ToArray() ;
        }

        /// <summary>
        /// Returns the smaller of width1/width2 and height1/height2, the uniform scale that fits
        /// size 2 inside size 1. For 800×600 and 400×400, the factors are 2 and 1.5, so it returns
        /// 1.5. A zero divisor gives infinity or NaN by double division rather than throwing.
        /// </summary>
        public static double AspectRatioFactor(double width1, double height1,
                                               double width2, double height2)
        {
            double widthFactor = width1 / width2;
            double heightFactor = height1 / height2;
            if (widthFactor < heightFactor)
                return widthFactor;
            else
                return heightFactor;

        }

    } // class end
}
