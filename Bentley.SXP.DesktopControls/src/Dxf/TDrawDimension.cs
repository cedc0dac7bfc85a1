/*
 * Lays out a linear dimension between two vertices and passes its pieces to subscribers through
 * four events: lines, points, text and arrowheads. The constructor measures the distance between
 * the vertices, builds an axis from their locations and then runs Draw once in calculation mode.
 * In that mode each drawing helper folds its points into m_MinLimit and m_MaxLimit instead of
 * raising an event, and Bounds is built from those limits. A later call to Draw repeats the same
 * layout with calculation mode off and raises the events. Points are built in axis-local
 * coordinates, with the first vertex at x 0 and the second at x equal to their distance, and
 * converted with m_Axis.ToGlobal; sizes, offsets, direction sign and text metrics come from the
 * Command.
 */
using System;
using System.Linq;
using General.Core;
using General.Core.Drawing;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.DesktopControls.Drawing;
using MathExtensions;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
	public class TDrawDimension
	{
		/// <summary>
		/// Threshold for the direction cosines computed in DrawTopLinesAndText; an absolute x
		/// cosine below it means the segment is steeper than about 45 degrees, because cos 45° is
		/// about 0.707.
		/// </summary>
		private const double PERCENT_TEXT_IN = 0.71;
		/// <summary>
		/// Margin applied to the text extent when sizing the gap left in the dimension line for
		/// inside text.
		/// </summary>
		private const double FACTOR_TEXT_SIZE = 1.05;
		/// <summary>
		/// Both limits start at the origin and are only widened by SetMinMaxPoint, so the computed
		/// bounds always contain the global point (0, 0).
		/// </summary>
		private MathExtensions.XYZ.xyz m_MaxLimit = MathExtensions.XYZ.xyz.ZERO;
		private MathExtensions.XYZ.xyz m_MinLimit = MathExtensions.XYZ.xyz.ZERO;

		public delegate void DrawLinesDelegate(MathExtensions.XYZ.xyz[] locations, Element option);

		public delegate void DrawDimTextDelegate(MathExtensions.XYZ.xyz location, TextData textData);

		public delegate void DrawPointsDelegate(MathExtensions.XYZ.xyz[] locations);

		public delegate void DrawArrowHeadDelegate(TVertex vertex, MathExtensions.XYZ.xyz v1, MathExtensions.XYZ.xyz v2, MathExtensions.XYZ.xyz v3);

		public event DrawLinesDelegate DrawLinesEvent;

		public event DrawDimTextDelegate DrawDimTextEvent;

		public event DrawPointsDelegate DrawPointsEvent;

		public event DrawArrowHeadDelegate DrawArrowHeadEvent;

		private Command m_Command;
		private TVertex m_V1;
		private TVertex m_V2;
		private MathExtensions.XYZ.Axis m_Axis;
		private double m_DistanceBetweenVertexes;
		/// <summary>
		/// True only while CalculateLimits runs Draw; it switches drawing helpers from raising
		/// events to updating limits and makes text width use the approximate measure.
		/// </summary>
		private bool m_CalculationMode;
		/// <summary>
		/// Any value other than Nothing makes VerticalFlipOnTextAlignment swap Top and Bottom.
		/// </summary>
		private GraphQuadrant m_GraphQuadrant;

		private double GetDimSize()
		{
			return m_Command.DimSize;
		}

		private double GetDimOffsetDirectional(double offset)
		{
			return offset * m_Command.GetDimDirection();
		}

        private double GetArrowHeadSize(double maxLenght)
		{
			return m_Command.GetArrowHeadSizeWithFactor(maxLenght);
		}

		private double GetArrowHeadSizeLateral(double maxLenght)
		{
			return m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor;
		}

		private string GetDimText()
		{
			return m_Command.GetTextForDimensions(m_V1, m_V2);
		}

		/// <summary>
		/// Returns the ID of the first text on the first vertex, falling back to the second vertex,
		/// or null when neither vertex has texts.
		/// </summary>
		private uint? GetDimTextID()
		{
			if (m_V1.Texts.Count > 0)
			{
				return m_V1.Texts[0].ID;
			}

			if (m_V2.Texts.Count > 0)
			{
				return m_V2.Texts[0].ID;
			}

			return null;
		}

		/// <summary>
		/// Uses the command's approximate width while limits are being calculated and its measured
		/// width when actually drawing.
		/// </summary>
		private double GetTextWidthOfCommand()
		{
			double result;
			if (m_CalculationMode)
			{
				result = m_Command.GetTextApproximatedWidth(GetDimText());
			}
			else
			{
				result = m_Command.GetTextWidth(GetDimText());
			}
			return result;
		}

		private double GetTextHeightOfCommand()
		{
			return m_Command.GetTextHeight();
		}

		private double GetDimDirection()
		{
			return (double) m_Command.GetDimDirection();
		}

		private double GetDimDistanceToArrow()
		{
			return (double) m_Command.GetDimDistanceToArrow();
		}

		/// <summary>
		/// Only Top and Bottom are swapped; Baseline and any other alignment pass through
		/// unchanged.
		/// </summary>
		private VerticalTextAlignment VerticalFlipOnTextAlignment(VerticalTextAlignment alignment)
		{
			if (m_GraphQuadrant == GraphQuadrant.Nothing)
			{
				return alignment;
			}

			switch (alignment)
			{
				case VerticalTextAlignment.Top:
					return VerticalTextAlignment.Bottom;

				case VerticalTextAlignment.Bottom:
					return VerticalTextAlignment.Top;

				default:
					return alignment;
			}
		}


		/// <summary>
		/// Text is centred unless the segment is steep; then the sign of y cosine times dimension
		/// direction picks Left or Right. Example: vertices (0,0) and (3,4) give cosines 0.6 and
		/// 0.8, and with direction 1 the text is right-aligned.
		/// </summary>
		private HorizontalTextAlignment GetHorizontalJustForTextOutSide(double distancePercentInX, double distancePercentInY)
		{
			var result = HorizontalTextAlignment.Center;
			if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
			{
				if (distancePercentInY*GetDimDirection() < MathEx.ZERO)
				{
					result = HorizontalTextAlignment.Left;
				}
				else
				{
					result = HorizontalTextAlignment.Right;
				}
			}
            return result;
        }

        /// <summary>
        /// A mostly vertical segment gives Baseline; otherwise the sign of x cosine times direction
        /// picks Bottom or Top before the quadrant flip. For cosines 0.6 and 0.8, 0.8 exceeds 0.71,
        /// so Baseline.
        /// </summary>
        private VerticalTextAlignment GetVerticalJustForTextOutSide(double distancePercentInX, double distancePercentInY)
		{
			VerticalTextAlignment result;
			if (Math.Abs(distancePercentInY) > PERCENT_TEXT_IN)
			{
				result = VerticalTextAlignment.Baseline;
			}
			else if (distancePercentInX*GetDimDirection() > MathEx.ZERO)
			{
				result = VerticalTextAlignment.Bottom;
			}
			else
			{
				result = VerticalTextAlignment.Top;
			}

			return VerticalFlipOnTextAlignment(result);
		}

		/// <summary>
		/// Baseline when the segment is shallow, otherwise Top for a rising and Bottom for a
		/// falling segment, then flipped by quadrant.
		/// </summary>
		private VerticalTextAlignment GetVerticalJustForTextASide(double distancePercentInY)
		{
			VerticalTextAlignment result;
			if (Math.Abs(distancePercentInY) < PERCENT_TEXT_IN)
			{
				result = VerticalTextAlignment.Baseline;
			}
			else if (distancePercentInY > MathEx.ZERO)
			{
				result = VerticalTextAlignment.Top;
			}
			else
			{
				result = VerticalTextAlignment.Bottom;
			}

			return VerticalFlipOnTextAlignment(result);
		}

		/// <summary>
		/// Centred for steep segments; otherwise Right when the second vertex lies to the right of
		/// the first and Left when it lies to the left. No quadrant flip is applied here.
		/// </summary>
		private HorizontalTextAlignment GetHorizontalJustForTextASide(double distancePercentInX)
		{
			HorizontalTextAlignment result;
			if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
			{
				result = HorizontalTextAlignment.Center;
			}
			else if (distancePercentInX > MathEx.ZERO)
			{
				result = HorizontalTextAlignment.Right;
			}
			else
			{
				result = HorizontalTextAlignment.Left;
			}

			return result;
		}

		/// <summary>
		/// The outer stub for aside text is two arrowhead lengths long, measured with a max length
		/// of 0.
		/// </summary>
		private double GetDistanceToInitialArrowPoint1ForDrawAside()
		{
			return GetArrowHeadSize(0)*2;
		}

		private double GetDistanceToInitialArrowPoint2ForDrawAside()
		{
			return m_DistanceBetweenVertexes + GetDistanceToInitialArrowPoint1ForDrawAside();
		}

		/// <summary>
		/// Gap between the end of an aside stub and its text: a quarter of the arrowhead size.
		/// </summary>
		private double GetDistanceBetweenDimAndTextForDrawAside()
		{
			return GetArrowHeadSize(0)/4;
		}

		/// <summary>
		/// Space the text needs along the dimension line: its height for steep segments and its
		/// width for mostly horizontal ones, each scaled by FACTOR_TEXT_SIZE.
		/// </summary>
		private double GetTextSizeForTextInSide(double distancePercentInX)
		{
			var result = GetTextHeightOfCommand()*FACTOR_TEXT_SIZE;
			if (Math.Abs(distancePercentInX) > PERCENT_TEXT_IN)
			{
				result = GetTextWidthOfCommand() * FACTOR_TEXT_SIZE;
			}
			return result;
		}

		private RLimits GetBounds()
		{
			RLimits result;
			result = new RLimits();
			result.UpdateMax(m_MaxLimit);
			result.UpdateMin(m_MinLimit);
			return result;
		}

		private RGBAColor GetVertexColor(TVertex vertex)
		{
			return vertex.PenColor;
		}

		/// <summary>
		/// Widens the limits with the x and y of p; each call can only grow the box.
		/// </summary>
		private void SetMinMaxPoint(MathExtensions.XYZ.xyz p)
		{
			m_MaxLimit = new MathExtensions.XYZ.xyz(Math.Max(m_MaxLimit.x, p.x), Math.Max(m_MaxLimit.y, p.y));
			m_MinLimit = new MathExtensions.XYZ.xyz(Math.Min(m_MinLimit.x, p.x), Math.Min(m_MinLimit.y, p.y));
		}

		private void CalculateLimitForDrawLinesEx(MathExtensions.XYZ.xyz[] positionList)
		{
			for (var i = 0; i < positionList.Length; i++)
			{
				SetMinMaxPoint(positionList[i]);
			}
		}

		/// <summary>
		/// The finally block restores drawing mode even if Draw throws, so later Draw calls still
		/// raise events.
		/// </summary>
		private void CalculateLimits()
		{
			m_CalculationMode = true;
			try
			{
				Draw();
			}
			finally
			{
				m_CalculationMode = false;
			}
		}

		/// <summary>
		/// Records one text corner rather than the whole box: the offset is added toward the side
		/// away from the anchor. Example: anchor (10,5), Center and Top, width 4, height 2 gives
		/// the point (12,7). For Baseline the sign of p1.y picks up or down.
		/// </summary>
		private void AssignTextExLimits(MathExtensions.XYZ.xyz p1, HorizontalTextAlignment justHorizontal, VerticalTextAlignment justVertical)
		{
			var offsetLocationX = 0.0;
			var offsetLocationY = 0.0;
			switch (justHorizontal)
			{
				case HorizontalTextAlignment.Left: offsetLocationX = GetTextWidthOfCommand(); break;
				case HorizontalTextAlignment.Center: offsetLocationX = GetTextWidthOfCommand() / 2; break;
				case HorizontalTextAlignment.Right: offsetLocationX = -GetTextWidthOfCommand(); break;
			}
			switch (justVertical)
			{
				case VerticalTextAlignment.Top: offsetLocationY = GetTextHeightOfCommand(); break;
				case VerticalTextAlignment.Baseline:
					if (p1.y > MathEx.ZERO)
					{
						offsetLocationY = GetTextHeightOfCommand();
					}
					else
					{
						offsetLocationY = -GetTextHeightOfCommand();
					}
					break;
				case VerticalTextAlignment.Bottom: offsetLocationY = -GetTextHeightOfCommand(); break;
			}

			SetMinMaxPoint(new MathExtensions.XYZ.xyz(p1.x + offsetLocationX, p1.y + offsetLocationY));
		}

		/// <summary>
		/// Each Raise helper checks for subscribers first, so drawing with no handler attached does
		/// nothing.
		/// </summary>
		private void RaiseDrawLinesEvent(MathExtensions.XYZ.xyz[] locations, Element option)
		{
			if (DrawLinesEvent != null)
			{
				DrawLinesEvent(locations, option);
			}
		}

		private void RaiseDrawDimTextEvent(MathExtensions.XYZ.xyz location, TextData textData)
		{
			if (DrawDimTextEvent != null)
			{
				DrawDimTextEvent(location, textData);
			}
		}

		private void RaiseDrawPointsEvent(MathExtensions.XYZ.xyz[] locations)
		{
			if (DrawPointsEvent != null)
			{
				DrawPointsEvent(locations);
			}
		}

		private void RaiseDrawArrowHeadEvent(TVertex vertex, MathExtensions.XYZ.xyz v1, MathExtensions.XYZ.xyz v2, MathExtensions.XYZ.xyz v3)
		{
			if (DrawArrowHeadEvent != null)
			{
				DrawArrowHeadEvent(vertex, v1, v2, v3);
			}
		}
		#region Drawing Methods

		private void DrawTopLinesForTextOutSide()
		{
			MathExtensions.XYZ.xyz[] positionList =
				{
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow()))
				};

			DrawLinesEx(positionList);
		}

		/// <summary>
		/// Single gate between the two modes for line lists: limits only during calculation,
		/// otherwise one event tagged Element.Dim.
		/// </summary>
		private void DrawLinesEx(MathExtensions.XYZ.xyz[] positionList)
		{
			if (m_CalculationMode)
			{
				CalculateLimitForDrawLinesEx(positionList);
				return;
			}
			RaiseDrawLinesEvent(positionList, Element.Dim);
		}

		/// <summary>
		/// Four points: the dimension line start, the start and end of a text gap centred at half
		/// the distance, and the line end. Example: distance 10 and text size 3 put the gap from
		/// 3.5 to 6.5.
		/// </summary>
		private void DrawTopLinesForTextInSide(double distancePercentInX)
		{
			MathExtensions.XYZ.xyz[] positionList =
				{
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz((m_DistanceBetweenVertexes - GetTextSizeForTextInSide(distancePercentInX))/2, GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes - (m_DistanceBetweenVertexes - GetTextSizeForTextInSide(distancePercentInX))/2, GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow()))
				};

			DrawLinesEx(positionList);
		}

		/// <summary>
		/// The text sits at the midpoint of the dimension line; it takes the first vertex's colour
		/// unless the second vertex owns texts.
		/// </summary>
		private void DrawTextInSide(string text, uint? textID)
		{
			MathExtensions.XYZ.xyz p1 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes/2, GetDimDistanceToArrow()));
			if (m_V2.Texts.Count == 0)
			{
				DrawDimText(m_V1, text, textID, p1, HorizontalTextAlignment.Center, VerticalTextAlignment.Baseline);
			}
			else
			{
				DrawDimText(m_V2, text, textID, p1, HorizontalTextAlignment.Center, VerticalTextAlignment.Baseline);
			}
		}

		/// <summary>
		/// In calculation mode only the limits change; otherwise the vertex pen colour, alignments
		/// and ID are packed into TextData for the event.
		/// </summary>
		private void DrawDimText(TVertex vertex, string text, uint? textID, MathExtensions.XYZ.xyz p1, HorizontalTextAlignment justHorizontal, VerticalTextAlignment justVertical)
		{
			if (m_CalculationMode)
			{
				AssignTextExLimits(p1, justHorizontal, justVertical);
				return;
			}
			var attributes = new TextDataAttributes(
				GetVertexColor(vertex),
				justHorizontal,
				justVertical,
				textID);

			var textData = new TextData(text, attributes);

			RaiseDrawDimTextEvent(p1, textData);
		}

		/// <summary>
		/// Skipped when the dimension size is zero. The dots sit at each vertex's own offset,
		/// signed by the dimension direction.
		/// </summary>
		private void DrawDots()
		{
			if (Math.Abs(GetDimSize()) < MathEx.ZERO)
			{
				return;
			}

			MathExtensions.XYZ.xyz[] positionList =
			{
				m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimOffsetDirectional(m_V1.DimOffset))),
				m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimOffsetDirectional(m_V2.DimOffset))),

			};

			if (m_CalculationMode)
			{
				SetMinMaxPoint(positionList[0]);
				SetMinMaxPoint(positionList[1]);
				return;
			}
			RaiseDrawPointsEvent(positionList);
		}

		/// <summary>
		/// With a nonzero dimension size, each end gets a line from its vertex offset plus one
		/// arrowhead toward GetDimSize; with a zero size, each end gets a short tick of plus and
		/// minus the lateral arrowhead size about the axis.
		/// </summary>
		private void DrawLateralLines()
		{
			MathExtensions.XYZ.xyz[] positionList;
			if (Math.Abs(GetDimSize()) > MathEx.ZERO)
			{
				positionList = new[] {
					 m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimOffsetDirectional(m_V1.DimOffset)+GetArrowHeadSize(m_DistanceBetweenVertexes)*GetDimDirection())),
					 m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimSize())),
					 m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimOffsetDirectional(m_V2.DimOffset)+GetArrowHeadSize(m_DistanceBetweenVertexes)*GetDimDirection())),
					 m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimSize())),
				 };
			}
			else
			{
				positionList = new[] {
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, - GetArrowHeadSizeLateral(m_DistanceBetweenVertexes))),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetArrowHeadSizeLateral(m_DistanceBetweenVertexes))),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, - GetArrowHeadSizeLateral(m_DistanceBetweenVertexes))),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetArrowHeadSizeLateral(m_DistanceBetweenVertexes)))};
			}

			DrawLinesEx(positionList);
		}

		/// <summary>
		/// The cosines are the vertex deltas divided by the distance. A DimStyle other than the
		/// three listed draws no line, arrow or text here.
		/// </summary>
		private void DrawTopLinesAndText()
		{
			double distancePercentInX = (m_V2.Location.x - m_V1.Location.x)/m_DistanceBetweenVertexes;
			double distancePercentInY = (m_V2.Location.y - m_V1.Location.y)/m_DistanceBetweenVertexes;
			switch (m_Command.DimStyle)
			{
				case DimStyles.TextNormal:
					DrawTopLinesAndTextInSide(GetDimText(), GetDimTextID(), distancePercentInX, distancePercentInY);
					break;

				case DimStyles.TextOutSide:
					DrawTopLinesAndTextOutSide(GetDimText(), GetDimTextID(), distancePercentInX, distancePercentInY);
					break;

				case DimStyles.ForceTextASide:
					DrawTopLinesAndTextAside(GetDimText(), GetDimTextID(), distancePercentInX, distancePercentInY);
					break;
			}
		}

		/// <summary>
		/// Full dimension line with inward arrows of the full distance. For steep segments the text
		/// anchor is raised by one arrowhead in the dimension direction.
		/// </summary>
		private void DrawTopLinesAndTextOutSide(string text, uint? textID, double distancePercentInX, double distancePercentInY)
		{
			DrawTopLinesForTextOutSide();
			DrawArrows(m_DistanceBetweenVertexes, 1);

			var upValueForText = 0.0;
			if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
			{
				upValueForText = GetArrowHeadSize(m_DistanceBetweenVertexes) * GetDimDirection();
			}

			MathExtensions.XYZ.xyz p1 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes/2, GetDimDistanceToArrow() + upValueForText));
			if (m_V2.Texts.Count == 0)
			{
				DrawDimText(m_V1, text, textID, p1, GetHorizontalJustForTextOutSide(distancePercentInX, distancePercentInY), GetVerticalJustForTextOutSide(distancePercentInX, distancePercentInY));
			}
			else
			{
				DrawDimText(m_V2, text, textID, p1, GetHorizontalJustForTextOutSide(distancePercentInX, distancePercentInY), GetVerticalJustForTextOutSide(distancePercentInX, distancePercentInY));
			}
		}

		/// <summary>
		/// The stubs run outward from each end: from minus the stub length to 0, and from the
		/// distance to the distance plus the stub length. p1 lies beyond the first stub and p2
		/// beyond the second, each with the text gap added.
		/// </summary>
		private void DrawTopLinesAndTextAside(string text, uint? textID, double distancePercentInX, double distancePercentInY)
		{
			MathExtensions.XYZ.xyz[] positionList =
				{
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(-GetDistanceToInitialArrowPoint1ForDrawAside(), GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow())),
					m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(GetDistanceToInitialArrowPoint2ForDrawAside(), GetDimDistanceToArrow()))
				};

			MathExtensions.XYZ.xyz p1 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(-GetDistanceToInitialArrowPoint1ForDrawAside() - GetDistanceBetweenDimAndTextForDrawAside(), GetDimDistanceToArrow()));
			MathExtensions.XYZ.xyz p2 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(GetDistanceToInitialArrowPoint2ForDrawAside() + GetDistanceBetweenDimAndTextForDrawAside(), GetDimDistanceToArrow()));

			DrawLinesEx(positionList);
			// Direction -1 puts the arrowhead bases outside the ends, and length 0 is passed as
			// the arrowhead max length.
			DrawArrows(0.0, -1);

			if (m_V2.Texts.Count == 0)
			{
				DrawDimText(m_V1, text, textID, p1, GetHorizontalJustForTextASide(distancePercentInX), GetVerticalJustForTextASide(distancePercentInY));
			}
			else
			{
				DrawDimText(m_V2, text, textID, p2, GetHorizontalJustForTextASide(distancePercentInX), GetVerticalJustForTextASide(distancePercentInY));
			}
		}

		/// <summary>
		/// Falls back to aside layout when the text needs more than the distance minus four
		/// arrowheads. Example: distance 10, arrowhead 1 and text size 7 gives 7 &gt; 6, so aside.
		/// </summary>
		private void DrawTopLinesAndTextInSide(string text, uint? textID, double distancePercentInX, double distancePercentInY)
		{
			if (GetTextSizeForTextInSide(distancePercentInX) > m_DistanceBetweenVertexes - GetArrowHeadSize(m_DistanceBetweenVertexes)*4)
			{
				DrawTopLinesAndTextAside(text, textID, distancePercentInX, distancePercentInY);
				return;
			}
			DrawTopLinesForTextInSide(distancePercentInX);
			DrawArrows(m_DistanceBetweenVertexes, 1);
			DrawTextInSide(text, textID);
		}

		/// <summary>
		/// Arrowheads do not contribute to the limits; in calculation mode nothing is computed.
		/// </summary>
		private void DrawArrows(double arrowLength, int direction)
		{
			if (m_CalculationMode)
			{
				return;
			}
			//Draw Arrow 1..
			MathExtensions.XYZ.xyz v0 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(0, GetDimDistanceToArrow()));
			// Arrow 1 has its tip at the first end and its base at direction times the arrowhead
			// size along the axis, spread by the lateral size on both sides.
			MathExtensions.XYZ.xyz v1 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(direction*GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() - GetArrowHeadSizeLateral(arrowLength)));
			MathExtensions.XYZ.xyz v2 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(direction*GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() + GetArrowHeadSizeLateral(arrowLength)));
			RaiseDrawArrowHeadEvent(m_V1, v0, v1, v2);

			// Draw Arrow 2..
			v2 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow()));
			// Arrow 2 mirrors arrow 1 at the far end, with its base moved back by direction times
			// the arrowhead size. The points are raised base, base, tip, the reverse of arrow 1's
			// order.
			v1 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes - direction*GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() - GetArrowHeadSizeLateral(arrowLength)));
			v0 = m_Axis.ToGlobal(new MathExtensions.XYZ.xyz(m_DistanceBetweenVertexes - direction*GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() + GetArrowHeadSizeLateral(arrowLength)));
			RaiseDrawArrowHeadEvent(m_V1, v0, v1, v2);
		}

		#endregion Drawing Methods

		#region External Methods

		/// <summary>
		/// Fields must be set before CalculateLimits, because the calculation pass reads all of
		/// them through Draw.
		/// </summary>
		public TDrawDimension(Command command, TVertex v1, TVertex v2, GraphQuadrant graphQadrant)
		{
			m_Command = command;
			m_V1 = v1;
			m_V2 = v2;
			m_GraphQuadrant = graphQadrant;
			// This distance is the local x of the second vertex and the divisor for the direction
			// cosines.
			m_DistanceBetweenVertexes = m_V1.Location.DistanceToPoint(m_V2.Location);
			m_Axis = MathExtensions.XYZ.AxisBuilder.Create(m_V1.Location.x, m_V1.Location.y, m_V2.Location.x, m_V2.Location.y);
			// Limits are computed once here; later changes to the command or vertices are not
			// reflected in Bounds.
			CalculateLimits();
		}

		/// <summary>
		/// Does nothing when no axis was built. The order is lateral lines, dots, then the top line
		/// with its arrows and text.
		/// </summary>
		public void Draw()
		{
			if (m_Axis == null)
			{
				return;
			}
			DrawLateralLines();
			DrawDots();
			DrawTopLinesAndText();
		}

		#endregion External Methods

		#region Properties

		/// <summary>
		/// Builds a new RLimits from the stored limits on each read.
		/// </summary>
		public RLimits Bounds => GetBounds();

		#endregion Properties
	}
}
