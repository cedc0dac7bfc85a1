/*
 * Records a drawing as a list of commands. Callers set attributes and transforms on two stacks,
 * open a command with Begin, add texts and vertexes, and close it with End. Each Vertex captures
 * the top transform and attributes, attaches the texts added since the previous vertex, then
 * clears them and resets the dimension offset. Begin checks the current attributes' disabled
 * modes: a disabled command is still opened and must be ended, but its texts and vertexes are
 * dropped. The recorded commands, layers and limits are read back through the properties.
 */
using General.Core.Drawing;
using Bentley.LorneRia.Data;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Media;
namespace Bentley.LorneRia.DesktopControls.Dxf
{
    public class DXFDrawer : IDXFDrawer, IDXFRender
    {
        #region fields

        #region Stacks

        /// <summary>
        /// Receives each recorded command and its vertexes, and tracks whether the open command is
        /// enabled.
        /// </summary>
        private TDxf m_CommandList = new TDxf();
        /// <summary>
        /// The top entry is the current attribute state. The constructor seeds one entry, and each
        /// push clones the top, so changes made after a push are undone by the matching pop.
        /// </summary>
        private Stack<DxfAttributes> m_StackAttributes = new Stack<DxfAttributes>();
        /// <summary>
        /// Same push/pop scheme for transforms; Begin, Vertex and ToGlobal read the top entry.
        /// </summary>
        private Stack<Matrixes> m_StackTransformations = new Stack<Matrixes>();
        /// <summary>
        /// Texts waiting for the next Vertex, which takes them and then clears the list.
        /// </summary>
        private TextDataList m_Texts;

        #endregion

        #region flags
        /// <summary>
        /// True between Begin and End. It rejects a nested Begin and guards the calls that need an
        /// open command.
        /// </summary>
        private bool m_DxfBeginActive;
        private bool m_BlockActive;
        #endregion fields

        private int m_ActiveBlockID;
        /// <summary>
        /// Block nesting depth. BlockBegin raises the block ID only when the depth is zero, so
        /// nested blocks share one ID.
        /// </summary>
        private int m_BlockLevel;

        /// <summary>
        /// Smallest font size ever passed to FontSize. It starts at MaxValue, so the first call
        /// sets it; with no call, the correction factor stays 1.
        /// </summary>
        private double m_MinTextFontSize = double.MaxValue;

        /// <summary>
        /// Copied into each command's attributes at Begin, so a change affects only commands begun
        /// afterwards.
        /// </summary>
        private double m_TextZoomFactor = 1.0;

        private GraphQuadrant m_GraphQadrant;
        #endregion

        #region Constructor
        /// <summary>
        /// Seeds both stacks with one default entry so Peek works from the start. For QuadrantIV
        /// the base matrix is flipped vertically, so every later transform builds on that flip.
        /// </summary>
        public DXFDrawer(GraphQuadrant quadrant)
        {
            m_StackTransformations.Push(new Matrixes());
            m_StackAttributes.Push(new DxfAttributes());
            m_Texts = new TextDataList();
            this.m_GraphQadrant = quadrant;
            if (quadrant == GraphQuadrant.QuadrantIV)
                FlipVertical();
        }

        /// <summary>
        /// Quadrant I, so no flip is applied.
        /// </summary>
        public DXFDrawer()
            : this(GraphQuadrant.QuadrantI)
        {
        }
        #endregion

        #region methods
        #region Attributes Manipulation
        /// <summary>
        /// Every push needs a matching pop. Popping the seeded entry empties a stack, and the next
        /// Peek throws InvalidOperationException.
        /// </summary>
        public void PushAll()
        {
            PushMatrix();
            PushAttrib();
        }

        /// <summary>
        /// Because the top is cloned, later setters change the copy and the saved state stays
        /// intact for PopAttrib.
        /// </summary>
        public void PushAttrib()
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            m_StackAttributes.Push(l_Attributes.Clone());
        }

        public void PushMatrix()
        {
            Matrixes l_Matrix = m_StackTransformations.Peek();
            m_StackTransformations.Push(l_Matrix.Clone());
        }

        /// <summary>
        /// Pops in the reverse order of PushAll.
        /// </summary>
        public void PopAll()
        {
            PopAttrib();
            PopMatrix();
        }

        public void PopAttrib()
        {
            m_StackAttributes.Pop();
        }

        public void PopMatrix()
        {
            m_StackTransformations.Pop();
        }

        /// <summary>
        /// The transform methods change the top matrix in place, so their effect lasts until the
        /// matching PopMatrix.
        /// </summary>
        public void FlipHorizontal()
        {
            m_StackTransformations.Peek().FlipHorizontal();
        }

        public void FlipVertical()
        {
            m_StackTransformations.Peek().FlipVertical();
        }

        public void Scale(double x, double y)
        {
            m_StackTransformations.Peek().Scale(x, y);
        }

        public void Translate(double x, double y)
        {
            m_StackTransformations.Peek().Translate(x, y);
        }

        public void Rotate(double angle)
        {
            m_StackTransformations.Peek().Rotate(angle);
            // This is an assignment, so a second Rotate replaces the stored angle instead of
            // adding to it.
            m_StackAttributes.Peek().AngleRotation = angle;
        }
        #endregion

        #region Command Manipulation

        /// <summary>
        /// Opens a command; a second Begin before End throws. If the mode is disabled in the
        /// current attributes, no command is added and the list is marked disabled, but the open
        /// flag is still set, so End is required either way.
        /// </summary>
        public void Begin(General.Core.Drawing.Element Mode)
        {
            if (m_DxfBeginActive)
            {
                throw new Exception("DXF \"Begin\" without \"End\".");
            }

            m_DxfBeginActive = true;

            if (m_StackAttributes.Peek().IncludedAsDisabledMode(Mode))
            {
                m_CommandList.CurrentCommandEnabled = false;
                return;
            }

            // The command takes the current block ID, the top matrix and a snapshot of the
            // attributes as they are now.
            m_CommandList.AddCommand(Mode, m_ActiveBlockID, m_StackTransformations.Peek(), GetCommandAttribes());
        }

        /// <summary>
        /// Text zoom comes from this drawer; every other value comes from the top attribute entry.
        /// </summary>
        private CommandAttributes GetCommandAttribes()
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            return new CommandAttributes(l_Attributes.GroupID,
                                l_Attributes.CommandId,
                                l_Attributes.Layer,
                                l_Attributes.LayerGroup,
                                l_Attributes.LineStyle,
                                l_Attributes.LineWidth,
                                l_Attributes.LineScale,
                                l_Attributes.ArrowHeadSize,
                                l_Attributes.DimStyle,
                                l_Attributes.DimSize,
                                l_Attributes.TextFontSize,
                                m_TextZoomFactor,
                                l_Attributes.TextFontName,
                                l_Attributes.TextFontStyle,
                                l_Attributes.TextFontDecoration,
                                l_Attributes.TextFontWeights

            );
        }

        /// <summary>
        /// Re-enables the list so the next Begin starts from an enabled state.
        /// </summary>
        public void End()
        {
            if (!m_DxfBeginActive)
            {
                throw new Exception("DXF \"End\" without \"Begin\".");
            }

            m_DxfBeginActive = false;
            m_CommandList.CurrentCommandEnabled = true;
        }

        /// <summary>
        /// Among the setters, only DimOffset requires an open command. The offset applies to the
        /// next vertex alone, because Vertex resets it to zero.
        /// </summary>
        public void DimOffset(double offset)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }

            m_StackAttributes.Peek().DimOffset = offset;
        }

        public void DimSize(double size)
        {
            m_StackAttributes.Peek().DimSize = size;
        }

        public void DimStyle(DimStyles style)
        {
            m_StackAttributes.Peek().DimStyle = style;
        }

        /// <summary>
        /// Stored on the top attributes and copied into every following vertex until changed or
        /// popped.
        /// </summary>
        public void Angles(double startAngle, double endAngle, ArrowPosition arrowIn)
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            l_Attributes.StartAngle = startAngle;
            l_Attributes.EndAngle = endAngle;
            l_Attributes.ArrowDirection = arrowIn;
        }

        public void ArrowHeadSize(double size)
        {
            m_StackAttributes.Peek().ArrowHeadSize = size;
        }

        public void BaseCommandId(int value)
        {
            m_StackAttributes.Peek().BaseCommandId = value;
        }

        /// <summary>
        /// Example of depth counting: BlockBegin, BlockBegin, BlockEnd, BlockEnd raises the ID once
        /// and leaves the flag cleared.
        /// </summary>
        public void BlockBegin(double x, double y)
        {
            if (!m_BlockActive)
            {
                m_ActiveBlockID++;
            }

            m_BlockActive = true;
            m_BlockLevel++;
        }

        public void BlockEnd()
        {
            m_BlockLevel--;

            if (m_BlockLevel == 0)
            {
                m_BlockActive = false;
            }
        }

        public void Color(RGBAColor color)
        {
            m_StackAttributes.Peek().Color = color;
        }

        public void TextColor(RGBAColor color)
        {
            m_StackAttributes.Peek().TextColor = color;
        }

        /// <summary>
        /// A query only; unlike Begin, it changes no state.
        /// </summary>
        public bool CommandEnabled(General.Core.Drawing.Element mode)
        {
            return (!m_StackAttributes.Peek().IncludedAsDisabledMode(mode));
        }

        /// <summary>
        /// The stored ID is the base plus Id; for example, base 100 and Id 5 give 105. The base is
        /// read at this moment, so set BaseCommandId first.
        /// </summary>
        public void CommandId(int Id)
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            l_Attributes.CommandId = l_Attributes.BaseCommandId + Id;
        }

        /// <summary>
        /// Throws outside Begin/End; inside, reports whether the open command is being recorded.
        /// </summary>
        public bool CurrentCommandEnabled()
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }

            return m_CommandList.CurrentCommandEnabled;
        }

        public void Disable(General.Core.Drawing.Element element)
        {
            m_StackAttributes.Peek().DisableElement(element);
        }

        public void FontName(General.Core.Drawing.FontFamily fontName)
        {
            m_StackAttributes.Peek().TextFontName = fontName;
        }

        /// <summary>
        /// Also lowers the running minimum behind CorrectionFontSizeFactor. That minimum never
        /// rises again, even after a pop.
        /// </summary>
        public void FontSize(double size)
        {
            m_StackAttributes.Peek().TextFontSize = size;
            m_MinTextFontSize = Math.Min(m_MinTextFontSize, size);
        }

        public void FontStyle(General.Core.Drawing.FontStyles style)
        {
            m_StackAttributes.Peek().TextFontStyle = style;
        }

        public void FontDecoration(General.Core.Drawing.FontDecoration fontDecoration)
        {
            m_StackAttributes.Peek().TextFontDecoration = fontDecoration;
        }

        public void FontWeights(General.Core.Drawing.FontWeights fontWeight)
        {
            m_StackAttributes.Peek().TextFontWeights = fontWeight;
        }

        public void GroupLayer(string groupLayer)
        {
            m_StackAttributes.Peek().LayerGroup = groupLayer;
        }

        public void Layer(string layerName)
        {
            m_StackAttributes.Peek().Layer = layerName;
        }

        public void JustificationTextEnabled(Boolean justification)
        {
            m_StackAttributes.Peek().JustificationTextEnabled = justification;
        }

        public void LineStyle(General.Core.Drawing.LineStyles lineStyle)
        {
            m_StackAttributes.Peek().LineStyle = lineStyle;
        }

        public void LineWidth(General.Core.Drawing.LineWidth width)
        {
            m_StackAttributes.Peek().LineWidth = width;
        }

        public void LineScale(double scale)
        {
            m_StackAttributes.Peek().LineScale = scale;
        }

        /// <summary>
        /// A single radius sets both radii.
        /// </summary>
        public void Radius(double radius)
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            l_Attributes.Radius = radius;
            l_Attributes.Radius2 = radius;
        }

        public void Radius(double radius1, double radius2)
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            l_Attributes.Radius = radius1;
            l_Attributes.Radius2 = radius2;
        }

        /// <summary>
        /// Requires an open command and is skipped when that command is disabled. Otherwise the
        /// text is queued with the current text colour, justification and ID, and it attaches to
        /// the next Vertex, not the previous one.
        /// </summary>
        public void Text(String text)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }

            if (!m_CommandList.CurrentCommandEnabled)
            {
                return;
            }

            TextData txt = new TextData(text, GetTextDataAttributes());
            AddText(txt);
        }

        /// <summary>
        /// The int is cast to UInt32; in an unchecked context -1 becomes 4294967295.
        /// </summary>
        public void TextID(int ID)
        {
            m_StackAttributes.Peek().TextID = (UInt32)ID;
        }

        public void TextDirection(StackedTextDirection direction)
        {
            m_StackAttributes.Peek().StackedTextDirection = direction;
        }

        public void TextAlignment(HorizontalTextAlignment horizontal, VerticalTextAlignment vertical)
        {

            DxfAttributes l_Attribute = m_StackAttributes.Peek();
            l_Attribute.HorizontalJustification = horizontal;
            l_Attribute.VerticalJustification = vertical;
        }

        private TextDataAttributes GetTextDataAttributes()
        {
            DxfAttributes l_Attribute = m_StackAttributes.Peek();
            return new TextDataAttributes(l_Attribute.TextColor,
                l_Attribute.HorizontalJustification,
                l_Attribute.VerticalJustification,
                l_Attribute.TextID,
                0.0);
        }

        /// <summary>
        /// Requires an open command and does nothing when that command is disabled.
        /// </summary>
        public void Vertex(double x, double y)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }

            if (!m_CommandList.CurrentCommandEnabled)
            {
                return;
            }

            Matrixes l_MatrixTransformations = m_StackTransformations.Peek();

            TVertex vertex;

            xyz position = new xyz(x, y, 0);
            // Computed before position is reassigned below, so the full top matrix is applied to
            // the raw input. The plain position gets only the quadrant flip, and the vertex keeps
            // both.
            xyz transformedPosition = l_MatrixTransformations.TransformAll(position);
            position = GetPositonOnQuadrant(position);


           

            // The vertex class depends on the open command's mode; modes without a case use the
            // base TVertex.
            switch (m_CommandList.CurrentCommandMode)
            {
                case General.Core.Drawing.Element.Dim:
                    vertex = new TDimVertex(position, transformedPosition, GetTexts(), GetVertexAttributes());
                    break;

                case General.Core.Drawing.Element.Circles:
                case General.Core.Drawing.Element.SolidCircles:
                    vertex = new TCircleVertex(position, transformedPosition, GetTexts(), GetVertexAttributes());
                    break;

                case General.Core.Drawing.Element.Arcs:
                    vertex = new TArcVertex(position, transformedPosition, GetTexts(), GetVertexAttributes());
                    break;

                case General.Core.Drawing.Element.ArrowArcs:
                    vertex = new TArrowArcVertex(position, transformedPosition, GetTexts(), GetVertexAttributes()); 
                    break; 

                default:
                    vertex = new TVertex(position, transformedPosition, GetTexts(), GetVertexAttributes());
                    break;

            }

            // Clearing the texts and the dimension offset after adding the vertex makes both apply
            // to this vertex only.
            m_CommandList.AddVertex(vertex);
            ClearTexts();
            ResetDimentionOffset();
        }

       

        /// <summary>
        /// The dimension offset and both radii are passed through the top matrix's TransformScale,
        /// while the angles are copied unchanged. The rotation, full, scale and flip data of that
        /// matrix are attached as well.
        /// </summary>
        private VertexAttributes GetVertexAttributes()
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            Matrixes m = m_StackTransformations.Peek();

            double dimOffset = m.TransformScale(l_Attributes.DimOffset);
            double radius = m.TransformScale(l_Attributes.Radius);

            double radius2 = m.TransformScale(l_Attributes.Radius2);

            VertexAttributes va = new VertexAttributes(l_Attributes.Color,
                                                       l_Attributes.StackedTextDirection,
                                                       l_Attributes.JustificationTextEnabled,
                                                       dimOffset,
                                                       radius,
                                                       l_Attributes.StartAngle,
                                                       l_Attributes.EndAngle,
                                                       m.RotationMatrix,
                                                       m.AllMatrix,
                                                       m.ScaleMatrix,
                                                       m.FlipPoint,
                                                       radius2,
                                                       l_Attributes.ArrowDirection);

            return va;
        }

        #endregion

        #region helper methods

        /// <summary>
        /// Below 0.5, the factor is the reciprocal of the smallest font size; for example, 0.25
        /// gives 4. At 0.5 or above, or with no FontSize call, it is 1. A smallest size of zero
        /// gives positive infinity.
        /// </summary>
        private double GetCorrectionFontSizeFactor()
        {
            if (m_MinTextFontSize < 0.5)
            {
                return 1 / m_MinTextFontSize;
            }
            return 1.0;
        }

        private void ResetDimentionOffset()
        {
            m_StackAttributes.Peek().DimOffset = 0.0;
        }

        private void AddText(TextData Value)
        {
            m_Texts.Add(Value);
        }

        private void ClearTexts()
        {
            m_Texts.Clear();
        }

        /// <summary>
        /// Pairs the pending texts with the stacked direction current when the vertex is added.
        /// </summary>
        private Texts GetTexts()
        {
            DxfAttributes l_Attributes = m_StackAttributes.Peek();
            return new Texts(m_Texts.Items, l_Attributes.StackedTextDirection);
        }

        private void ExceptionMissingBeginCommand()
        {
            throw new Exception("Missing a \"Begin\" command");
        }

        /// <summary>
        /// QuadrantIV negates y and sets z to zero; in other quadrants the point is returned
        /// unchanged.
        /// </summary>
        private xyz GetPositonOnQuadrant(xyz position)
        {
            if (m_GraphQadrant == GraphQuadrant.QuadrantIV)
            {
                return new xyz(position.x, -position.y, 0.0);
            }
            else return position;
        }

        #endregion

        #endregion

        #region Properties

        public Command[] Commands
        {
            get
            {
                return m_CommandList.Commands();
            }
        }

        public ILayer[] Layers
        {
            get
            {
                return m_CommandList.Layers();

            }
        }

        public String[] LayersToString
        {
            get
            {
                return m_CommandList.LayersToString();
            }
        }

        public RLimits Limits
        {
            get { return m_CommandList.GetDxfLimits(); }
        }

        /// <summary>
        /// Recomputed from the running minimum on every read.
        /// </summary>
        public double CorrectionFontSizeFactor
        {
            get { return GetCorrectionFontSizeFactor(); }
        }

        public GraphQuadrant GraphQadrant
        {
            get { return m_GraphQadrant; }
        }

        /// <summary>
        /// Write-only; it takes effect for commands begun after it is set.
        /// </summary>
        public double TextZoomFactor
        {
            set { m_TextZoomFactor = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Applies the current top matrix, the same mapping Vertex uses for its transformed
        /// position. The result changes with pushes, pops and transforms.
        /// </summary>
        public xyz ToGlobal(xyz point)
        {
            return m_StackTransformations.Peek().TransformAll(point);
        }
        #endregion

    }
}
