/*
 * Prints one image on a single page, fitted and centred inside a margin frame, with up to four
 * blocks of title lines at the page corners. A caller constructs it with the image's size, adds
 * titles with AddTitle, then calls ShowDialog. Only when the user confirms does InitializePrinter
 * measure the font, read the printable area and compute the margins, fit scale and fitted size.
 * Print and the public properties read those values later. Because title heights feed into the
 * margins at ShowDialog time, titles should be added first. Print then draws the frame, the titles
 * and the scaled image into one DrawingVisual and sends it to the chosen printer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public class ImageSourcePrinter
    {
        /// <summary>
        /// Font size handed to every FormattedText, so it sets both the drawn text size and the
        /// line spacing stored in m_FontHeight.
        /// </summary>
        private const double FONT_SIZE = 10.0;
        private readonly PrintDialog m_Printer;
        private readonly double m_ImageWidth;
        private readonly double m_ImageHeight;
        /// <summary>
        /// Set by ShowDialog; while false, Print returns without drawing and the layout fields stay
        /// at zero.
        /// </summary>
        private bool m_Printing;

        private double m_PageWidth;
        private double m_PageHeight;       

        /// <summary>
        /// Image size after scaling by m_ImageAspectRatio to fit the frame; these are what the
        /// public ImageWidth and ImageHeight return.
        /// </summary>
        private double m_FitImageWidth;
        private double m_FitImageHeight;

        private Thickness m_PageMargins;
        private Thickness m_ImageMargins;
        /// <summary>
        /// Gap kept between the margin box and its contents, also added to each title band's
        /// height.
        /// </summary>
        private double m_ImageMarginOffset;
        private double m_ImageAspectRatio;

        private Typeface m_FontTypefaceNormal;
        private Typeface m_FontTypefaceBold;
        private double m_FontHeight;

        private List<string> m_TopLeftTitleList = new List<string>();
        private List<string> m_TopRightTitleList = new List<string>();
        private List<string> m_BottomLeftTitleList = new List<string>();
        private List<string> m_BottomRightTitleList = new List<string>();

        private Typeface GetTypefaceNormal()
        {
            return new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal); ;
        }

        private Typeface GetTypefaceBold()
        {
            return new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Bold, FontStretches.Normal); ;
        }

        private FormattedText GetFormattedTextNormal(string text)
        {
            return new FormattedText(text, CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight, m_FontTypefaceNormal, 
                FONT_SIZE, Brushes.Black, null, 
                TextFormattingMode.Ideal, GetPixelsPerDip());
        }

        /// <summary>
        /// Fixed at 1, so text is measured and drawn at one pixel per device-independent unit
        /// regardless of the display.
        /// </summary>
        double GetPixelsPerDip()
        {
            return 1;
        }

        private FormattedText GetFormattedTextBold(string text)
        {
            return new FormattedText(text, CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight, m_FontTypefaceBold, 
                FONT_SIZE, Brushes.Black, null, 
                TextFormattingMode.Ideal, GetPixelsPerDip());
        }        

        /// <summary>
        /// Height of the top title band is the longer of the two top lists in lines, times
        /// m_FontHeight, plus m_ImageMarginOffset. With no top titles it is 0, so no band or
        /// separator is reserved. Example: 2 left and 3 right lines give 3 * m_FontHeight +
        /// m_ImageMarginOffset.
        /// </summary>
        private double GetTopTitlesHeight()
        {
            if(TopTitlesExists()) return Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) * m_FontHeight + m_ImageMarginOffset;
            return 0;
        }

        /// <summary>
        /// Unlike the top band, this adds m_ImageMarginOffset even when both bottom lists are
        /// empty.
        /// </summary>
        private double GetBottomTitlesHeight()
        {
            return Math.Max(m_BottomLeftTitleList.Count, m_BottomRightTitleList.Count) * m_FontHeight + m_ImageMarginOffset;
        }

        /// <summary>
        /// Picks the title with the most characters and returns its width in the normal typeface;
        /// an empty list measures the empty string and gives 0. The right-hand blocks use this
        /// width to place their shared left edge.
        /// </summary>
        private double GetMaxWidthOfTitles(List<string> titles)
        {
            string longestTitle = "";
            foreach (string title in titles)
            {
                if (title.Length > longestTitle.Length) longestTitle = title;
            }

            return GetFormattedTextNormal(longestTitle).Width;
        }

        private double GetTopRightTitlesMaxWidth()
        {
            return GetMaxWidthOfTitles(m_TopRightTitleList);
        }

        private double GetBottomRightTitlesMaxWidth()
        {
            return GetMaxWidthOfTitles(m_BottomRightTitleList);
        }


        private bool TopTitlesExists()
        {
            return Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) > 0;
        }

        /// <summary>
        /// Must run after all titles are added and after the dialog has chosen a printer, since it
        /// reads both the title lists and PrintableAreaWidth/Height.
        /// </summary>
        private void InitializePrinter()
        {
            m_FontTypefaceNormal = GetTypefaceNormal();
            m_FontTypefaceBold = GetTypefaceBold();

            // The height of a one-line text in the normal face serves as the spacing for every
            // title row.
            m_FontHeight = GetFormattedTextNormal("A").Height;

            m_PageWidth = m_Printer.PrintableAreaWidth;
            m_PageHeight = m_Printer.PrintableAreaHeight;           

            m_ImageMarginOffset = DpiTools.InToDiu(0.1);
            // Thickness takes left, top, right, bottom, so the left page margin is 0.6 inch and
            // the others 0.4 inch, each converted by DpiTools.InToDiu.
            m_PageMargins = new Thickness(DpiTools.InToDiu(0.6), DpiTools.InToDiu(0.4),
                DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4));

            // The image area sits inside the page margins by m_ImageMarginOffset on every side and
            // is pushed further in at top and bottom by the title bands.
            m_ImageMargins = new Thickness(
                m_PageMargins.Left + m_ImageMarginOffset,
                m_PageMargins.Top + m_ImageMarginOffset + GetTopTitlesHeight(),
                m_PageMargins.Right + m_ImageMarginOffset,
                m_PageMargins.Bottom + m_ImageMarginOffset + GetBottomTitlesHeight());

            double frameWidth = m_PageWidth - (m_ImageMargins.Left + m_ImageMargins.Right);
            double frameHeight = m_PageHeight - (m_ImageMargins.Top + m_ImageMargins.Bottom);

            // The factor from DrawingTools.AspectRatioFactor scales both image dimensions equally,
            // so the fitted image keeps its proportions.
            m_ImageAspectRatio = DrawingTools.AspectRatioFactor(frameWidth, frameHeight, m_ImageWidth, m_ImageHeight);
            m_FitImageWidth = m_ImageWidth * m_ImageAspectRatio;
            m_FitImageHeight = m_ImageHeight * m_ImageAspectRatio;                                                
        }

        /// <summary>
        /// Outlines the page-margin rectangle as a closed polygon and, when top titles exist, draws
        /// a separator across it at the bottom of the top title band.
        /// </summary>
        private void DrawMarginBox(DrawingContext drawingContext)
        {

            Pen pen = new Pen(Brushes.Black, 1.0);
            Point[] boundaries = new Point[4];

            boundaries[0] = new Point(m_PageMargins.Left, m_PageMargins.Top);
            boundaries[1] = new Point(m_PageWidth - m_PageMargins.Right, m_PageMargins.Top);
            boundaries[2] = new Point(m_PageWidth - m_PageMargins.Right, m_PageHeight - m_PageMargins.Bottom);
            boundaries[3] = new Point(m_PageMargins.Left, m_PageHeight - m_PageMargins.Bottom);

            drawingContext.DrawPolygon(boundaries, true, pen, null, true);

            if (TopTitlesExists())
            {
                Point sTitlesLineStart = new Point(m_PageMargins.Left, m_PageMargins.Top + GetTopTitlesHeight());
                Point sTitlesLineEnd = new Point(m_PageWidth - m_PageMargins.Right, m_PageMargins.Top + GetTopTitlesHeight());

                drawingContext.DrawLine(pen, sTitlesLineStart, sTitlesLineEnd);

            }
        }

        private void DrawTitles(DrawingContext drawingContext)
        {
            DrawTopLeftTitles(drawingContext);
            DrawTopRightTitles(drawingContext);
            DrawBottomLeftTitles(drawingContext);
            DrawBottomRightTitles(drawingContext);
        }

        /// <summary>
        /// The first top-left line is drawn bold as a heading and the rest in the normal face;
        /// lines run downward from half an offset below the top margin.
        /// </summary>
        private void DrawTopLeftTitles(DrawingContext drawingContext)
        {
            if (m_TopLeftTitleList.Count == 0) return;

            double x = m_PageMargins.Left + m_ImageMarginOffset;
            double y = m_PageMargins.Top + m_ImageMarginOffset/2;

            for (int i = 0; i < m_TopLeftTitleList.Count; i++)
            {
                if(i == 0)
                    drawingContext.DrawText(new Point(x, y), GetFormattedTextBold(m_TopLeftTitleList[i]));
                else
                    drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_TopLeftTitleList[i]));
                y += m_FontHeight;
            }
        }

        private void DrawTopRightTitles(DrawingContext drawingContext)
        {
            if (m_TopRightTitleList.Count == 0) return;

            // Places the block so its longest line, as measured, ends m_ImageMarginOffset plus the
            // left page margin before the page's right edge; every line shares this x.
            double x = m_PageWidth - m_PageMargins.Left - m_ImageMarginOffset - GetTopRightTitlesMaxWidth();
            double y = m_PageMargins.Top + m_ImageMarginOffset/2;

            for (int i = 0; i < m_TopRightTitleList.Count; i++)
            {
                drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_TopRightTitleList[i]));
                y += m_FontHeight;
            }

        }

        private void DrawBottomLeftTitles(DrawingContext drawingContext)
        {
            if (m_BottomLeftTitleList.Count == 0) return;

            double x = m_PageMargins.Left + m_ImageMarginOffset;
            // Bottom blocks start one line above the bottom margin and step upward, iterating the
            // list backwards so the last added title sits lowest and the lines still read in added
            // order.
            double y = m_PageHeight - m_PageMargins.Bottom - m_FontHeight - m_ImageMarginOffset/2;

            for (int i = m_BottomLeftTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_BottomLeftTitleList[i]));
                y -= m_FontHeight;
            }

        }

        private void DrawBottomRightTitles(DrawingContext drawingContext)
        {
            if (m_BottomRightTitleList.Count == 0) return;

            double x = m_PageWidth - m_PageMargins.Left - m_ImageMarginOffset - GetBottomRightTitlesMaxWidth();
            double y = m_PageHeight - m_PageMargins.Bottom - m_FontHeight - m_ImageMarginOffset/2;

            for (int i = m_BottomRightTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_BottomRightTitleList[i]));
                y -= m_FontHeight;
            }

        }



        public ImageSourcePrinter(double imageWidth, double imageHeight)
        {
            m_ImageWidth = imageWidth;
            m_ImageHeight = imageHeight;
            m_Printer = new PrintDialog();
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog; that result gates both layout and
        /// printing.
        /// </summary>
        public bool ShowDialog()
        {
            m_Printing = m_Printer.ShowDialog() == true;
            if (m_Printing)
            {
                InitializePrinter();
            }                                

            return m_Printing;
        }

        /// <summary>
        /// TitleType values other than the four corners fall through the switch, and the title is
        /// dropped.
        /// </summary>
        public void AddTitle(string title, TitleType titleType)
        {
            switch (titleType)
            {
                case TitleType.TopLeft:
                    m_TopLeftTitleList.Add(title);
                    break;
                case TitleType.TopRight:
                    m_TopRightTitleList.Add(title);
                    break;
                case TitleType.BottomLeft:
                    m_BottomLeftTitleList.Add(title);
                    break;
                case TitleType.BottomRight:
                    m_BottomRightTitleList.Add(title);
                    break; 
            }
        }

        /// <summary>
        /// Frame and titles are drawn before the image, so the image paints over anything of theirs
        /// it overlaps.
        /// </summary>
        public void Print(ImageSource image)
        {
            if (!m_Printing) return;
            
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {                 
                drawingContext.PushOpacityMask(Brushes.White);                           

                DrawMarginBox(drawingContext);
                DrawTitles(drawingContext);

                // Centres the fitted image in the space between the image margins. Example: page
                // width 800, image margins left 60 and right 40, and fitted width 500 give 60 +
                // (800 - 500 - 60 - 40) / 2 = 160.
                double xOffset = m_ImageMargins.Left + (m_PageWidth - m_FitImageWidth - m_ImageMargins.Left - m_ImageMargins.Right)/2;
                double yOffset = m_ImageMargins.Top + (m_PageHeight - m_FitImageHeight - m_ImageMargins.Top - m_ImageMargins.Bottom)/2;
                Rect rect = new Rect(0, 0, m_FitImageWidth, m_FitImageHeight);

                // The rectangle is built at the origin and moved to the centred offset by a pure
                // translation matrix.
                rect.Transform(new Matrix(1, 0, 0, 1, xOffset, yOffset));                                

                drawingContext.DrawImage(image, rect);
            }

            // The string is the print job description passed to PrintVisual.
            m_Printer.PrintVisual(drawingVisual, "DXF Drawing");
            
        }

        /// <summary>
        /// Fitted sizes and the scale factor stay 0 until ShowDialog has returned true.
        /// </summary>
        public double ImageHeight
        {
            get { return m_FitImageHeight; }
        }

        public double ImageWidth
        {
            get { return m_FitImageWidth; }
        }

        public double ImageAspectRatio
        {
            get{ return m_ImageAspectRatio; }
        }



    }
}
