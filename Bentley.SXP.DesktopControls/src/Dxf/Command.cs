/*
 * Holds one drawing element read for DXF output: its mode, its layer, its line and dimension
 * styling, its text font settings and an ordered list of vertices. The main constructor copies
 * styling from a CommandAttributes value and scales the dimension size by the matrix flip point.
 * Vertices are then appended with VertexAdd and may be shifted with OffsetVertexes. GetLimits
 * builds a bounding box around each vertex, widened by radii for circles and arcs and by an
 * estimate of the text beside it. For dimension elements it also merges in the bounds of a
 * TDrawDimension built from each vertex pair. The text, arrow-head and dimension helpers derive
 * their sizes from the stored font size, zoom factor and arrow settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;
using General.Core.Drawing;
using System.Diagnostics.CodeAnalysis;
using General.Core;
using Bentley.LorneRia.DesktopControls.Drawing;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// wrapper of DXF command
    /// </summary>
    public
        class Command
    {
        #region Privates

        /// <summary>
        /// Returned unchanged through LateralArrowHeadSizeFactor; nothing in this class applies it.
        /// </summary>
        private const double LATERAL_ARROW_HEAD_SIZE_FACTOR = 3.236;

        private readonly
            string
                m_Layer;

        private readonly
            string
                m_LayerGroup;

        private readonly
            LineStyles
                m_LineStyle;

        private readonly
            LineWidth m_LineWidth;

        private readonly
            double m_lineScale;

        private readonly
            double
                m_ArrowHeadSize;

        /// <summary>
        /// The only styling field that stays writable. The constructor stores it already scaled by
        /// the flip point, while the DimSize setter stores a new value as given, without that
        /// scaling.
        /// </summary>
        private
            double m_DimSize;

        private readonly
            DimStyles
                m_DimStyle;

        private readonly
            double
                m_TextFontSize;

        private readonly
            double
                m_TextZoomFactor;

        private readonly
            FontFamily
                m_TextFont;

        private readonly
            FontStyles
                m_TextFontStyle;

        private readonly
            FontDecoration
                m_TextFontDecoration;

        private readonly
            FontWeights
                m_TextFontWeights;

        private readonly
            int m_GroupID;

        private readonly
            int
                m_ID;

        /// <summary>
        /// Element kind; decides how vertex radii widen the bounds and whether dimension bounds are
        /// added in GetLimits.
        /// </summary>
        private readonly
            Element
                m_Mode;

        private readonly
            int
                m_Block;

        /// <summary>
        /// Multiplier applied on top of the clamped arrow-head size by GetArrowHeadSizeWithFactor;
        /// the two-argument constructor leaves it 0.
        /// </summary>
        private readonly
            double
                m_ArrowheadFactor;

        /// <summary>
        /// Ordered vertex list; for dimension elements the vertices are read in consecutive pairs
        /// (0,1), (2,3) and so on.
        /// </summary>
        private
            List<TVertex>
                m_Vertexes = new List<TVertex>();

        #region Privates

        private
            double
                GetCharacterWidthFactor(
                )
        {
            // Rough width of one character, taken as 40% of the text height instead of measuring
            // glyphs. Example: a text height of 2.5 gives 1.0 per character.
            return GetTextHeight() * 0.4;
        }

        private double
                GetArrowHeadSize(
                double maxLenght
                )
        {
            double                arrowHeadsize;
            arrowHeadsize = m_ArrowHeadSize;

            // A maxLenght below MathEx.ZERO means no limit, so the configured size is returned
            // unclamped.
            if (maxLenght < MathEx.ZERO)
            {
                return
                        arrowHeadsize;
            }

            // Otherwise the head may take at most 40% of the given length. Example: a size of 5 on
            // a length of 10 is clamped to 4.
            if (arrowHeadsize > maxLenght * 0.4)
            {
                arrowHeadsize = maxLenght * 0.4;
            }

            return arrowHeadsize;
        }

        private double GetArrowHeadSize()
        {
            // Passes 0 as the length, so the result is the unclamped size only when 0 is below
            // MathEx.ZERO; otherwise the 40% rule applies to a length of 0.
            return GetArrowHeadSize(0);
        }

        private
            double
                GetTextFontSize(
                )
        {
            // Effective text height is the stored font size times the zoom factor, e.g. 2.5 × 2
            // gives 5. GetTextHeight, TextfontSize, GetTextWidth and the character-width estimate
            // all use it.
            return m_TextFontSize * m_TextZoomFactor;
        }

        private void SetDimSize(double value)
        {
            m_DimSize = value;
        }

        private
        double
                GetVertexOffsetPointX(
                TVertex v
                )
        {
            double
                result;

            result = 0;

            // Circles, arcs and arrow arcs reach sideways by their radius; every other mode adds
            // nothing, so only the location itself counts.
            if ((m_Mode == Element.Circles || m_Mode == Element.Arcs || m_Mode == Element.ArrowArcs))
            {
                result = v.Radius;
            }

            return result;
        }

        private
            double
                GetVertexOffsetPointY(
                TVertex v
                )
        {
            double result;

            result = 0;

            if ((m_Mode == Element.Circles || m_Mode == Element.Arcs))
            {
                result = v.Radius;
            }

            // Arrow arcs use the second radius vertically, so their horizontal and vertical reach
            // can differ.
            if (m_Mode == Element.ArrowArcs)
            {
                result = v.Radius2;
            }

            return result;
        }

        private
        double
                GetVertexTextHeightForYMaximos(TVertex v
                )
        {
            double
                result;

            Texts vertexTexts;

            result = 0;

            vertexTexts = v.Texts;

            if (vertexTexts.Count > 0)
            {
                // Only the first text's vertical justification is used. Extra height above the
                // anchor is none for Bottom, half the text height for Center and the full height
                // for Top; any other value adds nothing.
                switch (vertexTexts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.Bottom:
                        result = 0;
                        break;
                    case VerticalTextAlignment.Center:
                        result = GetTextHeight() / 2;
                        break;
                    case VerticalTextAlignment.Top:
                        result = GetTextHeight();
                        break;
                }
            }

            return result;
        }

        private
        double
            GetVertexTextHeightForYMinimos(
                TVertex v
            )
        {
            double
                result;

            Texts
            vertexTexts;

            result = 0;

            vertexTexts = v.Texts;

            if (vertexTexts.Count > 0)
            {
                // Mirror of the maximum case for the extent below the anchor: the full height for
                // Bottom, half for Center, none for Top.
                switch (vertexTexts[0].VerticalJustification)
                {
                    case VerticalTextAlignment.Bottom:
                        result = GetTextHeight();
                        break;
                    case VerticalTextAlignment.Center:
                        result = GetTextHeight() / 2;
                        break;
                    case VerticalTextAlignment.Top:
                        result = 0;
                        break;
                }
            }

            return result;
        }

        private double
                GetVertexTextWidthForXMaximos(
                TVertex v
                )
        {
            // Left-aligned text runs to the right of the anchor, so its estimated width raises the
            // maximum x. Example: height 2 gives 0.8 per character, so a 10-character left-aligned
            // text adds 8.
            return v.MaxTextLengthAlignedAtLeft * GetCharacterWidthFactor();
        }

        private double
        GetVertexTextWidthForXMinimum(
                TVertex v
        )
        {
            // Right-aligned text runs to the left, so it lowers the minimum x; centered text
            // counts half its length on both sides.
            return v.MaxTextLengthAlignedAtRight * GetCharacterWidthFactor();
        }

        private RLimits
                GetCommnadLimits()
        {
            // Seeded with double.PositiveInfinity before any vertex is merged; with no vertices
            // that seed is returned as is.
            RLimits result = new RLimits(double.PositiveInfinity);
            {
                int i = 0;
                xyz p;

                for (; i < m_Vertexes.Count; i++)
                {
                    // Upper corner: the location plus the radius offset plus the text extent to
                    // the right and above; z is taken from the location unchanged.
                    p = new xyz(m_Vertexes[i].Location.x + GetVertexOffsetPointX(m_Vertexes[i]) + GetVertexTextWidthForXMaximos(m_Vertexes[i]),
                                m_Vertexes[i].Location.y + GetVertexOffsetPointY(m_Vertexes[i]) + GetVertexTextHeightForYMaximos(m_Vertexes[i]),
                                m_Vertexes[i].Location.z);

                    result.UpdateMax(p);

                    // Lower corner: the location minus the same kinds of offsets to the left and
                    // below.
                    p = new xyz(m_Vertexes[i].Location.x - GetVertexOffsetPointX(m_Vertexes[i]) - GetVertexTextWidthForXMinimum(m_Vertexes[i]),
                                m_Vertexes[i].Location.y - GetVertexOffsetPointY(m_Vertexes[i]) - GetVertexTextHeightForYMinimos(m_Vertexes[i]),
                                m_Vertexes[i].Location.z);
                    result.UpdateMin(p);
                }
            }
            return result;
        }

        private
        RLimits
                CalculateDimensionLimits(
                RLimits result
                )
        {
            // Non-dimension elements keep the vertex box unchanged.
            if (m_Mode != Element.Dim)
            {
                return result;
            }

            {
                int
                    i = 0;

                TVertex
                    v1,
                    v2;

                // Vertices are taken in pairs. With an odd count the last vertex adds nothing
                // here, though it already counted in the vertex box.
                for (; i < m_Vertexes.Count / 2; i++)
                {
                    v1 = m_Vertexes[i * 2];
                    v2 = m_Vertexes[i * 2 + 1];

                    // Each pair is laid out as a dimension in the first quadrant, so the box grows
                    // to whatever TDrawDimension.Bounds reports.
                    TDrawDimension
                    d = new TDrawDimension(this, v1, v2, GraphQuadrant.QuadrantI);
                    RLimits dl = d.Bounds;

                    // Each corner is passed to both UpdateMin and UpdateMax, so the union holds
                    // whichever corner is the smaller.
                    result.UpdateMin(dl.Max);
                    result.UpdateMax(dl.Max);
                    result.UpdateMin(dl.Min);
                    result.UpdateMax(dl.Min);
                }
            }
            return result;
        }

        private TVertex[]
                GetArrayOfVertexes()
        {
            // Returns a new array, so resizing or reordering it does not touch the stored list.
            return m_Vertexes.ToArray();
        }

        private
        xyz[]
                GetArrayOfVertexLocations(
                )
        {
            xyz[] result;
            // Locations only, in vertex order; an empty list gives an empty array.
            result = new xyz[m_Vertexes.Count];

            for (int i = 0; i < m_Vertexes.Count; i++)
            {
                result[i] = m_Vertexes[i].Location;
            }

            return result;
        }

        private xyz
        Minimum(
            xyz p1,
            xyz p2
        )
        {
            // Component-wise minimum; Maximum below does the same with Math.Max.
            return new xyz(Math.Min(p1.x, p2.x),
                Math.Min(p1.y, p2.y),
                Math.Min(p1.z, p2.z));
        }

        private xyz
        Maximum(
            xyz p1,
            xyz p2
        )
        {
            return new xyz(Math.Max(p1.x, p2.x),
                Math.Max(p1.y, p2.y),
                Math.Max(p1.z, p2.z));
        }

        private RGBAColor GetVertexColor()
        {
            // The first vertex's pen color stands for the whole element; Black is used when there
            // are no vertices.
            if (m_Vertexes.Count > 0)
            {
                return m_Vertexes[0].PenColor;
            }
            return RGBAColor.Black;
        }

        private double TransformDimSize(double dimSize, System.Windows.Point flipPoint)
        {
            // Multiplying by both flip components reverses the sign when exactly one of them is
            // negative: with (−1, 1) a size of 5 becomes −5, and with (−1, −1) it stays 5.
            return dimSize * flipPoint.X * flipPoint.Y;
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Copies every styling value from the attributes; only the dimension size is transformed,
        /// using the flip point of the matrixes.
        /// </summary>
        public Command(Element mode, int block, Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
            m_Mode = mode;
            m_GroupID = attributes.GroupID;
            m_Layer = attributes.Layer;
            m_LayerGroup = attributes.LayerGroup;
            m_LineStyle = attributes.LineStyle;
            m_LineWidth = attributes.LineWidth;
            m_lineScale = attributes.LineScale;
            m_ArrowHeadSize = attributes.ArrowHeadSize;
            m_DimStyle = attributes.DimStyle;
            m_ID = attributes.CommandId;
            m_DimSize = TransformDimSize(attributes.DimSize, matrixes.FlipPoint);
            m_TextFontSize = attributes.TextFontSize;
            m_TextZoomFactor = attributes.TextZoomFactor;
            m_TextFont = attributes.TextFont;
            m_TextFontStyle = attributes.TextFontStyle;
            m_TextFontDecoration = attributes.TextFontDecoration;
            m_TextFontWeights = attributes.TextFontWeights;
            m_Block = block;
            m_ArrowheadFactor = arrowHeadFactor;
        }

        /// <summary>
        /// Special contructor to be used for two points circle
        /// </summary>
        /// <param name="mode">Element type (2 points circle)</param>
        /// <param name="groupID">Command ID</param>       
        public Command(Element mode, int groupID)
        {
            // Only the mode and group ID are set. Layer strings stay null and sizes, zoom and
            // arrow factor stay 0, so text height and factored arrow sizes come out as 0.
            m_Mode = mode;
            m_GroupID = groupID;
        }
        #endregion Constructor

        #region Publics

        /// <summary>
        /// Method for adding a vertex to polygon
        /// </summary>
        /// <param name="v">the vertex</param>
        /// <remarks>
        /// <para>No modification bit is set.</para>
        /// </remarks>
        public void VertexAdd(TVertex v)
        {
            // Appends in order and keeps duplicates; dimension pairing depends on this order.
            m_Vertexes.Add(v);
        }

        /// <summary>
        /// Method to get geometric center point of polygon
        /// </summary>
        /// <param name="x">center x</param>
        /// <param name="y">center y</param>       
        public void GetCenterPoint(out double x, out double y)
        {
            RLimits
            limits;

            // Uses the full limits, so radii, text extents and dimension bounds all move the
            // center.
            limits = GetLimits();

            x = (limits.Min.x + limits.Max.x) / 2;
            y = (limits.Min.y + limits.Max.y) / 2;
        }

        /// <summary>
        /// Method to get geometric limits
        /// </summary>  
        /// <returns>geometric limits object</returns>  
        public
        RLimits
                GetLimits(
                )
        {
            RLimits
            limits;
            limits = GetCommnadLimits();

            // Dimension bounds are merged on top of the vertex box.
            if (m_Mode == Element.Dim)
            {
                limits = CalculateDimensionLimits(limits);
            }

            return limits;
        }

        /// <summary>
        /// Method to offset locations
        /// </summary>
        /// <param name="x"> x point</param>
        /// <param name="y"> y point</param>
        public void OffsetVertexes(double x, double y)
        {
            for (int i = 0; i < m_Vertexes.Count(); i++)
            {
                // Each vertex shifts itself; limits are recomputed on every call, so there is no
                // cached box to go stale.
                m_Vertexes[i].Offset(x, y);
            }
        }

        #region

        /// <summary>
        /// Same value as TextfontSize: the font size times the zoom factor.
        /// </summary>
        public double GetTextHeight()
        {
            return GetTextFontSize();
        }

        public double TextZoomFactor { get { return m_TextZoomFactor; } }

        public
        double
                GetTextWidth(
                string text
                )
        {
            // Measured width using the actual font, style and weight at the zoomed size;
            // GetTextApproximatedWidth is the cheaper estimate.
            return Drawing.DrawingTools.CalculateDraftTextWidht(
                text,
                GetTextFontSize(),
                m_TextFont,
                m_TextFontStyle,
                m_TextFontWeights
            );
        }

        public
        double
                GetTextApproximatedWidth(
                string text
                )
        {
            // Estimate only, at 0.4 × text height per character: for example, 6 characters at
            // height 5 give 12.
            return GetCharacterWidthFactor() * text.Length;
        }

        public
        string
                GetTextForDimensions(
                TVertex v1,
                TVertex v2
                )
        {
            // The default label is the measured distance between the two locations, formatted with
            // the invariant culture.
            string
                result = v1.Location.DistanceToPoint(v2.Location).ToSmartString(DataType.Unitless, CultureInfo.InvariantCulture);

            // A text on the first vertex wins over one on the second, and only the first text of
            // each is read.
            if (v1.Texts.Count > 0)
            {
                result = v1.Texts[0].Text;
            }
            else if (v2.Texts.Count > 0)
            {
                result = v2.Texts[0].Text;
            }

            return result;
        }

        /// <summary>
        /// Method to get dimension direction
        /// </summary>
        /// <returns>dimension direction</returns>
        public
        double
                GetDimDirection(
                )
        {
            double
                result;

            result = 0;

            // Sign of DimSize: 1 or −1, or 0 when its magnitude is not above MathEx.ZERO.
            if (Math.Abs(DimSize) > MathEx.ZERO)
            {
                result = DimSize / Math.Abs(DimSize);
            }

            return result;
        }

        public double GetDimDistanceToArrow()
        {
            // Pulls the dimension offset toward zero by one arrow head. Example: DimSize 10 with
            // an arrow size of 2 gives 8, and DimSize −10 gives −8. With DimSize near zero the
            // direction is 0 and DimSize is returned as is.
            return DimSize - (GetArrowHeadSize() * GetDimDirection());
        }

        public double GetArrowHeadSizeWithFactor(double maxLength)
        {
            // The clamped size from GetArrowHeadSize scaled by the constructor's arrow-head
            // factor, e.g. 4 × 1.5 = 6.
            return GetArrowHeadSize(maxLength) * m_ArrowheadFactor;
        }

        public double GetArrowHeadSizeWithFactor()
        {
            // Follows the same zero-length rule as the parameterless GetArrowHeadSize.
            return GetArrowHeadSizeWithFactor(0);
        }
        #endregion

        #endregion

        #region Proterties

        /// <summary>
        /// Getter for the vertices
        /// </summary>
        public
        TVertex[]
                Vertexes { get { return GetArrayOfVertexes(); } }


        /// <summary>
        /// Getter for locations
        /// </summary>
        public
        xyz[]
                VertexLocations { get { return GetArrayOfVertexLocations(); } }

        /// <summary>
        /// Getter for command id
        /// </summary>
        public int Id { get { return m_ID; } }

        /// <summary>
        /// Getter for command mode
        /// </summary>
        public
        Element

                Mode { get { return m_Mode; } }

        /// <summary>
        /// Getter for layer ID
        /// </summary>
        public
        string
                LayerID { get { return string.Format("{0} {1}", m_LayerGroup, m_Layer); } }

        /// <summary>
        /// Getter for layer name
        /// </summary>
        public
        string
                Layer { get { return m_Layer; } }

        /// <summary>
        /// Getter for layer group
        /// </summary>
        public
        string
                LayerGroup { get { return m_LayerGroup; } }

        /// <summary>
        /// Getter for linestyle
        /// </summary>
        public LineStyles LineStyle { get { return m_LineStyle; } }

        /// <summary>
        /// Getter for linewidth
        /// </summary>
        public
        LineWidth
                LineWidth { get { return m_LineWidth; } }

        /// <summary>
        /// Getter for linescale
        /// </summary>
        public double LineScale { get { return m_lineScale; } }

        /// <summary>
        /// Getter for dimension size
        /// </summary>
        public double DimSize { get { return m_DimSize; } set { SetDimSize(value); } }

        /// <summary>
        /// Getter for dimension style
        /// </summary>
        public
        DimStyles
                DimStyle { get { return m_DimStyle; } }

        /// <summary>
        /// Getter for textfontsize
        /// </summary>
        public double TextfontSize { get { return GetTextFontSize(); } }

        /// <summary>
        /// Getter for text font
        /// </summary>
        public
        FontFamily
                TextFont { get { return m_TextFont; } }

        /// <summary>
        /// Getter for text font style
        /// </summary>
        public
        FontStyles
                TextFontStyle { get { return m_TextFontStyle; } }

        /// <summary>
        /// Getter for text font decoration
        /// </summary>
        public
        FontDecoration
                TextFontDecoration { get { return m_TextFontDecoration; } }

        /// <summary>
        /// Getter for text font weight
        /// </summary>
        public FontWeights TextFontWeights { get { return m_TextFontWeights; } }

        /// <summary>
        /// Getter for group id
        /// </summary>
        public int GroupID { get { return m_GroupID; } }

        public RGBAColor VertexColor { get { return GetVertexColor(); } }

        public double LateralArrowHeadSizeFactor { get { return LATERAL_ARROW_HEAD_SIZE_FACTOR; } }

        #endregion
    }
}
