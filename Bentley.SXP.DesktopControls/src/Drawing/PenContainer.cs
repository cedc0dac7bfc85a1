/*
 * Caches WPF pens keyed by line style, width, scale and color, so repeated requests for one
 * combination return one shared Pen object; it also owns the background brush. AddPen goes through
 * GetPen, which checks the last created pen, then the sorted cache, and only then calls CreatePen.
 * CreatePen builds a frozen brush, a pixel thickness and a scaled dash pattern, and records the
 * pen and its LineWidth under the same key. ReAssignPenThickness later rescales every cached pen
 * from that recorded width, and PrintingMode picks the color conversion for new pens.
 */
using System.Collections.Generic;
using System.Windows.Media;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    ///  Manage all pen objects for the application in one place
    ///  by keeping a list of pens
    /// </summary>
    public class PenContainer
    {
        /// <summary>
        /// Keys come from BuildPenID, and each entry has a matching entry in m_LineWidths because
        /// CreatePen adds the two together.
        /// </summary>
        private SortedList<string, Pen> m_PenList = new SortedList<string, Pen>();
        private SortedList<string, LineWidth> m_LineWidths = new SortedList<string, LineWidth>();
        /// <summary>
        /// Starts as white while the brush starts null; the brush only matches this color once
        /// SetBackgroungColor runs.
        /// </summary>
        private RGBAColor m_backgroungColor = RGBAColor.White;

        private const double LINE_WIDTH_DEFAULT = 1.0;
        private const double LINE_WIDTH_HEAVY = 2.0;

        /// <summary>
        /// Shortcut to the most recently created pen, which GetPen compares against before
        /// searching the list.
        /// </summary>
        private string m_CurrentPenID;
        private Pen m_CurrentPen; 
        private Brush m_backgroungBrush;
        
        private bool m_PrintingMode;

        private Pen GetPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            string penID = BuildPenID(lineStyle, lineWidth, lineScale, color);

            // The list lookup alone would find the same pen; this check only skips that lookup
            // when the last created pen is asked for again.
            if (this.m_CurrentPenID == penID) return this.m_CurrentPen;
            if (this.m_PenList.TryGetValue(penID, out Pen pen)) return pen;

            // Reached only on a miss, so the Add calls in CreatePen never meet a duplicate key.
            return CreatePen(lineStyle, lineWidth, lineScale, color);
        }

        private Brush GetBackgroungBrush()
        {
            if(this.m_backgroungBrush != null) return this.m_backgroungBrush;

            // With no brush set yet, the first read builds a black brush and records black as the
            // background color, replacing the initial white.
            SetBackgroungColor(RGBAColor.Black);
            return this.m_backgroungBrush;
        }

        private Pen GetTextGeometryPen()
        {
            // Goes through the cache, so every call after the first returns the same dark red
            // solid pen.
            return GetPen(LineStyles.Solid, LineWidth.Default, 1.0, RGBAColor.DarkRed);
        }

        private double GetPenWidth(string penKey)
        {
            LineWidth lw = LineWidth.Default;
            // Keys here come from m_PenList, and both lists gain keys together, so the lookup
            // finds the recorded width. A miss would leave lw at the enum's default value.
            this.m_LineWidths.TryGetValue(penKey, out lw);
            // Heavy gives a factor of 2, and Default or any other value gives 1, before the
            // caller's multiplier is applied.
            switch (lw)
            {
                case LineWidth.Default:
                {
                    return LINE_WIDTH_DEFAULT;
                }
                case LineWidth.Heavy:
                {
                    return LINE_WIDTH_HEAVY;
                }
                default:
                {
                    return LINE_WIDTH_DEFAULT;
                }
            }
        }

        /// <summary>
        /// Uses the same factor mapping as GetPenWidth, converted through DpiTools.DiuToPixel for
        /// the initial pen thickness.
        /// </summary>
        private double GetLineWidthPixels(LineWidth lineWidth)
        {
            switch (lineWidth)
            {
                case LineWidth.Default:
                    {
                        return DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT);
                    }
                case LineWidth.Heavy:
                    {
                        return DpiTools.DiuToPixel(LINE_WIDTH_HEAVY);
                    }
                default:
                    {
                        return DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT);
                    }
            }
        }

        private System.Windows.Media.DashStyle GetDashStyle(LineStyles lineStyle, double lineScale)
        {
            // CreatePen passes lineScale divided by thickness, and WPF measures dashes in
            // multiples of pen thickness, so thickness cancels out. Drawn dash lengths come out as
            // pattern value times lineScale times DiuToPixel(1) for any width, until
            // ReAssignPenThickness changes the thickness.
            double scale = lineScale * DpiTools.DiuToPixel(1);

            switch (lineStyle)
            {
                case LineStyles.Solid:
                    {
                        return DashStyles.Solid;
                    }
                case LineStyles.Dotted:
                    {

                        // Values alternate dash and gap with offset 0. For example, if scale were
                        // 1 this draws 5 on, 2 off, 1 on, 2 off.
                        return new DashStyle(new[] {5 * scale, 2 * scale, 1 * scale, 2 * scale}, 0);
                    }
                case LineStyles.DashDotDot:
                    {

                        return new DashStyle(new[] {5 * scale, 2 * scale, 1 * scale, 2 * scale, 1 * scale, 2 * scale},
                            0);
                    }
                case LineStyles.Dashed:
                    {

                        return new DashStyle(new[] {5 * scale, 5 * scale}, 0);
                    }
                case LineStyles.DottedSpaced:
                    {
                        return new DashStyle(new[] {1 * scale, 2 * scale}, 0);
                    }
                default:
                    {
                        return DashStyles.Solid;
                    }
            }
        }

        private void SetBackgroungColor(RGBAColor backgroungColor)
        {
            // Skips the rebuild only when the color is unchanged and a brush already exists, which
            // lets GetBackgroungBrush create a brush even for a color equal to the stored one.
            if (this.m_backgroungColor.Equals(backgroungColor) && this.m_backgroungBrush != null) return;
            m_backgroungColor = backgroungColor;
            this.m_backgroungBrush =
                new SolidColorBrush(Color.FromArgb(backgroungColor.alpha, backgroungColor.red, backgroungColor.green,
                    backgroungColor.blue));
        }

        private string BuildPenID(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            // Joins all seven parts with a bar, so each distinct combination gets its own key,
            // such as Solid|Default|1 followed by the four color channel numbers.
            return lineStyle.ToString() + "|" + lineWidth.ToString() + "|" + lineScale.ToString() + "|" +
                   color.alpha.ToString() + "|" + color.red.ToString() + "|" + color.green.ToString() + "|" +
                   color.blue.ToString();
        }

        private Color PenColorToMediaColor(RGBAColor penColor)
        {
            // Printing mode is not part of the pen key, so pens cached before the mode changes
            // keep the color they were created with.
            if(this.m_PrintingMode == true)
            {
                return DrawingTools.PenColorToMediaColorOverWhiteBackground(penColor);
            }
            else
            {
                return DrawingTools.PenColorToMediaColor(penColor);
            }
        }

        private Pen CreatePen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            // create new pen
            SolidColorBrush brush = new SolidColorBrush(PenColorToMediaColor(color));
            // Freezing makes the brush read-only. The Pen itself stays unfrozen, so
            // ReAssignPenThickness can still change its Thickness.
            brush.Freeze();

            double thickness = GetLineWidthPixels(lineWidth);

            Pen CreatedPen = new Pen(brush, thickness);

            // Flat caps end strokes exactly at their endpoints, without extending past them.
            CreatedPen.StartLineCap = PenLineCap.Flat;
            CreatedPen.EndLineCap = PenLineCap.Flat;
            
            CreatedPen.DashStyle = GetDashStyle(lineStyle, lineScale / thickness);

            // Rebuilds the same key that GetPen used, makes this pen the current shortcut, and
            // records its width for later rescaling.
            this.m_CurrentPenID = BuildPenID(lineStyle, lineWidth, lineScale, color);
            this.m_CurrentPen = CreatedPen;
            m_PenList.Add(this.m_CurrentPenID, this.m_CurrentPen);

            this.m_LineWidths.Add(this.m_CurrentPenID, lineWidth);

            return this.m_CurrentPen;
        }

        /// <summary>
        ///  Return the pen to use for a specified linestyle, width, color.
        /// </summary>
        public Pen AddPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            // Returns an existing cached pen when one matches, and only creates and stores a new
            // one otherwise.
            return GetPen(lineStyle, lineWidth, lineScale, color);
        }

        /// <summary>
        /// Return the backgroung Brush used in the model DrawingImage
        /// </summary>
        public Brush BackgroungBrush
        {
            get { return this.GetBackgroungBrush(); }
        }
        

        /// <summary>
        /// Return the text geometry Pen used to display the controlpoints of edittable text
        /// </summary>
        public Pen TextGeometryPen
        {
            get { return this.GetTextGeometryPen(); }
        }

        /// <summary>
        /// Return or define the pen backgroung color used in the model DrawingImage
        /// </summary>
        public RGBAColor BackgroungColor
        {
            set { this.SetBackgroungColor(value); }

            get { return this.m_backgroungColor; }
        }

        #region Printing Pens

        /// <summary>
        /// Printing Mode - Switch to enable Printing Mode 
        /// When in Printing Mode pen will be created over a white background
        /// </summary>
        ///  This mode is helpful to avoid adjusting darker pen colors to contrast with a solid white background as model's viewport background is black      
        public bool PrintingMode
        {
            // Affects only pens created after the change; there is no getter.
            set { this.m_PrintingMode = value; }
        }

        #endregion

        public void ReAssignPenThickness(double thickness)
        {
            foreach (var pair in m_PenList)
            {
                // Sets every cached pen to thickness times 1 or 2 from its recorded width:
                // thickness 1.5 gives 1.5 for Default pens and 3 for Heavy. Unlike CreatePen this
                // skips DiuToPixel, and dash lengths, being relative to thickness, grow or shrink
                // with it.
                pair.Value.Thickness = thickness * this.GetPenWidth(pair.Key);
            }
        }
    }
}
