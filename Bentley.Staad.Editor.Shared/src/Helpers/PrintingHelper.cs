using System;
using System.Windows;
using System.Windows.Media;
using System.Globalization;

namespace Bentley.Staad.Editor.Shared.Helpers
{
    /// <summary>
    /// A class that has support methods for printing related tasks.
    /// </summary>
    public class PrintingHelper
    {

        #region Private Class 

        /// <summary>
        /// Watermark visual
        /// </summary>
        private class WatermarkVisual : DrawingVisual
        {
            public WatermarkVisual(double width, double height, string message)
            {
                using (DrawingContext dc = this.RenderOpen())
                {
                    // The text is 84 DIP Times New Roman in red with an scRGB alpha of 0.3, so it
                    // stays faint behind the page content.
                    FormattedText text = new FormattedText(message, CultureInfo.CurrentCulture,
                                                           FlowDirection.LeftToRight, new Typeface("Times New Roman"),
                                                           84, new SolidColorBrush(Color.FromScRgb(0.3f, 1, 0, 0)),
                                                           VisualTreeHelper.GetDpi(this).PixelsPerDip);

                    double myDiag = Math.Sqrt(width * width + height * height);
                    // The angle is the slope of the page diagonal, negated so the text rises from
                    // bottom-left to top-right. For an 800 by 600 page, the diagonal is 1000 and
                    // asin(0.6) is about 36.87 degrees, giving -36.87.
                    RotateTransform rtfm = new RotateTransform(-Math.Asin(height / myDiag) * 180 / Math.PI,
                                                               width / 2, height / 2);
                    dc.PushTransform(rtfm);

                    // This centres the unrotated text box on the page. The rotation pivots about
                    // the same centre, so the text stays centred after rotating.
                    double tx = (width - text.Width) / 2;
                    double ty = (height - text.Height) / 2;
                    dc.DrawText(text, new Point(tx, ty));

                    // Pop removes the rotation pushed above.
                    dc.Pop();

                    dc.Close();
                }
            }
        }
        #endregion
        #region Public Class 

        /// <summary>
        /// Watermark class that embellishes the printed document with the watermark draked in the UI.
        /// </summary>
        public class Watermark : UIElement
        {
            private readonly VisualCollection _visuals;

            public Watermark(double width, double height, string message)
            {
                // The collection parents the visual to this element. GetVisualChild and
                // VisualChildrenCount must read this same collection for the watermark to render.
                _visuals = new VisualCollection(this);
                WatermarkVisual wmarkvisual = new WatermarkVisual(width, height, message);
                _visuals.Add(wmarkvisual);
            }

            protected override Visual GetVisualChild(int index)
            {
                return _visuals[index];
            }

            protected override int VisualChildrenCount
            {
                get { return _visuals.Count; }
            }
        }
        #endregion

        #region Public Class Methods 

        /// <summary>
        /// Factory method to create a watermark for embellishing the Print document.
        /// By having this function, the client is isolated from the concrete class.
        /// </summary>
        /// <param name="width">The width of the print page including the margin</param>
        /// <param name="height">The height of the print pag including the margin</param>
        /// <param name="message">The message that should be printed as the watermark.</param>
        /// <returns>An instance of the watermark class</returns>
        public static Watermark CreateWatermark(double width, double height, string message)
        {
            return new Watermark(width, height, message);
        }

        #endregion
    }
}
